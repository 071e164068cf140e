// The tests redirect the console, so none may run beside another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MainAsync.Tests
{
	public class ProgramTests
	{
		/// <summary>
		/// Swaps Console.Out for a StringWriter while action runs, restores it in finally even if
		/// action throws, and turns CRLF into LF so the expected strings match on every platform.
		/// </summary>
		static string CaptureOutput(System.Action action)
		{
			var saved = System.Console.Out;
			var output = new System.IO.StringWriter();
			System.Console.SetOut(output);
			try
			{
				action();
			}
			finally
			{
				System.Console.SetOut(saved);
			}
			return output.ToString().Replace("\r\n", "\n");
		}

		[Xunit.Fact]
		public void MainPrintsTheBreakfastTrace()
		{
			// Main's loop drives both machines to their end, so the whole trace is checked in
			// order, including each "State Machine ended" line.
			var output = CaptureOutput(() => MainAsync.Main());
			Xunit.Assert.Equal(
				"MoveNext\nMoveNextEggs\nWarming the egg pan...\nCracking  2 eggs\ncooking the eggs ...\n" +
				"Not Completed Eggs\nCoffee is ready\nNot Completed Main\nMoveNextEggs\nELSE\n" +
				"State Machine ended\nMoveNext\nELSE\nEggs are ready\nBreakfast is ready!\nState Machine ended\n",
				output);
		}

		[Xunit.Fact]
		public void EggsMachineResumedWithoutAwaiterEndsOnItsErrorPath()
		{
			// By the expected text, a new eggs machine resumed directly goes through ELSE to its
			// exception line and still ends at state -2.
			var eggs = new StateMachineEggsUnit.StateMachineEggs();
			var output = CaptureOutput(eggs.MoveNext);
			Xunit.Assert.Equal("MoveNextEggs\nELSE\nMoveNextEggsException\n", output);
			Xunit.Assert.Equal(-2, eggs.state);
		}

		[Xunit.Fact]
		public void RangesEnumeratePrintAndCompareByBounds()
		{
			var chars = new PABCSystem.CharRange('a', 'e');
			var text = "";
			foreach(var c in chars)
				text += c;
			Xunit.Assert.Equal("abcde", text);
			// A range whose lower bound is above its upper, as 'z'..'a', is expected to yield
			// nothing.
			Xunit.Assert.Empty(new PABCSystem.CharRange('z', 'a'));
			Xunit.Assert.Equal("a..e", chars.ToString());
			// Equality and hash codes are expected to follow the bounds, so two ranges built apart
			// with the same ends match.
			Xunit.Assert.Equal(new PABCSystem.CharRange('a', 'e'), chars);
			Xunit.Assert.Equal(new PABCSystem.CharRange('a', 'e').GetHashCode(), chars.GetHashCode());

			var reals = new PABCSystem.RealRange(-1, 3);
			Xunit.Assert.Equal("-1..3", reals.ToString());
			Xunit.Assert.Equal(new PABCSystem.RealRange(-1, 3), reals);
			Xunit.Assert.NotEqual(new PABCSystem.RealRange(-1, 4), reals);
		}

		[Xunit.Fact]
		public void ReadsSendOneReadlnRequestPerLine()
		{
			var savedIn = System.Console.In;
			var savedError = System.Console.Error;
			var error = new System.IO.StringWriter();
			System.Console.SetIn(new System.IO.StringReader("ab\ncd\n"));
			System.Console.SetError(error);
			try
			{
				// The flag is static and shared, so it is cleared first; the request count checked
				// below assumes a fresh start.
				__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended = false;
				var io = new __RedirectIOMode.__ReadSignalOISystem();
				Xunit.Assert.Equal('a', io.peek());
				Xunit.Assert.Equal('a', io.read_symbol());
				Xunit.Assert.Equal('b', io.read_symbol());
				Xunit.Assert.Equal('\n', io.read_symbol());
				Xunit.Assert.Equal("cd", io.ReadLine());
			}
			finally
			{
				System.Console.SetIn(savedIn);
				System.Console.SetError(savedError);
			}
			// Two input lines are consumed, so two markers are expected; peek and the later reads
			// within the first line must not send another.
			Xunit.Assert.Equal(2, error.ToString().Split("[readln]").Length - 1);
			Xunit.Assert.Equal('\n', __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.LastReadSymbol);
		}
	}
}
