/*
 * Drives the form's Message Flow page end to end. Each test copies an executable into the shared
 * folder Dir as Messageflow.exe, fills the page's user, log and output fields, clicks Run, then
 * waits for the Run button to come back before checking the console text and which controls are
 * enabled. Dir, Start, Get, Until and Run come from the static imports, so these tests share that
 * folder and form handling. The Collection attribute keeps them from running in parallel with
 * others in that collection, which matters because they change the process's current directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using LogParsingGUI;
using Xunit;
using static LogParsing.Tests.LogToolsTests;
using static Program.Tests.FormDriver;

namespace LogParsing.Tests
{
    /// <summary>
    /// Runs the Message Flow tool page through the real form. The tool is the stand-in (stubs/LogTool)
    /// copied as Messageflow.exe into the folder the form runs in, as the README's start does.
    /// </summary>
    [Collection("LogParsing")]
    public class ToolRunTests
    {
        // Starts the form in the run's folder, with the tool there and a log folder "logs".
        static LogTools StartWithTool()
        {
            string tool = Path.Combine(Dir, "Messageflow.exe");
            // File.Copy without overwrite throws if Messageflow.exe is already there, so each test
            // needs Dir to start without it.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogTool.exe"), tool);
            // A copied file needs the execute bit before the form can start it, and WaitForExit
            // makes sure chmod has finished first.
            Process.Start("chmod", "+x \"" + tool + "\"").WaitForExit();
            Directory.CreateDirectory(Path.Combine(Dir, "logs"));
            Directory.CreateDirectory(Path.Combine(Dir, "out"));
            // This is set before Start, so the form begins in Dir; the asserted console line names
            // the tool without a path.
            Environment.CurrentDirectory = Dir;
            LogTools f = Start();
            // Choosing the -u option and its value yields the -u "…" argument that
            // RunWritesTheReport asserts; MsgFlow_OL becomes the -OL argument.
            Get<RadioButton>(f, "MsgFlow_u").Checked = true;
            Get<TextBox>(f, "MsgFlow_uVal").Text = "alice@example.com";
            Get<TextBox>(f, "MsgFlow_L").Text = Path.Combine(Dir, "logs");
            Get<TextBox>(f, "MsgFlow_OL").Text = Path.Combine(Dir, "out");
            return f;
        }

        /// <summary>
        /// The Run button being enabled again marks the end of any run, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        static void WaitForEnd(LogTools f)
        {
            Until(() => Get<Button>(f, "RunButton").Enabled);
        }

        [Fact]
        public void RunWritesTheReport()
        {
            Run(() =>
            {
                LogTools f = StartWithTool();
                // Only two of the three lines mention the chosen address, so the tool has lines to
                // filter out.
                File.WriteAllLines(Path.Combine(Dir, "logs", "MAGT_01.txt"), new[] { "alice@example.com sent", "bob@example.com sent", "alice@example.com delivered" });
                Get<Button>(f, "RunButton").PerformClick();
                WaitForEnd(f);

                string console = Get<TextBox>(f, "consoleBox").Text;
                Assert.Contains("Messageflow.exe -u \"alice@example.com\" -OL \"" + Path.Combine(Dir, "out") + "\"", console);
                Assert.Contains("Creating file " + Path.Combine(Dir, "out", "Messageflow_report.csv"), console);
                Assert.True(Get<Button>(f, "ViewButton").Enabled);
            });
        }

        [Fact]
        public void FailingRunLeavesBrowseReportsOff()
        {
            Run(() =>
            {
                LogTools f = StartWithTool();
                Get<TextBox>(f, "MsgFlow_L").Text = Path.Combine(Dir, "missing");
                Get<Button>(f, "RunButton").PerformClick();
                WaitForEnd(f);

                // The log folder does not exist, so the tool must report it and exit non-zero, and
                // View must stay disabled.
                Assert.Contains("Error: log folder", Get<TextBox>(f, "consoleBox").Text);
                Assert.False(Get<Button>(f, "ViewButton").Enabled);
                Assert.NotEqual(0, Get<ProcessCaller>(f, "processCaller").GetExitStatus());

                // A tool that cannot be started ends the run too.
                File.Delete(Path.Combine(Dir, "Messageflow.exe"));
                // The new empty file has no content and lacks the execute bit set earlier, so the
                // process cannot start; the form must still return to idle, with Cancel disabled
                // and the tab enabled.
                File.WriteAllText(Path.Combine(Dir, "Messageflow.exe"), "");
                Get<Button>(f, "RunButton").PerformClick();
                WaitForEnd(f);
                Assert.False(Get<Button>(f, "CancelButton").Enabled);
                Assert.True(Get<TabPage>(f, "MsgFlow").Enabled);
            });
        }

        [Fact]
        public void CancelEndsTheRun()
        {
            Run(() =>
            {
                LogTools f = StartWithTool();
                // A log that nobody writes to keeps the tool reading.
                Process.Start("mkfifo", "\"" + Path.Combine(Dir, "logs", "live.txt") + "\"").WaitForExit();
                Get<Button>(f, "RunButton").PerformClick();
                // Waiting until the console names live.txt ensures Cancel is clicked while the
                // tool is blocked on that pipe, not before it starts.
                Until(() => Get<TextBox>(f, "consoleBox").Text.Contains("live.txt"));
                Get<Button>(f, "CancelButton").PerformClick();
                WaitForEnd(f);

                Assert.False(Get<Button>(f, "ViewButton").Enabled);
                Assert.False(Get<Button>(f, "CancelButton").Enabled);
                // No report file shows that cancelling stopped the tool before it wrote any
                // output.
                Assert.False(File.Exists(Path.Combine(Dir, "out", "Messageflow_report.csv")));
            });
        }
    }
}
