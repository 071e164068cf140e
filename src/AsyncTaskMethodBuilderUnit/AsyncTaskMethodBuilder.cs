/*
 * Holds a MyTask reference for a state machine; construction only calls the empty Init.
 */
namespace AsyncTaskMethodBuilderUnit
{
	public class AsyncTaskMethodBuilder
	{
		public MyTaskUnit.MyTask task;
		public void Init() {}
		public AsyncTaskMethodBuilder()
		{
			Init();
		}
	}
}
