namespace __RedirectIOMode_implementation______
{
	public static class __RedirectIOMode_implementation______
	{
		public static bool ReadlnSignalSended;
		public static char LastReadSymbol;
		/// <summary>
		/// Writes the readln request marker to standard error, so standard output keeps only the
		/// program's own text, and marks the request as sent for the current line.
		/// </summary>
		public static void SendReadlnRequest()
		{
			System.Console.Error.WriteLine("[readln]");
			System.Console.Error.Flush();
			ReadlnSignalSended = true;
		}
	}
}
