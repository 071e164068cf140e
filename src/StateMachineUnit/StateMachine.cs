/*
 * Runs the breakfast steps as a state machine that repeated MoveNext calls drive. The first call
 * gets the eggs task from EggsMethod(2) and prints that coffee is ready. It then saves the awaiter
 * in u1 with state 0, advances the shared eggs machine and returns. The second call prints the
 * eggs and breakfast messages and sets state -2.
 */
namespace StateMachineUnit
{
	public class StateMachine
	{
		internal TaskAwaiterUnit.TaskAwaiter u1;
		public int state;
		public AsyncTaskMethodBuilderUnit.AsyncTaskMethodBuilder tbuilder;
		public void Init() {}
		public void MoveNext()
		{
			PABCSystem.PABCSystem.Println(new System.Object[] { "MoveNext"});
			var currentState = state;
			try
			{
				var awaiter = new TaskAwaiterUnit.TaskAwaiter();
				switch(currentState)
				{
				case 0:
				PABCSystem.PABCSystem.Println(new System.Object[] { "ELSE"});
				awaiter = u1;
				state = -1;
				break;
				default:
				var eggsTask = EggsAsyncUnit.EggsAsyncUnit.EggsMethod(2);
				PABCSystem.PABCSystem.Println(new System.Object[] { "Coffee is ready"});
				awaiter.task = eggsTask;
				if(!awaiter.IsCompleted())
				{
					PABCSystem.PABCSystem.Println(new System.Object[] { "Not Completed Main"});
					state = 0;
					u1 = awaiter;
					// This needs Runner.stegg to be set; if it is null, the NullReferenceException
					// is caught below and state becomes -2.
					RunnerUnit.Runner.stegg.MoveNext();
					return  ;
				}
				break;
				}
				PABCSystem.PABCSystem.Println(new System.Object[] { "Eggs are ready"});
				PABCSystem.PABCSystem.Println(new System.Object[] { "Breakfast is ready!"});
			}
			catch(System.Exception )
			{
				// Any exception ends the machine at state -2 with a message instead of
				// propagating.
				state = -2;
				PABCSystem.PABCSystem.Writeln("MoveNextException");
				return  ;
			}
			state = -2;
			PABCSystem.PABCSystem.Println(new System.Object[] { "State Machine ended"});
		}
		public StateMachine()
		{
			Init();
		}
		
		static StateMachine()
		{
		}
	}
}
