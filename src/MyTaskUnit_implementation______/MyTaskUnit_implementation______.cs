/*
 * Blocks the calling thread for the given number of milliseconds through Thread.Sleep.
 */
namespace MyTaskUnit_implementation______
{
	public static class MyTaskUnit_implementation______
	{
		public static void Sleep(int t)
		{
			System.Threading.Thread.Sleep(t);
		}
	}
}
