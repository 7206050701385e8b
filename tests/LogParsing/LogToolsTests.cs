/*
 * Tests the LogTools form by running each test body as a program start. Run writes a copy of
 * LogParsingGUI.exe.config with the chosen appSettings values into a new temp folder and runs the
 * body in its own AppDomain on that copy. It returns the copy's path so a test can read back what
 * the form saved. Inside the body, Start opens the form and FormDriver reaches controls by field
 * name. The checks cover loading saved settings, saving them, the command line each tool page
 * builds, and which tools the messaging platform enables.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using LogParsingGUI;
using Xunit;
using static Program.Tests.FormDriver;

namespace LogParsing.Tests
{
    /// <summary>
    /// Drives the real LogTools form through FormDriver. Each run is a program start whose configuration
    /// file is a fresh copy of the program's LogParsingGUI.exe.config, as the program reads and writes it.
    /// </summary>
    [Collection("LogParsing")]
    public class LogToolsTests
    {
        // Runs body in a program start (FormDriver) on a copy of the program's config with the given
        // appSettings (key, value, key, value ...); returns the path of that copy.
        internal static string Run(Action body, params string[] settings)
        {
            // A new folder for each run, named from a GUID in N format (32 hex digits with no
            // hyphens), so runs do not share a config file.
            string dir = Path.Combine(Path.GetTempPath(), "logtools-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string config = Path.Combine(dir, "LogParsingGUI.exe.config");
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogParsingGUI.exe.config"));
            // settings holds key and value pairs. Each key must already have an add element, and
            // each value replaces the one in the copied file.
            for (int i = 0; i < settings.Length; i += 2)
            {
                ((XmlElement)doc.SelectSingleNode("//appSettings/add[@key='" + settings[i] + "']")).SetAttribute("value", settings[i + 1]);
            }
            doc.Save(config);
            // body runs in a separate AppDomain, so it must capture nothing. Anything it throws
            // comes back as an InvalidOperationException carrying the inner exception's text.
            InDomain(config, body);
            return config;
        }

        // The run's folder, which holds its config.
        internal static string Dir
        {
            // Meaningful only inside a Run body, where the domain's configuration file is the
            // run's copy.
            get { return Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile); }
        }

        internal static LogTools Start()
        {
            LogTools form = new LogTools();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads one appSettings value from the saved file after the run has ended.
        /// </summary>
        static string Setting(string config, string key)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(config);
            return ((XmlElement)doc.SelectSingleNode("//appSettings/add[@key='" + key + "']")).GetAttribute("value");
        }

        [Fact]
        public void StartLoadsSavedSettings()
        {
            // Delayed is the saved tool; MsgPending, the page after it, keeps its settings too.
            Run(() =>
            {
                LogTools f = Start();
                // Tool=Delayed makes the Delayed page one of the tabs that are shown.
                Assert.True(Get<TabControl>(f, "ToolsTabs").TabPages.Contains(Get<TabPage>(f, "Delayed")));
                Assert.Equal("/logs/pending", Get<TextBox>(f, "MsgPending_L").Text);
                Assert.Equal("7", Get<TextBox>(f, "MsgPending_pending").Text);
                Assert.True(Get<RadioButton>(f, "MsgPending_u").Checked);
                // MsgPending_uacct "u" checks the MsgPending_u radio button, while the
                // MsgPending_u setting fills the MsgPending_uVal text box.
                Assert.Equal("carol@example.com", Get<TextBox>(f, "MsgPending_uVal").Text);
                Assert.True(Get<CheckBox>(f, "MsgPending_onlyhigh").Checked);
                Assert.True(Get<CheckBox>(Get<Acronyms>(f, "acr"), "debug").Checked);
                Assert.True(Get<CheckBox>(f, "MsgFlow_startdateCheck").Checked);
                // "yes 2024-03-05" both checks the start-date box and sets the picker to 5 March
                // 2024.
                Assert.Equal(new DateTime(2024, 3, 5), Get<DateTimePicker>(f, "MsgFlow_startdate").Value.Date);
            }, "Tool", "Delayed", "MsgPending_L", "/logs/pending", "MsgPending_pending", "7",
               "MsgPending_uacct", "u", "MsgPending_u", "carol@example.com", "MsgPending_onlyhigh", "yes",
               "debug", "yes", "MsgFlow_startdate", "yes 2024-03-05");
        }

        [Fact]
        public void SaveWritesSettings()
        {
            string config = Run(() =>
            {
                LogTools f = Start();
                // Choosing the Pending tool is saved as Tool=MsgPending.
                Click(f, "Pending");
                Get<TextBox>(f, "MsgPending_pending").Text = "5";
                Get<CheckBox>(f, "MsgPending_user").Checked = true;
                Get<RadioButton>(f, "MsgPending_u").Checked = true;
                Get<TextBox>(f, "MsgPending_uVal").Text = "dave@example.com";
                Get<TextBox>(f, "ThreadAnal_OL").Text = "/out/thread";
                Get<CheckBox>(f, "MsgFlow_startdateCheck").Checked = true;
                Get<DateTimePicker>(f, "MsgFlow_startdate").Value = new DateTime(2024, 3, 5);
                Click(f, "saveToolStripMenuItem");
            });
            Assert.Equal("MsgPending", Setting(config, "Tool"));
            Assert.Equal("5", Setting(config, "MsgPending_pending"));
            Assert.Equal("yes", Setting(config, "MsgPending_user"));
            Assert.Equal("u", Setting(config, "MsgPending_uacct"));
            // The address typed in MsgPending_uVal is stored under the key MsgPending_u, and the
            // radio choice under MsgPending_uacct.
            Assert.Equal("dave@example.com", Setting(config, "MsgPending_u"));
            Assert.Equal("/out/thread", Setting(config, "ThreadAnal_OL"));
            Assert.StartsWith("yes ", Setting(config, "MsgFlow_startdate"));
            // The date setting is "yes " followed by the date text, and Substring(4) drops those
            // four characters before parsing.
            Assert.Equal(new DateTime(2024, 3, 5), Convert.ToDateTime(Setting(config, "MsgFlow_startdate").Substring(4)).Date);
        }

        // Settings > Command shows the command line that Run starts.
        static string ShownCommand(LogTools f)
        {
            // The Command window is closed as soon as it is shown, and its comm text is still read
            // afterwards through the comWin field.
            WhenShown<Command>(w => w.Close());
            Click(f, "commandItem");
            return Get<Command>(f, "comWin").comm.Text;
        }

        [Fact]
        public void CommandLineIsBuiltFromTheToolPage()
        {
            Run(() =>
            {
                LogTools f = Start();
                Click(f, "HistoricalStats");
                Get<RadioButton>(f, "HistStats_u").Checked = true;
                Get<TextBox>(f, "HistStats_uVal").Text = "bob@example.com";
                Get<TextBox>(f, "HistStats_L").Text = "/in";
                Get<TextBox>(f, "HistStats_OL").Text = "/out";
                // The arguments come in the order -u, -OL, -L, then "-p e -no_uac" with a trailing
                // space.
                Assert.Equal("HistoricalStats.exe -u \"bob@example.com\" -OL \"/out\" -L \"/in\" -p e -no_uac ", ShownCommand(f));

                Click(f, "Messageflow");
                Get<CheckBox>(f, "MsgFlow_startdateCheck").Checked = true;
                Get<DateTimePicker>(f, "MsgFlow_startdate").Value = new DateTime(2024, 3, 5);
                Get<CheckBox>(f, "MsgFlow_enddateCheck").Checked = true;
                Get<DateTimePicker>(f, "MsgFlow_enddate").Value = new DateTime(2024, 3, 7);
                // -L carries the current directory, and the two dates become a multiday range in
                // yyyyMMdd form: 5 and 7 March 2024 give 20240305-20240307.
                Assert.EndsWith("-L \"" + Environment.CurrentDirectory + "\" -multiday 20240305-20240307 -p e -no_uac ", ShownCommand(f));

                Click(f, "CalSync");
                // Selecting the CalDiff sub-tab is what puts -diff into the CalSync command.
                Get<TabControl>(f, "CalTabControl").SelectTab("CalDiff");
                Get<TextBox>(f, "CalDiff_L").Text = "/cal";
                Get<TextBox>(f, "CalDiff_OL").Text = "/calout";
                Assert.Equal("CalSync.exe -diff -OL \"/calout\" -L \"/cal\" -p e -no_uac ", ShownCommand(f));
            });
        }

        [Fact]
        public void MessagingPlatformEnablesExchangeTools()
        {
            Run(() =>
            {
                LogTools f = Start();
                // These menu items and the MapiCdo page start disabled while the saved platform is
                // GroupWise.
                string[] tools = { "DelayedNotifications", "MapiCdoErrors", "AvailIndex" };
                foreach (string tool in tools)
                {
                    Assert.False(Get<ToolStripMenuItem>(f, tool).Enabled);
                }
                Assert.False(Get<TabPage>(f, "MapiCdo").Enabled);

                // Domino alone leaves Run off on Delayed, the saved tool.
                WhenShown<MsgPlatform>(p => { p.setVal("Domino"); p.Close(); });
                Click(f, "MsgPlatformItem");
                // Under Domino, Run stays disabled while Delayed, the saved tool, is selected.
                Assert.False(Get<Button>(f, "RunButton").Enabled);

                WhenShown<MsgPlatform>(p => { p.setVal("Exchange"); p.Close(); });
                Click(f, "MsgPlatformItem");
                foreach (string tool in tools)
                {
                    Assert.True(Get<ToolStripMenuItem>(f, tool).Enabled);
                }
                Assert.True(Get<TabPage>(f, "MapiCdo").Enabled);
            }, "MsgPlatform", "GroupWise", "Tool", "Delayed");
        }
    }

    /// <summary>
    /// Tests in this collection run one at a time and not alongside other collections, since each
    /// one drives forms in the single test process.
    /// </summary>
    [CollectionDefinition("LogParsing", DisableParallelization = true)]
    public class LogParsingCollection
    {
    }
}
