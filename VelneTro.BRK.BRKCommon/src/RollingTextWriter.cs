/*
 * Writes trace text to a log file that rolls over to a new file when the day changes or, with a
 * size limit, when the next write would push the current file past it. The constructor and
 * CheckRollover both name the file through GenerateFilename and open it for appending with shared
 * read/write access and auto-flush. Write and WriteLine call CheckRollover first, so a roll
 * happens before the text that triggered it is written. Filenames follow
 * machine_identifier_yyyyMMdd.txt, with a zero-padded file number before .txt only when a size
 * limit is set.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace VelneTro.BRK.BRKCommon
{
	public class RollingTextWriter : TraceListener
	{
		private string          filename = "";
		private string          componentIdentifier;
		private string          logDirectory;
		private string          currentLogDirectory = "";
		private DateTime        currentDate;
		private int             currentFileNumber;
		private long            fileSizeLimit;
		private int             numberOfFilesPerDayLimit;
		private bool			logFilesDailyFolders;
		private int             fileNumberSize;

		private FileStream      fileStream;
		private StreamWriter    traceWriter;
		private TextWriter      syncedWriter;

		internal RollingTextWriter(string componentIdentifier, string logDirectory, long fileSizeLimit, int numberOfFilesPerDayLimit, bool logFilesDailyFolders)
		{
			this.componentIdentifier = componentIdentifier;
			this.logDirectory        = logDirectory;
			this.fileSizeLimit       = fileSizeLimit < 0 ? 0 : fileSizeLimit;
			// The per-day file count is held to 1..9999 and sets the number width: a limit of 20
			// gives two digits (_01), 9999 gives four, and 0 becomes 1, so file 1 is the only
			// file.
			this.numberOfFilesPerDayLimit = numberOfFilesPerDayLimit < 1 ? 1 : (numberOfFilesPerDayLimit > 9999 ? 9999 : numberOfFilesPerDayLimit);
			this.logFilesDailyFolders = logFilesDailyFolders;
			this.currentFileNumber   = 1;
			this.fileNumberSize      = this.numberOfFilesPerDayLimit.ToString().Length;
			this.filename = GenerateFilename();
			// Append mode together with the search in GenerateFilename makes a restart continue
			// the newest existing file of the day.
			this.fileStream = new FileStream(filename, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			this.traceWriter = new StreamWriter(this.fileStream);
			this.traceWriter.AutoFlush = true;
			this.syncedWriter = TextWriter.Synchronized(this.traceWriter);
		}

		public override void Write(string value)
		{
			CheckRollover(value.Length);
			syncedWriter.Write(value);
		}

		public override void WriteLine(string value)
		{
			// The extra 4 stands in for the line break in the size estimate; the length counts
			// characters, not encoded bytes.
			CheckRollover(value.Length + 4);
			syncedWriter.WriteLine(value);
		}

		public string Filename
		{
			get{return this.filename;}
		}

		public string CurrentLogDirectory
		{
			get{return this.currentLogDirectory;}
		}

		private string GenerateFilename()
		{
			string machineName;
			string filename;
			string currentFilename;
			string fileNumberString;

			currentDate = DateTime.Today;
			machineName = Environment.MachineName;
			currentLogDirectory = logDirectory;
			if (logFilesDailyFolders)
			{
				// With daily folders, each day's files go into a subfolder named yyyyMMdd under
				// logDirectory.
				currentLogDirectory = currentLogDirectory + "\\" + currentDate.ToString("yyyyMMdd");
			}
			if(!File.Exists(currentLogDirectory))
			{
				Directory.CreateDirectory(currentLogDirectory);
			}
			if (fileSizeLimit > 0)
			{
				fileNumberString = "_" + currentFileNumber.ToString().PadLeft(fileNumberSize,'0');
			}
			else
			{
				fileNumberString = "";
			}
			filename = machineName + "_" + componentIdentifier + "_" + currentDate.ToString("yyyyMMdd") + fileNumberString + ".txt";
			currentFilename = currentLogDirectory + "\\" + filename;
			if (fileSizeLimit > 0)
			{
				// Walks up from the current number while the next numbered file exists and stops
				// at the last file of an unbroken run: if _1 and _2 exist but _3 does not, writing
				// resumes in _2.
				while (File.Exists(currentFilename))
				{
					string nextFilename;
					nextFilename = currentLogDirectory + "\\" + machineName + "_" + componentIdentifier + "_" + currentDate.ToString("yyyyMMdd") + "_" + (currentFileNumber + 1).ToString().PadLeft(fileNumberSize,'0') + ".txt";
					if (File.Exists(nextFilename))
					{
						currentFilename = nextFilename;
						currentFileNumber++;
					}
					else
					{
						break;
					}
				}
			}
			return currentFilename;
		}

		private void CheckRollover(int numberOfBytesToAdd)
		{
			bool needToRollover;

			needToRollover = false;
			// A change of day rolls regardless of size; after the reset, GenerateFilename moves
			// past any files already made for the new day.
			if (currentDate.CompareTo(DateTime.Today) != 0)
			{
				needToRollover = true;
				// A new day starts again at file 1; the old day's file size does not count.
				currentFileNumber = 1;
			}
			else if ((currentFileNumber < numberOfFilesPerDayLimit)
				&& (fileSizeLimit > 0)
				&& ((fileStream.Position + numberOfBytesToAdd) > fileSizeLimit)
				&& (numberOfBytesToAdd <= fileSizeLimit)
				&& (fileStream.Position > 0)
				)
			{

				// With a 1000-byte limit and the stream at 990, a 20-character WriteLine adds 24,
				// so 1014 > 1000 and the writer moves to the next file. There is no roll once the
				// day's file limit is reached, for text longer than the limit itself, or into an
				// empty file; in those cases the text goes into the current file.
				needToRollover = true;
				currentFileNumber++;
			}
			if (needToRollover)
			{
				// The old writers and stream are closed before the next file is opened in their
				// place.
				traceWriter.Close();
				syncedWriter.Close();
				fileStream.Dispose();
				filename = GenerateFilename();
				fileStream = new FileStream(filename, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
				traceWriter = new StreamWriter(fileStream);
				traceWriter.AutoFlush = true;
				syncedWriter = TextWriter.Synchronized(traceWriter);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				traceWriter.Close();
				syncedWriter.Close();
				fileStream.Dispose();
			}
		}
	}
}
