/*
 * Wraps a delay thread: IsCompleted always reports false, and GetRes blocks until td ends, so td
 * must be set first.
 */
namespace TaskAwaiterUnit
{
	public class TaskAwaiter
	{
		public MyTaskUnit.MyTask task;
		public int delay;
		public System.Threading.Thread td;
		public void Init() {}
		public bool IsCompleted()
		{
			return false;
		}
		public void GetRes()
		{
			td.Join();
		}
		public TaskAwaiter()
		{
			Init();
		}
	}
}
