/*
 * Shares one eggs state machine; stegg must be set before RunEgg advances it.
 */
namespace RunnerUnit
{
	public static class Runner
	{
		public static StateMachineEggsUnit.StateMachineEggs stegg;
		public static void Init() {}
		public static void RunEgg()
		{
			stegg.MoveNext();
		}
		
		static Runner()
		{
		}
	}
}
