namespace VelneTro.BRK.BRKCommon
{
	using System;
	using System.IO;

	internal partial class RollingTextWriter
	{
		/// <summary>
		/// Builds the path of today's log file, machine_identifier_yyyyMMdd[_NNN].txt, creating
		/// its directory. With a size limit it resumes at the highest existing file number.
		/// </summary>
		private string GenerateFilename()
		{
			currentDate = DateTime.Today;
			string machineName = Environment.MachineName;
			currentLogDirectory = logDirectory;
			if (logFilesDailyFolders)
			{
				currentLogDirectory = currentLogDirectory + "\\" + currentDate.ToString("yyyyMMdd");
			}
			if (!File.Exists(currentLogDirectory))
			{
				Directory.CreateDirectory(currentLogDirectory);
			}
			string fileNumberString = "";
			if (fileSizeLimit > 0)
			{
				fileNumberString = "_" + currentFileNumber.ToString().PadLeft(fileNumberSize, '0');
			}
			string currentFilename = currentLogDirectory + "\\" + machineName + "_" + componentIdentifier + "_" + currentDate.ToString("yyyyMMdd") + fileNumberString + ".txt";
			if (fileSizeLimit > 0)
			{
				while (File.Exists(currentFilename))
				{
					string nextFilename = currentLogDirectory + "\\" + machineName + "_" + componentIdentifier + "_" + currentDate.ToString("yyyyMMdd") + "_" + (currentFileNumber + 1).ToString().PadLeft(fileNumberSize, '0') + ".txt";
					if (!File.Exists(nextFilename))
					{
						break;
					}
					currentFilename = nextFilename;
					currentFileNumber++;
				}
			}
			return currentFilename;
		}
	}
}
