/*
 * Delay starts a new thread running a DelayWorker for the given count and returns that thread at
 * once, without waiting. Callers wait by joining it, as TaskAwaiter.GetRes does. MyTask otherwise
 * only carries res and code, exposing code read-only as TaskCode.
 */
namespace MyTaskUnit
{
	public class MyTask
	{
		public int res;
		public int code;
		public void Init() {}
		public static System.Threading.Thread Delay(int t)
		{
			MyTaskUnit_implementation______.DelayWorker worker;
			worker =  new MyTaskUnit_implementation______.DelayWorker(t);
			System.Threading.Thread thread;
			thread =  new System.Threading.Thread(new System.Threading.ThreadStart(worker.Run));
			thread.Start();
			return thread;
		}
		public MyTask()
		{
			Init();
		}
		public int TaskCode
		{
			get 
			{
				return code;
			}
			
		}
		
		static MyTask()
		{
		}
	}
}
