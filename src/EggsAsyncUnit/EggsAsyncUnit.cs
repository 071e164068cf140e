namespace EggsAsyncUnit
{
	public static class EggsAsyncUnit
	{
		/// <summary>
		/// Starts the eggs machine through Runner.stegg and returns its builder's task.
		/// </summary>
		public static MyTaskUnit.MyTask EggsMethod(int howmany)
		{
			StateMachineEggsUnit.StateMachineEggs stateMachine;
			stateMachine =  new StateMachineEggsUnit.StateMachineEggs();
			stateMachine.tbuilder =  new AsyncTaskMethodBuilderUnit.AsyncTaskMethodBuilder();
			stateMachine.tbuilder.task =  new MyTaskUnit.MyTask();
			stateMachine.howmany = howmany;
			stateMachine.state = -1;
			RunnerUnit.Runner.stegg = stateMachine;
			RunnerUnit.Runner.RunEgg();
			return stateMachine.tbuilder.task;
		}
	}
}
