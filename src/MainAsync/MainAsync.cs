namespace MainAsync
{
	public static class MainAsync
	{
		/// <summary>
		/// Starts the main state machine and moves it on until it marks itself ended (state -2).
		/// </summary>
		public static void Main()
		{
			StateMachineUnit.StateMachine stateMachine;
			stateMachine =  new StateMachineUnit.StateMachine();
			stateMachine.tbuilder =  new AsyncTaskMethodBuilderUnit.AsyncTaskMethodBuilder();
			stateMachine.state = -1;
			while(stateMachine.state != -2)
				stateMachine.MoveNext();
		}
	}
}
