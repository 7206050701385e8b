// Stand-in for the log-parsing tools that LogParsingGUI runs (Messageflow.exe, HistoricalStats.exe,
// NoResponseCheck.exe, Pending.exe, DelayedNotifications.exe, MapiCdoErrors.exe, MDSPushvsPull.exe,
// OutofCoverage.exe, AvailIndex.exe, CalSync.exe): this one program, copied under those names.
// It reads the log files in the -L folder and writes, into the -OL folder (made when missing), a
// report with the number of lines of each file and, with -u <address> or -input <address file>, the
// lines naming each address. Other arguments are accepted and ignored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace LogTool
{
    /// <summary>
    /// A flag followed by nothing, or by another argument starting with '-', gets an empty value.
    /// Addresses are matched anywhere in a line, ignoring case. The exit code is 0 on success or
    /// -help, 2 when the log folder is missing, and 1 when the report cannot be written.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith("-"))
                {
                    bool hasValue = i + 1 < args.Length && !args[i + 1].StartsWith("-");
                    options[args[i].Substring(1)] = hasValue ? args[++i] : "";
                }
            }
            if (options.ContainsKey("help"))
            {
                Console.WriteLine("Usage: " + name + ".exe -L <log folder> -OL <output folder> [-u <address> | -u all | -input <address file>] [options]");
                Console.WriteLine("Counts the lines of each log file in the log folder, and the lines naming each address,");
                Console.WriteLine("and writes them to " + name + "_report.csv in the output folder.");
                return 0;
            }

            string logFolder = options.ContainsKey("L") ? options["L"] : Environment.CurrentDirectory;
            string outFolder = options.ContainsKey("OL") ? options["OL"] : Environment.CurrentDirectory;
            if (!Directory.Exists(logFolder))
            {
                Console.Error.WriteLine("Error: log folder " + logFolder + " does not exist.");
                return 2;
            }
            List<string> users = new List<string>();
            if (options.ContainsKey("u") && options["u"] != "all")
            {
                users.Add(options["u"]);
            }
            if (options.ContainsKey("input"))
            {
                foreach (string line in File.ReadAllLines(options["input"]))
                {
                    if (line.Trim() != "")
                    {
                        users.Add(line.Trim());
                    }
                }
            }

            List<string> report = new List<string>();
            report.Add("file,lines" + (users.Count > 0 ? ",user,user lines" : ""));
            string[] files = Directory.GetFiles(logFolder);
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                Console.WriteLine("Reading " + file);
                string[] lines = File.ReadAllLines(file);
                if (users.Count == 0)
                {
                    report.Add(Path.GetFileName(file) + "," + lines.Length);
                }
                foreach (string user in users)
                {
                    int count = 0;
                    foreach (string line in lines)
                    {
                        if (line.IndexOf(user, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            count++;
                        }
                    }
                    report.Add(Path.GetFileName(file) + "," + lines.Length + "," + user + "," + count);
                }
            }

            string reportFile = Path.Combine(outFolder, name + "_report.csv");
            Console.WriteLine("Creating file " + reportFile);
            try
            {
                Directory.CreateDirectory(outFolder);
                File.WriteAllLines(reportFile, report.ToArray());
            }
            catch (Exception e)
            {
                Console.WriteLine("Could not create output file " + reportFile + ": " + e.Message);
                return 1;
            }
            Console.WriteLine(files.Length + " log file(s) read.");
            return 0;
        }
    }
}
