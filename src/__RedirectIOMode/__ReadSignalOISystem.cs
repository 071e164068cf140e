/*
 * Overrides the console reads so that each one first calls SendReadlnRequest whenever
 * ReadlnSignalSended is false. The flag is cleared once a newline or a whole line has been read,
 * so the next read calls SendReadlnRequest again. LastReadSymbol keeps the last character read.
 */
namespace __RedirectIOMode
{
	public class __ReadSignalOISystem: PABCSystem.IOStandardSystem
	{
		public void Init() {}
		public __ReadSignalOISystem()
		{
			Init();
		}
		public override int peek()
		{
			if(!__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended) __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.SendReadlnRequest();
			// Peeking consumes nothing, so it changes neither the flag nor LastReadSymbol.
			return base.peek();
		}
		public override char read_symbol()
		{
			if(!__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended) __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.SendReadlnRequest();
			char Result = base.read_symbol();
			// Only '\n' clears the flag; other characters leave it set, so reads within a line do
			// not call SendReadlnRequest again.
			if(Result=='\n') __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended = false;
			__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.LastReadSymbol = Result;
			return Result;
		}
		public override string ReadLine()
		{
			if(!__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended) __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.SendReadlnRequest();
			var line = base.ReadLine();
			__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended = false;
			// ReadLine drops the line terminator, so '\n' is recorded here even though the
			// returned string lacks it.
			__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.LastReadSymbol = '\n';
			return line;
		}
	}
}
