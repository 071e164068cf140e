/*
 * Stores the count t; Run passes it to Sleep on whichever thread calls Run, which for Delay is the
 * new thread.
 */
namespace MyTaskUnit_implementation______
{
	public class DelayWorker
	{
		public int t;
		public void Init() {}
		public DelayWorker(int _t)
		{
			Init();
			t = _t;
		}
		public void Run()
		{
			MyTaskUnit_implementation______.Sleep(t);
		}
		protected internal DelayWorker()
		{
			Init();
		}
	}
}
