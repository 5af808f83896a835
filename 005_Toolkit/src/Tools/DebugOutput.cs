using System;
using Toolkit.AppTools;

namespace Tools.Utilities
{
	/// <summary>
	/// The toolbox's debug trace. Callers pass their level in many forms (numbers and the enums
	/// below); each is written through the shared HPDebug trace as its number.
	/// </summary>
	public static class DebugOutput
	{
		public enum detailLevel { DETAIL_ERRORONLY = 1, DETAIL_VERBOSE = 2, DETAIL_ALL = 3 }
		public enum DebugLvl { Level3 = 3 }
		public enum ErrorLevel { Low = 3 }
		public enum LogLevel { RUNTIME_EXCEPTION = 1 }
		public enum DebugLevels { Errors = 1 }
		public enum logLevels { logDEBUG3 = 3 }

		public static void WriteLine(string format, object level, params object[] args)
		{
			Com.HP.App.HPTools.HPDebug.DebugOutput.WriteLine(format, Convert.ToInt32(level), args);
		}

		public static void Write(string message, object level)
		{
			WriteLine(message, level);
		}

		/// <summary>
		/// True when the manifest's Debugging section sets DebugEnabled.
		/// </summary>
		public static bool IsDebugEnabled()
		{
			object enabled = Preferences.GetDebug("DebugEnabled");
			return enabled is bool && (bool)enabled;
		}
	}

	public enum Verbosity { Error = 1, Warning = 2, Info = 3 }
	public enum MessageType { VB = 3 }
	public enum Severity { NORMAL = 2, DEBUG = 3 }
	public enum DebugLevel { Warning = 1, Minor = 2, MinorDetail = 3 }
	public enum TraceLevel { Verbose = 3 }

	/// <summary>
	/// The toolbox's error log (the Windows event log of the original): each event goes to
	/// System.Diagnostics.Trace as an error, under its source and event name.
	/// </summary>
	public static class ErrorLog
	{
		public static void WriteEvent(string source, string eventName, string message, params object[] args)
		{
			string text = message;
			if (args != null && args.Length > 0)
			{
				try
				{
					text = string.Format(message, args);
				}
				catch (FormatException)
				{
				}
			}
			System.Diagnostics.Trace.TraceError("{0} {1}: {2}", source, eventName, text);
		}
	}
}
