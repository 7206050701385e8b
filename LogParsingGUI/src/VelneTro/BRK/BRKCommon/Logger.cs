namespace VelneTro.BRK.BRKCommon
{
	using System;
	using System.Diagnostics;
	using System.Threading;

	/// <summary>
	/// Logger utility class.  This class is used for logging and console output.  A RollingTextWriter is used for file creation.  See RollingTextWriter and RollingTextWriterFactory for additional details.  All methods on Logger can be invoked with a message format and the same parameter set you would use with String.Format().  For example "Writing a message: {0}  and this is param 2 {1}", "first param and the second param returned some value".
	///
	/// Init() should be called first and ShutDown() should be called before the program is exited.
	///
	/// The methods Info(), Error(), Warning(), Debug() and Trace() write to the log as well as the console if the respective log level is appropriate.
	///
	/// The methods ConsoleInfo(), ConsoleError(), ConsoleWarning(), ConsoleDebug() and ConsoleTrace() always write to the console and write to the log if the log level is appropriate.
	///
	/// The method ConsoleOnly() writes to the console only. This should only be used in rare situations.
	///
	/// Some examples and tips:
	///
	/// <code>
	/// Logger.Init("BrkComponent", "Write a message");
	/// </code>
	///
	/// <code>
	/// Logger.Init("BrkComponent", "Write a message", (RollingTextWriter)myRollingWriter);
	/// </code>
	///
	/// <code>
	/// Logger.Trace("Writing a message: {0}  and this is param 2 {1}", "first param", anotherParameter);
	/// </code>
	///
	/// <code>
	/// Logger.LogLevel = Logger.LOGLEVELTRACE;
	/// </code>
	///
	/// <code>
	/// Logger.GetFileName();
	/// </code>
	///
	/// <code>
	/// if (Logger.LogLevel >= 5)
	/// {
	///     Logger.Trace("{0}  {1}", "first parameter is ", outputOfSomeFunc.ToString());
	/// }
	/// </code>
	/// </summary>
	internal class Logger
	{
		/// <summary>
		/// Sets the logging level to None.  When the logging level is set to none messages will be logged to the console only.
		/// </summary>
		public const int LOGLEVELNONE = 0;

		/// <summary>
		/// Sets the logging level to Error.  When the logging level is set to Error only exception messages will be logged.
		/// </summary>
		public const int LOGLEVELERROR = 1;

		/// <summary>
		/// Sets the logging level to Warning.  When the logging level is set to Warning only exception and warning messages will be logged.
		/// </summary>
		public const int LOGLEVELWARNING = 2;

		/// <summary>
		/// Sets the logging level to Info.  The logging level Info is the most restrictive production level logging.  In this level methods, key configuration and exceptions are logged.
		/// </summary>
		public const int LOGLEVELINFO = 3;

		/// <summary>
		/// Sets the logging level to Debug.  The logging level Debug is the most restrictive level to use for problem investigation.  In this level all messages, method, configuration and exceptions are logged.
		/// </summary>
		public const int LOGLEVELDEBUG = 4;

		/// <summary>
		/// Sets the logging level to Trace.  The logging level Trace is designed to be used during development.
		/// </summary>
		public const int LOGLEVELTRACE = 5;

		/// <summary>
		/// Keeps track of the process name
		/// </summary>
		private static string procName;

		/// <summary>
		/// Keeps track of the process ID
		/// </summary>
		private static string procId;

		/// <summary>
		/// RollingTextWriter access for the file logging subsystem.
		/// </summary>
		private static RollingTextWriter rollingTextWriter;

		/// <summary>
		/// ConsoleWriter access for the console logging subsystem.
		/// </summary>
		private static ConsoleWriter consoleWriter;

		/// <summary>
		/// Log level for Logger.  This controls the level of detail logged.
		/// </summary>
		private static int logLevel;

		/// <summary>
		/// Log level for console output.  This controls the level of detail logged.
		/// </summary>
		private static int consoleLogLevel;

		/// <summary>
		/// Tracks whether Init() has already set up the logging system.
		/// </summary>
		private static bool initialized = false;

		/// <summary>
		/// Getter and setter for logLevel. Property that is used to set the Logging Level for the Logger class.
		/// </summary>
		public static int LogLevel
		{
			get { return logLevel; }
			set
			{
				switch (value)
				{
					case LOGLEVELNONE:
						logLevel = LOGLEVELNONE;
						break;
					case LOGLEVELERROR:
						logLevel = LOGLEVELERROR;
						break;
					case LOGLEVELWARNING:
						logLevel = LOGLEVELWARNING;
						break;
					case LOGLEVELINFO:
						logLevel = LOGLEVELINFO;
						break;
					case LOGLEVELDEBUG:
						logLevel = LOGLEVELDEBUG;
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

		/// <summary>
		/// Getter and setter for consoleLogLevel. Property that is used to set the Console Logging Level for the Logger class.
		/// </summary>
		public static int ConsoleLogLevel
		{
			get { return consoleLogLevel; }
			set
			{
				switch (value)
				{
					case LOGLEVELNONE:
						consoleLogLevel = LOGLEVELNONE;
						break;
					case LOGLEVELERROR:
						consoleLogLevel = LOGLEVELERROR;
						break;
					case LOGLEVELWARNING:
						consoleLogLevel = LOGLEVELWARNING;
						break;
					case LOGLEVELINFO:
						consoleLogLevel = LOGLEVELINFO;
						break;
					case LOGLEVELDEBUG:
						consoleLogLevel = LOGLEVELDEBUG;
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

		/// <summary>
		/// Initializes the logging system with a RollingTextWriter.
		/// If this method is called more than once, only the first call sets up the writer and writes the start message to the stream,
		/// all subsequent calls are ignored until ShutDown() is called.
		/// </summary>
		/// <param name="identifier">The identifier for a module.  For example Common or DS01.  The identifier is included in the file names.</param>
		/// <param name="startMessage">The first message that will be logged to the file and console.</param>
		public static void Init(string identifier, string startMessage)
		{
			Init(identifier, startMessage, RollingTextWriterFactory.GetRollingTextWriter(identifier));
		}

		/// <summary>
		/// Initializes the logging system with a RollingTextWriter.
		/// If this method is called more than once, only the first call sets up the writer and writes the start message to the stream,
		/// all subsequent calls are ignored until ShutDown() is called.
		/// </summary>
		/// <param name="identifier">The identifier for a module.  For example Common or DS01.  The identifier is included in the file names.</param>
		/// <param name="startMessage">The first message that will be logged to the file and console.</param>
		/// <param name="rollingTextWriter">The custom RollingTextWriter implementation that will be used for logging messages</param>
		public static void Init(string identifier, string startMessage, RollingTextWriter rollingTextWriter)
		{
			if (!initialized)
			{
				Logger.rollingTextWriter = rollingTextWriter;
				consoleWriter = ConsoleWriter.Instance;
				if (startMessage != null && startMessage.Length > 0)
				{
					ConsoleInfo(startMessage);
				}
				procName = Process.GetCurrentProcess().ProcessName;
				procId = Convert.ToString(Process.GetCurrentProcess().Id);
				Debug("[ENV] Process {0} starting with ID of {1}", procName, procId);
				initialized = true;
			}
		}

		/// <summary>
		/// Shuts down the logging subsystem and releases the writers.
		/// </summary>
		public static void ShutDown()
		{
			Debug("[ENV] Process {0} ending with ID of {1}", procName, procId);
			initialized = false;
			rollingTextWriter = null;
			consoleWriter = null;
		}

		/// <summary>
		/// Returns the name of the current log file
		/// </summary>
		/// <returns>the name of the current log file</returns>
		public static string GetFileName()
		{
			return rollingTextWriter.Filename;
		}

		/// <summary>
		/// Returns the name of the current log file directory
		/// </summary>
		/// <returns>the name of the current log file directory without the file name</returns>
		public static string GetFileDirectory()
		{
			return rollingTextWriter.CurrentLogDirectory;
		}

		/// <summary>
		/// Logs an Error message to the file and console logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void Error(string messageFormat, params object[] arguments)
		{
			if (LogLevel >= LOGLEVELERROR)
			{
				TraceLine(LOGLEVELERROR, messageFormat, arguments);
			}
			if (ConsoleLogLevel >= LOGLEVELERROR)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs a Warning message to the file and console logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void Warning(string messageFormat, params object[] arguments)
		{
			if (LogLevel >= LOGLEVELWARNING)
			{
				TraceLine(LOGLEVELWARNING, messageFormat, arguments);
			}
			if (ConsoleLogLevel >= LOGLEVELWARNING)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs an Info message to the file and console logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void Info(string messageFormat, params object[] arguments)
		{
			if (LogLevel >= LOGLEVELINFO)
			{
				TraceLine(LOGLEVELINFO, messageFormat, arguments);
			}
			if (ConsoleLogLevel >= LOGLEVELINFO)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs a Debug message to the file and console logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void Debug(string messageFormat, params object[] arguments)
		{
			if (LogLevel >= LOGLEVELDEBUG)
			{
				TraceLine(LOGLEVELDEBUG, messageFormat, arguments);
			}
			if (ConsoleLogLevel >= LOGLEVELDEBUG)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs a Trace message to the file and console logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void Trace(string messageFormat, params object[] arguments)
		{
			if (LogLevel >= LOGLEVELTRACE)
			{
				TraceLine(LOGLEVELTRACE, messageFormat, arguments);
			}
			if (ConsoleLogLevel >= LOGLEVELTRACE)
			{
				WriteToConsole(messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs a Trace message to the console and file logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void ConsoleTrace(string messageFormat, params object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);

			if (LogLevel >= LOGLEVELTRACE)
			{
				TraceLine(LOGLEVELTRACE, messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs a Debug message to the console and file logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void ConsoleDebug(string messageFormat, params object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);

			if (LogLevel >= LOGLEVELDEBUG)
			{
				TraceLine(LOGLEVELDEBUG, messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs an Info message to the console and file logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void ConsoleInfo(string messageFormat, params object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);

			if (LogLevel >= LOGLEVELINFO)
			{
				TraceLine(LOGLEVELINFO, messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs a Warning message to the console and file logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void ConsoleWarning(string messageFormat, params object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);

			if (LogLevel >= LOGLEVELWARNING)
			{
				TraceLine(LOGLEVELWARNING, messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs an Error message to the console and file logs if loglevel is set correctly.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void ConsoleError(string messageFormat, params object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);

			if (LogLevel >= LOGLEVELERROR)
			{
				TraceLine(LOGLEVELERROR, messageFormat, arguments);
			}
		}

		/// <summary>
		/// Logs a message to the console log.  The output is only sent to the console log.  The output is not sent to the file logs!  This is CONSOLE ONLY output and should only be used when console output is absolutely necessary.  This is not the preferred method for logging normal information.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		public static void ConsoleOnly(string messageFormat, params object[] arguments)
		{
			WriteToConsole(messageFormat, arguments);
		}

		/// <summary>
		/// Writes to the file log the supplied message format with arguments.
		/// </summary>
		/// <param name="level">The level to write the method at.</param>
		/// <param name="msg">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		private static void TraceLine(int level, string msg, params object[] arguments)
		{
			string logLevel = null;
			switch (level)
			{
				case LOGLEVELERROR:
					logLevel = "ERROR";
					break;
				case LOGLEVELWARNING:
					logLevel = "WARNING";
					break;
				case LOGLEVELINFO:
					logLevel = "INFO";
					break;
				case LOGLEVELDEBUG:
					logLevel = "DEBUG";
					break;
				case LOGLEVELTRACE:
					logLevel = "TRACE";
					break;
				default:
					logLevel = "DEFAULT";
					break;
			}
			try
			{
				if (arguments.Length > 0)
				{
					msg = string.Format(msg, arguments);
				}
				DateTime now = DateTime.Now;
				string logMessage = String.Format("({0:00}/{1:00} {2:00}:{3:00}:{4:00}.{5:000}):{{0x{6,4:X}:{7}}} [{8:s}] {9}",
					now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Millisecond, AppDomain.GetCurrentThreadId().ToString("X").PadLeft(4, '0'), Thread.CurrentThread.ManagedThreadId, logLevel, msg);
				if (rollingTextWriter != null)
				{
					rollingTextWriter.WriteLine(logMessage);
				}
			}
			catch (Exception e)
			{
				if (rollingTextWriter != null)
				{
					rollingTextWriter.WriteLine("There was an error formatting the log line: " + e.ToString());
				}
			}
		}

		/// <summary>
		/// Writes to the console log the supplied message format with arguments.
		/// </summary>
		/// <param name="messageFormat">The message format to log.  This parameter follows the .Net rules for string formatting with arguments.</param>
		private static void WriteToConsole(string messageFormat, params object[] arguments)
		{
			try
			{
				if (arguments.Length > 0)
				{
					messageFormat = string.Format(messageFormat, arguments);
				}
				string logMessage = String.Format("({0:00}/{1:00} {2:00}:{3:00}:{4:00}) {5}", DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, messageFormat);

				consoleWriter.WriteLineToError(logMessage);
			}
			catch (Exception e)
			{
				if (rollingTextWriter != null)
				{
					rollingTextWriter.WriteLine("There was an error formatting the console line: " + e.ToString());
				}
			}
		}
	}
}
