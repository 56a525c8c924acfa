// Stand-in for the maker's Utilities library, which no registry serves: only the Log calls that
// the library makes, each writing one line to standard error.
using System;

namespace Utilities.Tools
{
	public static class Log
	{
		public static void Debug(string tag, object message)
		{
			Write("DEBUG", tag, message);
		}

		public static void Warning(string tag, string message)
		{
			Write("WARNING", tag, message);
		}

		public static void Error(string tag, Exception ex)
		{
			Write("ERROR", tag, ex);
		}

		private static void Write(string level, string tag, object message)
		{
			Console.Error.WriteLine(level + " [" + tag + "] " + message);
		}
	}
}
