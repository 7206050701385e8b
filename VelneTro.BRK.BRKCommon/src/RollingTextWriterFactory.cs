/*
 * Builds RollingTextWriter instances for Logger and fills in defaults for whatever the caller
 * leaves out. The static GetRollingTextWriter overloads all go through the replaceable Instance
 * and its virtual GetNewRollingTextWriter, so a subclass set as Instance can supply other writers.
 * Without an explicit directory, logs go to a Logs folder under the application base directory.
 * Without limits, size and count are 0, which the writer reads as no size limit and one unnumbered
 * file per day, and daily folders stay off unless the last overload asks for them.
 */
using System;

namespace VelneTro.BRK.BRKCommon
{
	public class RollingTextWriterFactory
	{
		private static RollingTextWriterFactory instance = null;

		public static RollingTextWriterFactory	Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new RollingTextWriterFactory();
				}
				return instance;
			}
			set
			{
				instance = value;
			}
		}

		protected RollingTextWriterFactory()
		{
		}

		/// <summary>
		/// The int size limit widens to the writer's long; the writer turns a negative size into 0
		/// and holds the count to 1..9999.
		/// </summary>
		public virtual RollingTextWriter GetNewRollingTextWriter(string identifier, string logDirectory, int fileSizeLimit, int numberOfFilesPerDayLimit, bool logFilesDailyFolders)
		{
			RollingTextWriter newTextWriter = new RollingTextWriter(identifier, logDirectory, fileSizeLimit, numberOfFilesPerDayLimit, logFilesDailyFolders);

			return newTextWriter;
		}

		public static RollingTextWriter GetRollingTextWriter(string identifier)
		{
			return Instance.GetNewRollingTextWriter(identifier, AppDomain.CurrentDomain.BaseDirectory + "\\Logs", 0, 0, false);
		}

		public static RollingTextWriter GetRollingTextWriter(string identifier, string logDirectory)
		{
			return Instance.GetNewRollingTextWriter(identifier, logDirectory, 0, 0, false);
		}

		public static RollingTextWriter GetRollingTextWriter(string identifier, int fileSizeLimit, int numberOfFilesPerDayLimit)
		{
			return Instance.GetNewRollingTextWriter(identifier, AppDomain.CurrentDomain.BaseDirectory + "\\Logs", fileSizeLimit, numberOfFilesPerDayLimit, false);
		}

		public static RollingTextWriter GetRollingTextWriter(string identifier, string logDirectory, int fileSizeLimit, int numberOfFilesPerDayLimit)
		{
			return Instance.GetNewRollingTextWriter(identifier, logDirectory, fileSizeLimit, numberOfFilesPerDayLimit, false);
		}

		public static RollingTextWriter GetRollingTextWriter(string identifier, string logDirectory, int fileSizeLimit, int numberOfFilesPerDayLimit, bool logFilesDailyFolders)
		{
			return Instance.GetNewRollingTextWriter(identifier, logDirectory, fileSizeLimit, numberOfFilesPerDayLimit, logFilesDailyFolders);
		}
	}
}
