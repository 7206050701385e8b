/*
 * Builds the path of the current log file: machine_component_yyyyMMdd.txt, with a zero-padded
 * _number before .txt when a size limit is set. The file lies in the log directory, or in a
 * yyyyMMdd subfolder of it, which is created. Today's date and that folder are stored in fields
 * along the way.
 */
namespace VelneTro.BRK.BRKCommon
{
	using System;
	using System.IO;

	internal partial class RollingTextWriter
	{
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
				// Ends on the highest number in an unbroken run of existing files, so writing
				// carries on there. With _001 and _002 present and the number at 1, this returns
				// _002 and leaves the number at 2.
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
	}
}
