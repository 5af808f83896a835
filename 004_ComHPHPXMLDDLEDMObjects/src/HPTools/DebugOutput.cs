using System;
using System.Diagnostics;
using System.Text;

namespace Com.HP.App.HPTools.HPDebug
{
	/// <summary>
	/// Debug trace shared by the LEDM library, the usage tracker and the toolbox (whose
	/// Tools.Utilities.DebugOutput hands on to it). Each line goes to System.Diagnostics.Trace,
	/// tagged with its level; under Mono, MONO_TRACE_LISTENER=Console.Error shows it.
	/// </summary>
	public static class DebugOutput
	{
		public enum DebugLevel
		{
			INFO_LEVEL = 1,
			VERBOSE_LEVEL = 2,
			ALL_LEVEL = 3
		}

		/// <summary>
		/// Writes one line. The format is applied only when arguments are given, since messages
		/// often carry exception text with braces in it.
		/// </summary>
		public static void WriteLine(string format, int level, params object[] args)
		{
			string text = format;
			if (args != null && args.Length > 0)
			{
				try
				{
					text = string.Format(format, args);
				}
				catch (FormatException)
				{
					text = format + " " + string.Join(" ", args);
				}
			}
			Trace.WriteLine(text, "Level" + level);
		}

		/// <summary>
		/// Writes a device buffer as text.
		/// </summary>
		public static void WriteByteArray(byte[] data, int level)
		{
			if (data != null)
				WriteLine(Encoding.UTF8.GetString(data), level);
		}
	}
}
