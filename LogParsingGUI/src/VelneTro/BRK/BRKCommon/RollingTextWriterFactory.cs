namespace VelneTro.BRK.BRKCommon
{
	using System;

	/// <summary>
	/// RollingTextWriter Factory class that can be used to create new instances of the RollingTextWriters as well as
	/// provide static methods to create a new instance on the singleton in one step.
	///
	/// This class is a singleton and is accessible via the instance attribute. It can also be replaced with a new instance
	/// or derived instance by replacing the instance variable with the Dependency Injection Framework of your choice.
	///
	/// Some examples and tips:
	///
	/// <code>
	/// RollingTextWriterFactory.Instance.GetNewRollingTextWriter("BrkComponent", "c:\\Logs", 1000000, 5, false);
	/// </code>
	///
	/// <code>
	/// RollingTextWriterFactory.GetRollingTextWriter("BrkComponent", "c:\\Logs", 1000000, 5);
	/// </code>
	///
	/// </summary>
	internal class RollingTextWriterFactory
	{
		/// <summary>
		/// This is a singleton - so we should have only one of them!
		/// </summary>
		private static RollingTextWriterFactory instance;

		/// <summary>
		/// Returns a reference to the singleton instance of the class
		/// </summary>
		public static RollingTextWriterFactory Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new RollingTextWriterFactory();
				}
				return instance;
			}
			set { instance = value; }
		}

		/// <summary>
		/// Maintain singleton behavior
		/// </summary>
		protected RollingTextWriterFactory()
		{
		}

		/// <summary>
		/// Creates a new RollingTextWriter instance.
		/// </summary>
		/// <param name="identifier">The identifier for a module.  For example Common or DS01.  The identifier is included in the file names.</param>
		/// <param name="logDirectory">The directory in which to create the log files.  Sub directories may be created if specified.</param>
		/// <param name="fileSizeLimit">The maximum size of a log file.  0 will set a default value.</param>
		/// <param name="numberOfFilesPerDayLimit">The maximum number of log files per day period.  0 will set a default value.</param>
		/// <param name="logFilesDailyFolders">A boolean value that specifies if created log files should subdivided into daily subfolders.</param>
		public virtual RollingTextWriter GetNewRollingTextWriter(string identifier, string logDirectory, int fileSizeLimit, int numberOfFilesPerDayLimit, bool logFilesDailyFolders)
		{
			return new RollingTextWriter(identifier, logDirectory, fileSizeLimit, numberOfFilesPerDayLimit, logFilesDailyFolders);
		}

		/// <summary>
		/// Gets a new rolling log writer from the factory singleton.
		/// </summary>
		/// <param name="identifier">The identifier for a module.  For example Common or DS01.  The identifier is included in the file names.</param>
		public static RollingTextWriter GetRollingTextWriter(string identifier)
		{
			return Instance.GetNewRollingTextWriter(identifier, AppDomain.CurrentDomain.BaseDirectory + @"\Logs", 0, 0, false);
		}

		/// <summary>
		/// Gets a new rolling log writer from the factory singleton.
		/// </summary>
		/// <param name="identifier">The identifier for a module.  For example Common or DS01.  The identifier is included in the file names.</param>
		/// <param name="logDirectory">The directory in which to create the log files.  Sub directories may be created if specified.</param>
		public static RollingTextWriter GetRollingTextWriter(string identifier, string logDirectory)
		{
			return Instance.GetNewRollingTextWriter(identifier, logDirectory, 0, 0, false);
		}

		/// <summary>
		/// Gets a new rolling log writer from the factory singleton.
		/// </summary>
		/// <param name="identifier">The identifier for a module.  For example Common or DS01.  The identifier is included in the file names.</param>
		/// <param name="fileSizeLimit">The maximum size of a log file.  0 will set a default value.</param>
		/// <param name="numberOfFilesPerDayLimit">The maximum number of log files per day period.  0 will set a default value.</param>
		public static RollingTextWriter GetRollingTextWriter(string identifier, int fileSizeLimit, int numberOfFilesPerDayLimit)
		{
			return Instance.GetNewRollingTextWriter(identifier, AppDomain.CurrentDomain.BaseDirectory + @"\Logs", fileSizeLimit, numberOfFilesPerDayLimit, false);
		}

		/// <summary>
		/// Gets a new rolling log writer from the factory singleton.
		/// </summary>
		/// <param name="identifier">The identifier for a module.  For example Common or DS01.  The identifier is included in the file names.</param>
		/// <param name="logDirectory">The directory in which to create the log files.  Sub directories may be created if specified.</param>
		/// <param name="fileSizeLimit">The maximum size of a log file.  0 will set a default value.</param>
		/// <param name="numberOfFilesPerDayLimit">The maximum number of log files per day period.  0 will set a default value.</param>
		public static RollingTextWriter GetRollingTextWriter(string identifier, string logDirectory, int fileSizeLimit, int numberOfFilesPerDayLimit)
		{
			return Instance.GetNewRollingTextWriter(identifier, logDirectory, fileSizeLimit, numberOfFilesPerDayLimit, false);
		}

		/// <summary>
		/// Gets a new rolling log writer from the factory singleton.
		/// </summary>
		/// <param name="identifier">The identifier for a module.  For example Common or DS01.  The identifier is included in the file names.</param>
		/// <param name="logDirectory">The directory in which to create the log files.  Sub directories may be created if specified.</param>
		/// <param name="fileSizeLimit">The maximum size of a log file.  0 will set a default value.</param>
		/// <param name="numberOfFilesPerDayLimit">The maximum number of log files per day period.  0 will set a default value.</param>
		/// <param name="logFilesDailyFolders">A boolean value that specifies if created log files should subdivided into daily subfolders.</param>
		public static RollingTextWriter GetRollingTextWriter(string identifier, string logDirectory, int fileSizeLimit, int numberOfFilesPerDayLimit, bool logFilesDailyFolders)
		{
			return Instance.GetNewRollingTextWriter(identifier, logDirectory, fileSizeLimit, numberOfFilesPerDayLimit, logFilesDailyFolders);
		}
	}
}
