/*
 * Runs the egg steps as a state machine that repeated MoveNext calls drive. In any state other
 * than 0, it prints the cooking messages and starts a delay thread. Since IsCompleted returns
 * false, it then saves the awaiter in u1, sets state 0 and returns. The next call takes the
 * awaiter back from u1 and joins the delay thread through GetRes, which blocks about 3000 ms. It
 * finishes at state -2.
 */
namespace StateMachineEggsUnit
{
	public class StateMachineEggs
	{
		internal TaskAwaiterUnit.TaskAwaiter u1;
		public int state;
		public AsyncTaskMethodBuilderUnit.AsyncTaskMethodBuilder tbuilder;
		public int howmany;
		public void Init() {}
		public void MoveNext()
		{
			PABCSystem.PABCSystem.Println(new System.Object[] { "MoveNextEggs"});
			var currentState = state;
			try
			{
				var awaiter = new TaskAwaiterUnit.TaskAwaiter();
				switch(currentState)
				{
				case 0:
				PABCSystem.PABCSystem.Println(new System.Object[] { "ELSE"});
				awaiter = u1;
				// -1 marks the machine as running between resuming and finishing.
				state = -1;
				break;
				default:
				PABCSystem.PABCSystem.Println(new System.Object[] { "Warming the egg pan..."});
				PABCSystem.PABCSystem.Println(new System.Object[] { "Cracking ", howmany, "eggs"});
				PABCSystem.PABCSystem.Println(new System.Object[] { "cooking the eggs ..."});
				awaiter.td = MyTaskUnit.MyTask.Delay(3000);
				if(!awaiter.IsCompleted())
				{
					PABCSystem.PABCSystem.Println(new System.Object[] { "Not Completed Eggs"});
					state = 0;
					u1 = awaiter;
					return  ;
				}
				break;
				}
				awaiter.GetRes();
			}
			catch(System.Exception )
			{
				// Any exception, such as a null u1 on resume, ends the machine at state -2 with a
				// message instead of propagating.
				state = -2;
				PABCSystem.PABCSystem.Writeln("MoveNextEggsException");
				return  ;
			}
			state = -2;
			PABCSystem.PABCSystem.Println(new System.Object[] { "State Machine ended"});
		}
		public StateMachineEggs()
		{
			Init();
		}
		
		static StateMachineEggs()
		{
		}
	}
}
