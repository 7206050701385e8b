namespace VelneTro.BRK.BRKCommon
{
	using System;
	using System.Collections.Concurrent;
	using System.Diagnostics;
	using System.IO;

	/// <summary>
	/// This class represents a Rolling Text Writer that will automatically rollover to
	/// a new log file based on two different configuration values.  The first is the file
	/// size of the current log file for the day.  The second is the number of log files
	/// per day.
	///
	/// The number of files is limited to 9999 per day.  Once the limit for the day is
	/// reached, further output is written to the most recent log file until the next day
	/// is encountered and the counter is reset.
	/// </summary>
	internal partial class RollingTextWriter : TraceListener
	{
		/// <summary>
		/// Variable to hold the identifier
		/// </summary>
		private string componentIdentifier;

		/// <summary>
		/// Variable to hold the log directory variable
		/// </summary>
		private string logDirectory;

		/// <summary>
		/// Tracks the current date we are writing on
		/// </summary>
		private DateTime currentDate;

		/// <summary>
		/// Tracks the current file number we are writing on
		/// </summary>
		private int currentFileNumber;

		/// <summary>
		/// How large we are allowed to grow the log file
		/// </summary>
		private long fileSizeLimit;

		/// <summary>
		/// How much room we have to spin up log files per day
		/// </summary>
		private int numberOfFilesPerDayLimit;

		/// <summary>
		/// Whether log files are placed in daily subfolders
		/// </summary>
		private bool logFilesDailyFolders;

		/// <summary>
		/// Number of digits in the daily file limit
		/// </summary>
		private int fileNumberSize;

		/// <summary>
		/// A FileStream object to write log information
		/// </summary>
		private FileStream fileStream;

		/// <summary>
		/// A StreamWriter object to write log information
		/// </summary>
		private StreamWriter traceWriter;

		/// <summary>
		/// Thread-safe wrapper around the StreamWriter
		/// </summary>
		private System.IO.TextWriter syncedWriter;

		/// <summary>
		/// Name of the current log file
		/// </summary>
		private string filename = "";

		/// <summary>
		/// Directory of the current log file
		/// </summary>
		private string currentLogDirectory = "";

		/// <summary>
		/// Constructor to create a RollingTextWriter.
		/// </summary>
		/// <param name="componentIdentifier">The identifer to write into the log file name.</param>
		/// <param name="logDirectory">The directory in which to create the log files.</param>
		/// <param name="fileSizeLimit">The size of the log file.</param>
		/// <param name="numberOfFilesPerDayLimit">The number of files a day to allow.</param>
		/// <param name="logFilesDailyFolders">Whether log files are placed in daily subfolders.</param>
		internal RollingTextWriter(string componentIdentifier, string logDirectory, long fileSizeLimit, int numberOfFilesPerDayLimit, bool logFilesDailyFolders)
		{
			this.componentIdentifier = componentIdentifier;
			this.logDirectory = logDirectory;
			// A negative limit becomes 0, which turns off size-based rollover entirely.
			this.fileSizeLimit = fileSizeLimit < 0 ? 0 : fileSizeLimit;
			// Clamped to 1..9999, e.g. 0 becomes 1 and 12000 becomes 9999.
			this.numberOfFilesPerDayLimit = numberOfFilesPerDayLimit < 1 ? 1 : numberOfFilesPerDayLimit > 9999 ? 9999 : numberOfFilesPerDayLimit;
			this.logFilesDailyFolders = logFilesDailyFolders;
			currentFileNumber = 1;
			// Digit count of the clamped limit, e.g. 50 gives 2 and 9999 gives 4.
			fileNumberSize = this.numberOfFilesPerDayLimit.ToString().Length;
			filename = GenerateFilename();
			// Append continues an existing file of the same name; ReadWrite sharing lets other
			// readers open the log while it is being written.
			fileStream = new FileStream(filename, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			traceWriter = new StreamWriter(fileStream);
			traceWriter.AutoFlush = true;
			syncedWriter = TextWriter.Synchronized(traceWriter);
		}

		/// <summary>
		/// Instance Writer method
		/// </summary>
		/// <param name="value">A string value to write into the file.</param>
		public override void Write(string value)
		{
			// Length counts characters, not encoded bytes, so the size check is approximate for
			// non-ASCII text.
			CheckRollover(value.Length);
			syncedWriter.Write(value);
		}

		/// <summary>
		/// Line writer method
		/// </summary>
		/// <param name="value">A string value to write into the file.</param>
		public override void WriteLine(string value)
		{
			CheckRollover(value.Length + 4); // Extra room for the line terminator; may roll over slightly early.
			syncedWriter.WriteLine(value);
		}

		/// <summary>
		/// Checks to see if we have to rollover to a new log or if the current day has ended.
		/// </summary>
		/// <param name="numberOfBytesToAdd">The size of the next write so we can rollover before the write.</param>
		private void CheckRollover(int numberOfBytesToAdd)
		{
			bool rollover = false;
			// A change of day forces a new file and restarts numbering at 1.
			if (currentDate.CompareTo(DateTime.Today) != 0)
			{
				rollover = true;
				currentFileNumber = 1;
			}

			// Size rollover needs all of these: daily limit not yet reached (else writing
			// continues in the last file), a positive limit, a write that would overflow, a
			// non-empty current file, and a write that fits in an empty file. E.g. limit 1000,
			// position 990, 20 bytes rolls over.
			if (currentFileNumber < numberOfFilesPerDayLimit && fileSizeLimit > 0 && fileStream.Position + numberOfBytesToAdd > fileSizeLimit && fileStream.Position > 0 && numberOfBytesToAdd <= fileSizeLimit)
			{
				rollover = true;
				currentFileNumber++;
			}

			if (rollover)
			{
				// The writer flushes into the stream before the stream is disposed.
				traceWriter.Close();
				syncedWriter.Close();
				fileStream.Dispose();

				filename = GenerateFilename();
				// Reopened with the same options as the constructor, so appending and sharing
				// behave identically.
				fileStream = new FileStream(filename, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				traceWriter = new StreamWriter(fileStream);
				traceWriter.AutoFlush = true;
				syncedWriter = TextWriter.Synchronized(traceWriter);
			}
		}

		/// <summary>
		/// Disposes the Stream and StreamWriter objects.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Streams are only closed on explicit disposal, not from a finalizer.
			if (disposing)
			{
				traceWriter.Close();
				syncedWriter.Close();
				fileStream.Dispose();
			}
		}

		public string Filename
		{
			get { return filename; }
		}

		public string CurrentLogDirectory
		{
			get { return currentLogDirectory; }
		}
	}
}
