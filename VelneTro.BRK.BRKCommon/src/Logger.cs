/*
 * Logs formatted messages to a rolling file and to the console, each with its own threshold. Init
 * stores a RollingTextWriter and the shared ConsoleWriter. Each level method compares its level
 * with LogLevel for the file and ConsoleLogLevel for the console, then hands the message to
 * TraceLine or WriteToConsole. The Console* methods write to the console unconditionally and gate
 * only the file copy. All state is static, so Init must run before anything reaches a file, and
 * ShutDown clears it so a later Init can set it up again.
 */
using System;
using Microsoft.Win32;

namespace VelneTro.BRK.BRKCommon
{
	/// <summary>
	/// Facility to log items in either a file or the console.
	/// </summary>
	public class Logger
	{ 
		/// <summary>
		/// Makes Init act only on the first call after startup or after ShutDown; later calls
		/// change nothing.
		/// </summary>
		private static bool initialized = false;

		#region Static fields and properties
		/// <summary>
		/// Higher values are more verbose: a message of level L is written when the threshold is at
		/// least L. A threshold of LOGLEVELINFO (3) passes Error, Warning and Info but drops Debug
		/// and Trace, and LOGLEVELNONE (0) drops everything.
		/// </summary>
		public const int     LOGLEVELNONE            = 0;
		public const int     LOGLEVELERROR           = 1;
		public const int     LOGLEVELWARNING         = 2;
		public const int     LOGLEVELINFO            = 3;
		public const int     LOGLEVELDEBUG           = 4;
		public const int     LOGLEVELTRACE           = 5;

		// identifying information
		private static string			procName;
		/// <summary>
		/// Filled by Init from the current process and used only in the start and end Debug lines.
		/// </summary>
		private static string			procId;

		// output mechanisms
		private static RollingTextWriter	rollingTextWriter = null;
		private static ConsoleWriter		consoleWriter = null;

		// logging level
		private static int   logLevel;
		/// <summary>
		/// Both thresholds start at 0 (none) until set, so the level-gated methods write nothing
		/// before then, while the Console* methods still reach the console.
		/// </summary>
		private static int   consoleLogLevel;

		public static int LogLevel
		{
			get
			{
				return logLevel;
			}
			set
			{
				// Any value outside 0..5 falls back to LOGLEVELDEBUG; for example, 7 stores 4.
				switch (value)
				{
					case LOGLEVELNONE:
						logLevel = LOGLEVELNONE;
						break;
					case LOGLEVELDEBUG:
						logLevel = LOGLEVELDEBUG;
						break;
					case LOGLEVELINFO:
						logLevel = LOGLEVELINFO;
						break;
					case LOGLEVELWARNING:
						logLevel = LOGLEVELWARNING;
						break;
					case LOGLEVELERROR:
						logLevel = LOGLEVELERROR;
						break;
					case LOGLEVELTRACE:
						logLevel = LOGLEVELTRACE;
						break;
					default:
						logLevel = LOGLEVELDEBUG;
						break;
				}
			}
		}

		public static int ConsoleLogLevel
		{
			get
			{
				return consoleLogLevel;
			}
			set
			{
				// Unlike LogLevel, an out-of-range value here falls back to LOGLEVELINFO.
				switch (value)
				{
					case LOGLEVELNONE:
						consoleLogLevel = LOGLEVELNONE;
						break;
					case LOGLEVELDEBUG:
						consoleLogLevel = LOGLEVELDEBUG;
						break;
					case LOGLEVELINFO:
						consoleLogLevel = LOGLEVELINFO;
						break;
					case LOGLEVELWARNING:
						consoleLogLevel = LOGLEVELWARNING;
						break;
					case LOGLEVELERROR:
						consoleLogLevel = LOGLEVELERROR;
						break;
					case LOGLEVELTRACE:
						consoleLogLevel = LOGLEVELTRACE;
						break;
					default:
						consoleLogLevel = LOGLEVELINFO;
						break;
				}
			}
		}
		#endregion

		#region Initialization and Shutdown methods

		public static void Init(string identifier, string startMessage)
		{
			// Uses the factory's default writer: a Logs folder under the application base
			// directory, with one file per day and no size limit.
			Init(identifier, startMessage, RollingTextWriterFactory.GetRollingTextWriter(identifier));
		}

		public static void Init(string identifier, string startMessage, RollingTextWriter rollingTextWriter)
		{
			if (!initialized)
			{
				Logger.rollingTextWriter = rollingTextWriter;
				Logger.consoleWriter = ConsoleWriter.Instance;

				// The start message goes through ConsoleInfo, so it reaches the console, and it
				// reaches the file only if LogLevel is already at least INFO.
				if(!String.IsNullOrEmpty(startMessage))
					ConsoleInfo(startMessage);
				procName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
				procId = Convert.ToString(System.Diagnostics.Process.GetCurrentProcess().Id);
				// Recorded only when LogLevel already allows DEBUG, so set the levels before
				// calling Init to keep this line.
				Debug("[ENV] Process {0} starting with ID of {1}", procName, procId);
				initialized = true;
			}
		}

		public static void ShutDown()
		{
			// Written before the writers are dropped; after this, messages produce no output until
			// Init runs again.
			Debug("[ENV] Process {0} ending with ID of {1}", procName, procId);
			initialized = false;
			rollingTextWriter = null;
			consoleWriter = null;
		}
        #endregion

		#region Get the current info about the output

		/// <summary>
		/// Both getters read the writer given to Init, so they need Init to have run with a
		/// non-null writer.
		/// </summary>
		public static string GetFileName()
		{
			return rollingTextWriter.Filename;
		}

		public static string GetFileDirectory()
		{
			return rollingTextWriter.CurrentLogDirectory;
		}
		#endregion

		#region Logging write methods
		// only write the message if logLevel is high enough
		
		public static void Error(string messageFormat, params Object[] arguments)
		{
			// The two checks are independent, so one call can write to the file, the console, both
			// or neither.
			if (Logger.LogLevel >= LOGLEVELERROR)
			{
				TraceLine(LOGLEVELERROR, messageFormat, arguments);
			}
			if(ConsoleLogLevel >= LOGLEVELERROR)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}
		
		public static void Warning(string messageFormat, params Object[] arguments)
		{
			if(Logger.LogLevel >= LOGLEVELWARNING)
			{
				TraceLine(LOGLEVELWARNING, messageFormat, arguments);
			}
			if(ConsoleLogLevel >= LOGLEVELWARNING)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}

		public static void Info(string messageFormat, params Object[] arguments)
		{
			if(Logger.LogLevel >= LOGLEVELINFO)
			{
				TraceLine(LOGLEVELINFO, messageFormat, arguments);
			}
			if(ConsoleLogLevel >= LOGLEVELINFO)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}

		public static void Debug(string messageFormat, params Object[] arguments)
		{
			if(Logger.LogLevel >= LOGLEVELDEBUG)
			{
				TraceLine(LOGLEVELDEBUG, messageFormat, arguments);
			}
			if(ConsoleLogLevel >= LOGLEVELDEBUG)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}

		public static void Trace(string messageFormat, params Object[] arguments)
		{
			if(Logger.LogLevel >= LOGLEVELTRACE)
			{
				TraceLine(LOGLEVELTRACE, messageFormat, arguments);
			}
			if(ConsoleLogLevel >= LOGLEVELTRACE)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}

		public static void ConsoleTrace(string messageFormat, params Object[] arguments)
		{
			// The console copy is unconditional; only the file copy depends on LogLevel.
			WriteToConsole(messageFormat, arguments);

			if(Logger.LogLevel >= LOGLEVELTRACE)
			{
				TraceLine(LOGLEVELTRACE, messageFormat, arguments);
			}
		}

		public static void ConsoleDebug(string messageFormat, params Object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);

			if(Logger.LogLevel >= LOGLEVELDEBUG)
			{
				TraceLine(LOGLEVELDEBUG, messageFormat, arguments);
			}
		}

		public static void ConsoleInfo(string messageFormat, params Object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);

			if(Logger.LogLevel >= LOGLEVELINFO)
			{
				TraceLine(LOGLEVELINFO, messageFormat, arguments);
			}
		}

		public static void ConsoleWarning(string messageFormat, params Object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);

			if(Logger.LogLevel >= LOGLEVELWARNING)
			{
				TraceLine(LOGLEVELWARNING, messageFormat, arguments);
			}
		}

		public static void ConsoleError(string messageFormat, params Object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);

			if(Logger.LogLevel >= LOGLEVELERROR)
			{
				TraceLine(LOGLEVELERROR, messageFormat, arguments);
			}
		}

		/// <summary>
		/// Does not copy the message to the log file, whatever LogLevel is.
		/// </summary>
		public static void ConsoleOnly(string messageFormat, params Object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);
		}
		#endregion

		#region private methods
		private static void TraceLine(int level, string msg, params Object[] arguments)
		{
			// Every public method passes a level from 1 to 5, so DEFAULT appears only if a new
			// caller passes another number.
			string levelName = null;
			switch (level)
			{
				case LOGLEVELERROR:
					levelName = "ERROR";
					break;
				case LOGLEVELWARNING:
					levelName = "WARNING";
					break;
				case LOGLEVELINFO:
					levelName = "INFO";
					break;
				case LOGLEVELDEBUG:
					levelName = "DEBUG";
					break;
				case LOGLEVELTRACE:
					levelName = "TRACE";
					break;
				default:
					levelName = "DEFAULT";
					break;
			}

			string logLine;
			try
			{
				// With no arguments the message is written as is, so braces in it need no
				// escaping; with arguments, a bad format string throws and is caught below.
				if (arguments.Length > 0)
				{
				msg = String.Format(msg, arguments);
				} 
				DateTime now = DateTime.Now;
				// Produces month/day hour:minute:second.millisecond, then the native thread ID in
				// hex padded to four digits and the managed thread ID inside braces, then the
				// level name in square brackets and the message; the doubled braces are literal
				// braces.
				logLine = String.Format("({0:00}/{1:00} {2:00}:{3:00}:{4:00}.{5:000}):{{0x{6,4:X}:{7}}} [{8:s}] {9}",
					now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Millisecond, 
					AppDomain.GetCurrentThreadId().ToString("X").PadLeft(4, '0'), System.Threading.Thread.CurrentThread.ManagedThreadId, levelName, msg);

				// Without a writer, the line is formatted and then dropped.
				if(rollingTextWriter != null)
					rollingTextWriter.WriteLine(logLine);
			}
			catch (Exception e)
			{
				// A formatting error is written to the file in place of the message, so a bad
				// format string does not reach the caller.
				if(rollingTextWriter != null)
					rollingTextWriter.WriteLine("There was an error formatting the log line: " + e.ToString());
			}
		}

		private static void WriteToConsole(string messageFormat, params Object[] arguments)
		{
			string logLine;
			try
			{
				if (arguments.Length > 0)
				{
					messageFormat = String.Format(messageFormat, arguments);
				} 
				DateTime now = DateTime.Now;
				// Console lines carry only month/day and time to the second, with no thread IDs or
				// level name.
				logLine = String.Format("({0:00}/{1:00} {2:00}:{3:00}:{4:00}) {5}",
					now.Month, now.Day, now.Hour, now.Minute, now.Second, messageFormat);
				// Console output goes to standard error, not standard output.
				consoleWriter.WriteLineToError(logLine);
			}
			catch (Exception e)
			{
				// A console failure is reported in the log file, not on the console.
				if(rollingTextWriter != null)
					rollingTextWriter.WriteLine("There was an error formatting the console line: " + e.ToString());
			}
		}


		#endregion
	}
}
