/*
 * Keeps the form's settings in the appSettings file, restores them at start-up, and turns the
 * selected tool page's controls into a command line for an external executable. SaveConfig and
 * LoadConfig share a "yes <value>" encoding for optional dates and formats, and both walk the
 * pages of tempTabControl, ToolsTabs and CalTabControl. LoadConfig also moves the saved tool page
 * into ToolsTabs and sets Currtab and CurrTabCtrl, which Command and the run button read. RunCmd
 * starts the tool through ProcessCaller, streams its output into consoleBox and locks the page
 * until a completion, cancel or failure event unlocks it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LogParsingGUI
{
    public partial class LogTools : Form
    {
        /// <summary>
        /// Writes every persisted value into config and saves it. An optional setting is stored as
        /// "yes " followed by its control's value when its checkbox is ticked, and as an empty
        /// string when it is not; LoadConfig parses that form back. Each indexer needs its key to
        /// exist already in appSettings, since a missing key gives a null entry and a
        /// NullReferenceException on Value.
        /// </summary>
        private void SaveConfig()
        {
            // The date goes through DateTime.ToString, so it is written in the current culture's
            // format; Convert.ToDateTime in LoadConfig reads it back with that same culture.
            if (MsgFlow_startdateCheck.Checked == true)
                config.AppSettings.Settings["MsgFlow_startdate"].Value = "yes " + MsgFlow_startdate.Value.ToString();
            if (MsgFlow_startdateCheck.Checked == false)
                config.AppSettings.Settings["MsgFlow_startdate"].Value = "";
            if (MsgFlow_enddateCheck.Checked == false)
                config.AppSettings.Settings["MsgFlow_enddate"].Value = "";
            if (MsgFlow_enddateCheck.Checked == true)
                config.AppSettings.Settings["MsgFlow_enddate"].Value = "yes " + MsgFlow_enddate.Value.ToString();
            if (MsgFlow_dateformatCheck.Checked == true)
                config.AppSettings.Settings["MsgFlow_dateformat"].Value = "yes " + MsgFlow_dateformat.SelectedItem.ToString();
            if (MsgFlow_dateformatCheck.Checked == false)
                config.AppSettings.Settings["MsgFlow_dateformat"].Value = "";
            // The end time is rewritten only while the start time is ticked. When the start time
            // is unticked, the stored end time keeps its old value, and LoadConfig never reads it
            // in that case because it reads the end time only inside the start-time branch.
            if (MsgPending_starttimeCheck.Checked == true)
            {
                config.AppSettings.Settings["MsgPending_starttime"].Value = "yes " + MsgPending_starttime.Value.ToString();
                if (MsgPending_endtimeCheck.Checked == true)
                {
                    config.AppSettings.Settings["MsgPending_endtime"].Value = "yes " + MsgPending_endtime.Value.ToString();

                }
                else
                {
                    config.AppSettings.Settings["MsgPending_endtime"].Value = "";
                }
            }
            if (MsgPending_starttimeCheck.Checked == false)
                config.AppSettings.Settings["MsgPending_starttime"].Value = "";

            // RefreshSection makes later reads through ConfigurationSettings.AppSettings see the
            // saved values instead of cached ones. The same save-and-refresh pair follows each
            // later group, so each group is on disk as soon as its step finishes.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            SaveTextBoxes(acr);
            SaveCheckBoxes(acr);
            SaveTextBoxes(defaultWin);
            // Currtab names the tool page the user chose; LoadConfig reads this key back to decide
            // which page to move into ToolsTabs.
            config.AppSettings.Settings["Tool"].Value = Currtab;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            // Pages are saved from both tempTabControl and ToolsTabs because a tool page sits in
            // one or the other depending on which tool is current. The console, MainPg and
            // Calendar pages are skipped, and the calendar sub-pages are saved through
            // CalTabControl below.
            foreach (TabPage i in this.tempTabControl.Controls)
            {
                if (i.Name != "console" && i.Name != "MainPg" && i.Name != "Calendar")
                {
                    SaveTextBoxes(i);
                    SaveCheckBoxes(i);

                    if (i != null)
                    {
                        SaveGroupBox(i);
                    }

                }
            }

            foreach (TabPage i in this.ToolsTabs.Controls)
            {
                if (i.Name != "console" && i.Name != "MainPg" && i.Name != "Calendar")
                {
                    SaveTextBoxes(i);
                    SaveCheckBoxes(i);
                    SaveGroupBox(i);

                }
            }

            foreach (TabPage i in this.CalTabControl.Controls)
            {
                SaveTextBoxes(i);
                SaveCheckBoxes(i);

            }
            // Only the selected calendar sub-page's name is kept; LoadConfig reselects it only
            // when it is CalParse or CalDiff.
            config.AppSettings.Settings["CalSyncUsage"].Value = CalTabControl.SelectedTab.Name;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");

            // The name of the ticked radio button in msg becomes MsgPlatform. When none is ticked,
            // the old value stays. LoadConfig passes this name to msg.setVal.
            foreach (Control i in msg.Controls)
            {
                if (i is RadioButton)
                {
                    RadioButton r = i as RadioButton;
                    if (r.Checked)
                    {
                        config.AppSettings.Settings["MsgPlatform"].Value = r.Name;
                        config.Save(ConfigurationSaveMode.Modified);
                        ConfigurationManager.RefreshSection("appSettings");
                    }
                }
            }

            // Each ticked button writes its own word. With neither ticked, the key keeps its
            // previous value.
            if (MdsServices_pull.Checked)
            {
                config.AppSettings.Settings["MdsServices_type"].Value = "pull";
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }

            if (MdsServices_push.Checked)
            {
                config.AppSettings.Settings["MdsServices_type"].Value = "push";
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");

            }

        }

        /// <summary>
        /// Restores the group boxes of one tab page. The setting named after the tab plus "_uacct"
        /// is split on spaces, and its first word picks the radio button whose name ends with it;
        /// for example, a stored "_all" ticks a button named "X_all". Each text box reads the
        /// setting whose key is its own name minus the last three characters. The "_uacct" key must
        /// exist, because a null setting makes Split throw.
        /// </summary>
        private void LoadGroupBox(TabPage tab)
        {
            foreach (Control i in tab.Controls)
            {
                if (i is GroupBox)
                {
                    string[] uacct = ConfigurationSettings.AppSettings[tab.Name + "_uacct"].Split(' ');

                    foreach (Control j in i.Controls)
                    {
                        if (j is RadioButton && j.Name.EndsWith(uacct[0])) (j as RadioButton).Checked = true;
                        if (j is TextBox)
                        {
                            // Substring needs a name of at least three characters. The rest of the
                            // name is the appSettings key, so renaming a box changes which key it
                            // reads.
                            string optText = j.Name.Substring(0, j.Name.Length - 3);
                            j.Text = ConfigurationSettings.AppSettings[optText];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores the form from appSettings in this order: the shared boxes, the optional dates,
        /// the current tool page, the calendar sub-page, the push or pull choice and the platform.
        /// Each lookup that is then used with Equals, Length or Split needs its key present, since
        /// a missing key returns null.
        /// </summary>
        private void LoadConfig()
        {

            LoadAcrBoxes(acr);
            LoadCheckBoxes(acr);
            LoadTextBoxes(defaultWin);
            // A stored "yes <date text>" passes the "yes" test, ticks and enables the picker, and
            // Substring(4) skips "yes " so only the date text is parsed. A value of exactly "yes"
            // ticks the box but leaves the picker's value alone, because its length is not more
            // than four.
            if (!ConfigurationSettings.AppSettings["MsgFlow_startdate"].Equals(""))
                if (ConfigurationSettings.AppSettings["MsgFlow_startdate"].Length > 2 && ConfigurationSettings.AppSettings["MsgFlow_startdate"].Substring(0, 3) == "yes")
                {
                    MsgFlow_startdateCheck.Checked = true;
                    MsgFlow_startdate.Enabled = true;
                    if (ConfigurationSettings.AppSettings["MsgFlow_startdate"].Length > 4)
                    {
                        MsgFlow_startdate.Value = Convert.ToDateTime(ConfigurationSettings.AppSettings["MsgFlow_startdate"].Substring(4));
                    }

                }
            if (!ConfigurationSettings.AppSettings["MsgFlow_enddate"].Equals(""))
                if (ConfigurationSettings.AppSettings["MsgFlow_enddate"].Length > 2 && ConfigurationSettings.AppSettings["MsgFlow_enddate"].Substring(0, 3) == "yes")
                {
                    MsgFlow_enddateCheck.Checked = true;
                    MsgFlow_enddate.Enabled = true;
                    if (ConfigurationSettings.AppSettings["MsgFlow_enddate"].Length > 4)
                    {
                        MsgFlow_enddate.Value = Convert.ToDateTime(ConfigurationSettings.AppSettings["MsgFlow_enddate"].Substring(4));
                    }
                }
            if (!ConfigurationSettings.AppSettings["MsgFlow_dateformat"].Equals(""))
                if (ConfigurationSettings.AppSettings["MsgFlow_dateformat"].Length > 2 && ConfigurationSettings.AppSettings["MsgFlow_dateformat"].Substring(0, 3) == "yes")
                {
                    MsgFlow_dateformatCheck.Checked = true;
                    MsgFlow_dateformat.Enabled = true;
                    if (ConfigurationSettings.AppSettings["MsgFlow_dateformat"].Length > 4)
                    {
                        MsgFlow_dateformat.SelectedItem = ConfigurationSettings.AppSettings["MsgFlow_dateformat"].Substring(4);
                    }
                }
            if (!ConfigurationSettings.AppSettings["MsgPending_starttime"].Equals(""))
                if (ConfigurationSettings.AppSettings["MsgPending_starttime"].Length > 2 && ConfigurationSettings.AppSettings["MsgPending_starttime"].Substring(0, 3) == "yes")
                {
                    MsgPending_starttimeCheck.Checked = true;
                    MsgPending_starttime.Enabled = true;
                    // The end-time checkbox is enabled only once a start time is restored, and the
                    // end time is read only inside this branch.
                    MsgPending_endtimeCheck.Enabled = true;
                    if (ConfigurationSettings.AppSettings["MsgPending_starttime"].Length > 4)
                    {
                        MsgPending_starttime.Value = Convert.ToDateTime(ConfigurationSettings.AppSettings["MsgPending_starttime"].Substring(4));
                    }
                    if (ConfigurationSettings.AppSettings["MsgPending_endtime"].Length > 2 && ConfigurationSettings.AppSettings["MsgPending_endtime"].Substring(0, 3) == "yes")
                    {
                        MsgPending_endtimeCheck.Checked = true;
                        MsgPending_endtime.Enabled = true;
                        if (ConfigurationSettings.AppSettings["MsgPending_endtime"].Length > 4)
                        {
                            MsgPending_endtime.Value = Convert.ToDateTime(ConfigurationSettings.AppSettings["MsgPending_endtime"].Substring(4));
                        }
                    }
                }
            // Currtab becomes whatever the Tool key holds; Command, button1_Click and the platform
            // checks below all branch on it.
            Currtab = ConfigurationSettings.AppSettings["Tool"];
            // A copy is walked, as the saved page moves out of tempTabControl below; MsgFlow, which
            // moves in, is added to it.
            foreach (Control i in new System.Collections.ArrayList(this.tempTabControl.Controls) { MsgFlow })
            {
                if (i.Name != "console" && i.Name != "MainPg" && i.Name != "Calendar")
                {
                    LoadTextBoxes(i);
                    LoadCheckBoxes(i);

                    if (i is TabPage)
                    {
                        LoadGroupBox(i as TabPage);
                    }
                }
                // Only a page whose name matches the saved tool is moved. MsgFlow is never taken
                // as the match, because it is the page that moves out of ToolsTabs in exchange;
                // when Tool is MsgFlow, nothing moves and CurrTabCtrl is not set here. Console is
                // removed and added back so it stays the last page after the new one.
                try
                {
                    if (i.Name == Currtab && i.Name != "MsgFlow")
                    {
                        CurrTabCtrl = i;
                        RunButton.Enabled = true;
                        this.ToolsTabs.Controls.Remove(console);
                        this.ToolsTabs.Controls.Add(i);
                        this.ToolsTabs.Controls.Remove(MsgFlow);
                        this.tempTabControl.Controls.Add(MsgFlow);
                        this.ToolsTabs.Controls.Add(console);
                    }
                }
                catch (Exception ex)
                {
                    // An exception while moving a page is written to standard output, and the loop
                    // goes on with the next page.
                    Console.WriteLine(ex.StackTrace);
                }
            }

            // These pages are loaded after the move, so the page that just moved in is loaded a
            // second time from the same settings.
            foreach (TabPage i in this.ToolsTabs.Controls)
            {
                if (i.Name != "console" && i.Name != "MainPg" && i.Name != "Calendar")
                {
                    LoadTextBoxes(i);
                    LoadCheckBoxes(i);
                    LoadGroupBox(i);
                }
            }
            foreach (TabPage i in this.CalTabControl.Controls)
            {
                LoadTextBoxes(i);
                LoadCheckBoxes(i);
            }

            // Any other stored name leaves the calendar selection as it is.
            string calStr = ConfigurationSettings.AppSettings["CalSyncUsage"];
            if (calStr == "CalParse" || calStr == "CalDiff")
                CalTabControl.SelectTab(calStr);

            RunButtonEnable();

            if (ConfigurationSettings.AppSettings["MdsServices_type"] == "pull")
            {
                MdsServices_pull.Checked = true;
            }

            if (ConfigurationSettings.AppSettings["MdsServices_type"] == "push")
            {
                MdsServices_push.Checked = true;
            }

            // The platform buttons are set from the stored radio-button name before the checks
            // below ask msg which platform is selected.
            msg.setVal(ConfigurationSettings.AppSettings["MsgPlatform"]);
            // Without Exchange selected, the controls named Delayed, MapiCdo and UserAct and three
            // related boxes are disabled and show the warning text. The run button is also turned
            // off when one of those three tools is current.
            if (!msg.getExchangeSelect())
            {
                DelayedNotifications.Enabled = false;
                MapiCdoErrors.Enabled = false;
                AvailIndex.Enabled = false;
                Delayed.Enabled = false;
                MapiCdo.Enabled = false;
                UserAct.Enabled = false;
                DelayWarning.Text = warning;
                UserActWarning.Text = warning;
                mapiCdoWarning.Text = warning;
                if (Currtab == "Delayed" || Currtab == "MapiCdo" || Currtab == "UserAct")
                {
                    RunButton.Enabled = false;
                }
            }
            // With neither Domino nor Exchange selected, the calendar sub-pages are disabled, and
            // the run button is turned off if Calendar is current.
            if (!msg.getDominoSelect() && !msg.getExchangeSelect())
            {
                CalParse.Enabled = false;
                CalDiff.Enabled = false;
                CalSync.Enabled = false;
                CalParseWarning.Text = Calwarning;
                CalDiffWarning.Text = Calwarning;
                if (Currtab == "Calendar")
                {
                    RunButton.Enabled = false;
                }
            }
            // The change flags are cleared only after every control has been filled, so the form
            // starts out marked unchanged.
            ToolsTabs.SelectTab("MainPg");
            ConfigChange = false;
            acr.SetChange(false);
            msg.SetChange(false);
            defaultWin.SetChange(false);
        }

        /// <summary>
        /// Appends the arguments for one control of a tool page to command and returns the result.
        /// Command calls it for each child control in collection order, so the order of controls on
        /// the page decides the order of arguments. Names are read as "&lt;page&gt;_&lt;flag&gt;",
        /// and the part after the first underscore is the flag. A text box without an underscore,
        /// or a ticked radio button or check box without one, makes a[1] throw
        /// IndexOutOfRangeException.
        /// </summary>
        private string CommandControls_Args(Control subctrl, string command)
        {

            if (subctrl is TextBox)
            {
                TextBox subctrlTextBox = subctrl as TextBox;
                string[] a = subctrl.Name.Split('_');
                // For a box named "Usage_L" holding " C:\logs ", this adds -L "C:\logs" followed
                // by a space. The OL box also records its path in OutReportsPath.
                if (subctrlTextBox.Text != "")
                {
                    command += (@"-" + a[1] + @" """ + subctrl.Text.Trim() + @""" ");
                    if (a[1] == "OL")
                    {
                        OutReportsPath = subctrl.Text.Trim();
                    }
                }

                // An empty L or OL box falls back to the default input or output path from
                // defaultWin. OutReportsPath takes the default output path even when that path is
                // empty, and in that case no -OL argument is added.
                if (subctrlTextBox.Text == "")
                {

                    if (a[1] == "L" && defaultWin.getInText() != "")
                    {
                        command += (@"-L """ + defaultWin.getInText() + @""" ");
                    }
                    if (a[1] == "OL")
                    {
                        if (defaultWin.getOutText() != "")
                        {
                            command += (@"-OL """ + defaultWin.getOutText() + @""" ");
                        }
                        OutReportsPath = defaultWin.getOutText();
                    }
                }
            }
            // Only MsgPending turns its time pickers into an argument, and only through the start
            // picker. With the end picker enabled, the result is "-time <start>-<end> ", joined by
            // a dash with no space; with it disabled, the result is "-time <start> ". The pickers'
            // Text is used, so their display format decides the argument's form.
            if ((subctrl is DateTimePicker) && Currtab == "MsgPending")
            {
                DateTimePicker dtp = subctrl as DateTimePicker;
                if (dtp.Enabled)
                {
                    // An ArgumentOutOfRangeException here is written to standard output instead of
                    // stopping the command build.
                    try
                    {
                        if (dtp.Name == "MsgPending_starttime")
                        {
                            command += @"-time " + MsgPending_starttime.Text;
                            if (MsgPending_endtime.Enabled)
                            {
                                command += @"-" + MsgPending_endtime.Text + " ";
                            }
                            else
                            {
                                command += " ";
                            }
                        }
                    }
                    catch (System.ArgumentOutOfRangeException ex)
                    {
                        Console.WriteLine(ex.StackTrace);
                    }
                }
            }
            // freqCheck is local to this call. It only stops the freq check box from also adding a
            // generic "-freq" flag below, and it does not carry over between controls.
            bool freqCheck = false;
            // A ticked radio button directly on the page adds "-type push " or "-type pull " when
            // the part after its first underscore is that word. Other ticked radio buttons add
            // nothing here.
            if (subctrl is RadioButton && (subctrl as RadioButton).Checked)
            {
                string[] a = subctrl.Name.Split('_');
                if (a[1] == "push" || a[1] == "pull")
                {
                    command += (@"-type " + a[1] + @" ");
                }
            }
            // Inside a group box, the ticked radio button picks the user selection. A name ending
            // "_input" adds -input with the text of each box in the group whose name contains the
            // radio button's name. A name ending "_all" adds "-u all ". Any other name adds -u
            // with each matching box's text, so several matching boxes each add their own
            // argument.
            if (subctrl is GroupBox)
            {
                foreach (Control subsubctrl in subctrl.Controls)
                {
                    if (subsubctrl is RadioButton && (subsubctrl as RadioButton).Checked)
                    {
                        if (subsubctrl.Name.EndsWith("_input"))
                        {
                            foreach (Control subsubsubctrl in subctrl.Controls)
                            {
                                if (subsubsubctrl is TextBox && subsubsubctrl.Name.Contains(subsubctrl.Name))
                                {
                                    command += (@"-input """ + subsubsubctrl.Text.Trim() + @""" ");
                                }
                            }
                        }
                        else if (subsubctrl.Name.EndsWith("_all"))
                        {
                            command += "-u all ";
                        }
                        else
                        {
                            foreach (Control subsubsubctrl in subctrl.Controls)
                            {
                                if (subsubsubctrl is TextBox && subsubsubctrl.Name.Contains(subsubctrl.Name))
                                {
                                    command += (@"-u """ + subsubsubctrl.Text.Trim() + @""" ");
                                }
                            }
                        }
                    }
                }
            }
            // Check boxes whose names end in "Check" are skipped here; the MsgFlow date boxes that
            // follow that naming are handled in Command.
            if (subctrl is CheckBox && !subctrl.Name.EndsWith("Check"))
            {
                CheckBox subctrlCheck = subctrl as CheckBox;
                if (subctrlCheck.Checked)
                {
                    string[] a = subctrl.Name.Split('_');
                    if (a[1] == "freq")
                    {
                        freqCheck = true;
                        // Usage_t is read for any ticked check box whose flag part is freq, on
                        // whatever page it sits. Usage_t needs a selected item, or ToString
                        // throws.
                        command += (@"-t " + Usage_t.SelectedItem.ToString() + @" ");
                    }
                    if (a[1] == "user")
                    {
                        freqCheck = true;
                        command += (@"-output user ");
                    }
                    else if (!freqCheck)
                    {
                        command += (@"-" + a[1] + @" ");
                    }
                }
            }
            return command;
        }

        /// <summary>
        /// Builds the full argument string for the current tool. The order is the page's own
        /// controls, then the MsgFlow date range, the shared acr boxes, the debug option, the
        /// platform code and the UAC switch. When Currtab is "Calendar", the selected calendar
        /// sub-page is used; any other value uses CurrTabCtrl, which must not be null.
        /// </summary>
        private string Command()
        {
            string command = "";

            if (Currtab == "Calendar")
            {
                foreach (Control ctrl1 in CalTabControl.SelectedTab.Controls)
                {
                    command = CommandControls_Args(ctrl1, command);
                }

            }
            else
            {
                foreach (Control ctrl1 in CurrTabCtrl.Controls)
                {
                    command = CommandControls_Args(ctrl1, command);
                }

            }

            // The start and end parts together form one "-multiday <start>-<end> " argument. With
            // only the start ticked, it ends as "-multiday <start> ". With only the end ticked, or
            // with the start later than the end, the fixed start 19700101 is used, giving
            // "-multiday 19700101-<end> ". The end text loses its dashes and first character the
            // same way as the start text.
            if (Currtab == "MsgFlow")
            {
                if (MsgFlow_startdateCheck.Checked)
                {
                    if (MsgFlow_enddateCheck.Checked && MsgFlow_startdate.Value > MsgFlow_enddate.Value)
                    {
                        command += "-multiday 19700101";
                    }
                    else
                    {
                        string startDate = MsgFlow_startdate.Text.Replace("-", "");
                        // The picker text has its dashes removed and its first character dropped
                        // before it becomes the -multiday start value. The format starts with a
                        // space, so a text of " 2024-01-05" becomes " 20240105" and then "20240105".
                        command += @"-multiday " + startDate.Substring(1);

                    }
                }

                // This space closes the start-only form, because the start branch above adds none.
                if (MsgFlow_enddateCheck.Checked == false && MsgFlow_startdateCheck.Checked == true)
                {
                    command += " ";
                }
                if (MsgFlow_enddateCheck.Checked)
                {
                    if (MsgFlow_startdateCheck.Checked == false)
                    {
                        command += "-multiday 19700101";
                    }
                    string endDate = MsgFlow_enddate.Text.Replace("-", "");
                    command += (@"-" + endDate.Substring(1) + @" ");

                }
                // Adds "-mailDateFormat <item> ". A ticked box with no item selected makes
                // SelectedItem.ToString throw.
                if (MsgFlow_dateformatCheck.Checked)
                {
                    command += "-mailDateFormat ";
                    command += (MsgFlow_dateformat.SelectedItem.ToString() + @" ");

                }

            }

            // Shared values from the acr page are added only for the tools that take them, and a
            // box is skipped when it is empty or its text is drawn in the InactiveCaption colour.
            // agent goes to Delayed, HistStats, MapiCdo, MsgFlow, MsgPending and UserAct, and to
            // Calendar only for CalParse. dispatcher goes to HistStats, MsgFlow and Usage, MDS to
            // MdsServices and ThreadAnal, and router only to MsgFlow.
            foreach (Control i in acr.Controls)
            {
                if (i is GroupBox && i.Name == "AcrsBox")
                {
                    foreach (Control j in i.Controls)
                    {
                        if (j is TextBox)
                        {
                            TextBox k = j as TextBox;

                            if (k.Text != "" && k.ForeColor != SystemColors.InactiveCaption)
                            {
                                if (j.Name == "agent")
                                {
                                    if (Currtab == "Delayed" || Currtab == "HistStats" || Currtab == "MapiCdo" || Currtab == "MsgFlow" || Currtab == "MsgPending" || Currtab == "UserAct")
                                    {
                                        command += (@"-" + j.Name + @" """ + j.Text.Trim() + @""" ");

                                    }
                                    if (Currtab == "Calendar" && CalTabControl.SelectedTab == CalParse)
                                    {
                                        command += (@"-" + j.Name + @" """ + j.Text.Trim() + @""" ");

                                    }
                                }
                                if (j.Name == "dispatcher")
                                {
                                    if (Currtab == "HistStats" || Currtab == "MsgFlow" || Currtab == "Usage")
                                    {
                                        command += (@"-" + j.Name + @" """ + j.Text.Trim() + @""" ");

                                    }
                                }
                                if (j.Name == "MDS")
                                {
                                    if (Currtab == "MdsServices" || Currtab == "ThreadAnal")
                                    {
                                        command += (@"-" + j.Name + @" """ + j.Text.Trim() + @""" ");

                                    }
                                }
                                if (j.Name == "router" && Currtab == "MsgFlow")
                                {
                                    command += (@"-" + j.Name + @" """ + j.Text.Trim() + @""" ");
                                }
                            }
                        }
                    }

                }
                // The debug group adds -debug with the file box's text only when its check box is
                // ticked. If the group has several boxes of one kind, the last one in the group
                // decides.
                if (i is GroupBox && i.Name == "debugBox")
                {
                    string debugFile = "";
                    bool debugcheck = false;
                    foreach (Control j in i.Controls)
                    {
                        if (j is TextBox)
                            debugFile = j.Text.Trim();
                        if (j is CheckBox)
                            debugcheck = (j as CheckBox).Checked;
                    }
                    if (debugcheck) command += "-debug \"" + debugFile + "\" ";
                }

            }
            // Exchange is tested before Domino, so if both report selected, only "-p e " is added.
            // With neither selected, the code g is used.
            if (msg.getExchangeSelect())
            {
                command += "-p e ";
            }
            else if (msg.getDominoSelect())
            {
                command += "-p d ";
            }
            else
            {
                command += "-p g ";
            }
            // Exactly one of -uac or -no_uac is added, following the menu item's check state.
            if (useUACPathsItem.Checked == true)
                command += "-uac ";
            if (useUACPathsItem.Checked == false)
                command += "-no_uac ";
            return command;
        }

        /// <summary>
        /// Handles the run button. The executable comes from msgbubble.GetToolMsg for the current
        /// tab. A calendar run is prefixed with -parse for the CalParse sub-page, or with -diff for
        /// any other sub-page. The run uses mode 0 of RunCmd, which locks the page until the
        /// process ends.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            string tool = msgbubble.GetToolMsg(Currtab);
            string command;
            if (CurrTabCtrl == Calendar)
            {
                if (CalTabControl.SelectedTab == CalParse)
                {
                    command = "-parse " + Command();
                }
                else
                {
                    command = "-diff " + Command();
                }

            }
            else
            {
                command = Command();
            }
            // The time order is checked only for MsgPending, when the end time is in use. The
            // command has already been built, but it does not run when the order is wrong.
            if (Currtab == "MsgPending" && MsgPending_endtime.Enabled && MsgPending_endtime.Value < MsgPending_starttime.Value)
            {
                string message = "The stopping time of the query cannot be less than the starting time.";
                MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                RunCmd(tool, command, 0);

        }

        /// <summary>
        /// Starts exe with arg through a new ProcessCaller, which replaces the field that
        /// processCompletedOrCanceled later reads. Modes 0 and 1 check that exe exists, echo the
        /// command line and stream output to the console; only mode 0 also locks the buttons and
        /// page and wires the completion, cancel and failure handlers. Mode 2 starts exe at once,
        /// with no check, echo or output handling. Any other id starts nothing.
        /// </summary>
        private void RunCmd(string exe, string arg, int id)
        {
            //Start the process
            processCaller = new ProcessCaller(this);
            processCaller.FileName = exe;
            processCaller.Arguments = arg;
            // exe is checked with File.Exists, so it must be a path to a file; a bare name that
            // would only be found through PATH counts as missing here.
            if (id == 0 || id == 1)
            {
                //setup the output
                if ((File.Exists(exe)))
                {
                    processCaller.StdErrReceived += new DataReceivedHandler(writeStreamInfo);
                    processCaller.StdOutReceived += new DataReceivedHandler(writeStreamInfo);

                    if (id == 0)
                    {
                        RunButton.Enabled = false;
                        CancelButton.Enabled = true;
                        // The page stays disabled until processCompletedOrCanceled re-enables it.
                        CurrTabCtrl.Enabled = false;

                        ViewButton.Enabled = false;

                        processCaller.Completed += new EventHandler(processCompletedOrCanceled);
                        processCaller.Cancelled += new EventHandler(processCompletedOrCanceled);
                        processCaller.Failed += new ThreadExceptionEventHandler(processCaller_Failed);
                    }
                    ToolsTabs.SelectTab("console");
                    // cmdRunBefore puts a blank line between the output of successive runs in the
                    // console.
                    if (cmdRunBefore == true)
                    {
                        consoleBox.AppendText(Environment.NewLine);
                    }
                    consoleBox.AppendText(exe + " " + arg + Environment.NewLine);
                    cmdRunBefore = true;
                }
            }
            if ((((id == 0) || (id == 1)) && ((File.Exists(exe)))) || (id == 2))
            {
                processCaller.Start();
            }
            if (id == 0 || id == 1)
            {
                // In modes 0 and 1, a missing tool is reported in the console and nothing is
                // started. The controls stay enabled, because none were locked.
                if (!(File.Exists(exe)))
                {
                    ToolsTabs.SelectTab(console);
                    if (cmdRunBefore == true)
                    {
                        consoleBox.AppendText(Environment.NewLine);
                    }
                    consoleBox.AppendText("Error: " + exe + " does not exist." + Environment.NewLine + Environment.NewLine);
                    cmdRunBefore = true;
                }
            }

        }

        /// <summary>
        /// A failure resets the buttons the same way a completion does, then turns View off
        /// whatever the exit status.
        /// </summary>
        private void processCaller_Failed(object sender, ThreadExceptionEventArgs e)
        {
            processCompletedOrCanceled(sender, e);
            ViewButton.Enabled = false;
        }

        /// <summary>
        /// Unlocks the run button and page after a mode 0 run. A non-zero exit status from
        /// GetExitStatus turns View off; a zero status leaves View as writeStreamInfo last set it.
        /// </summary>
        private void processCompletedOrCanceled(object sender, EventArgs e)
        {
            RunButton.Enabled = true;
            CancelButton.Enabled = false;
            CurrTabCtrl.Enabled = true;
            if (processCaller.GetExitStatus() != 0)
            {
                ViewButton.Enabled = false;
            }
        }

        /// <summary>
        /// Echoes each chunk of tool output into the console. View turns on when a chunk contains
        /// "Creating file " and off when one contains "Could not create output file", so whichever
        /// of the two arrives later decides its state.
        /// </summary>
        private void writeStreamInfo(Object sender, DataReceivedEventArgs e)
        {
            consoleBox.AppendText(e.Text);

            if (e.Text.Contains("Creating file "))
            {
                ViewButton.Enabled = true;
            }
            if (e.Text.Contains("Could not create output file"))
            {
                ViewButton.Enabled = false;
            }

        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox box = new AboutBox();
            box.Show();
        }

        /// <summary>
        /// Each In and Out link handler passes the text of its tab's input or output path box to
        /// LinkClicked.
        /// </summary>
        private void DelayedInLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = Delayed_L.Text;
            LinkClicked(path);
        }

        /// <summary>
        /// Opens path in Explorer through cmd.exe using RunCmd mode 2, replacing an empty or blank
        /// path with DefaultPath. Double quotes are removed so the path cannot close the quoted
        /// argument early; for example, a path of C:\logs becomes the arguments /c explorer
        /// "C:\logs".
        /// </summary>
        void LinkClicked(string path)
        {

            if (path == "" || path.Trim() == "")
            {
                path = DefaultPath;
            }
            string arguments = @"/c explorer """ + (path ?? "").Replace("\"", "") + @"""";
            RunCmd("cmd.exe", arguments, 2);
        }

        private void DelayedOutLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = Delayed_OL.Text;
            LinkClicked(path);
        }

        private void MapiCdoInLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = MapiCdo_L.Text;
            LinkClicked(path);
        }

        private void MapiCdoOutLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = MapiCdo_OL.Text;
            LinkClicked(path);
        }

        private void MdsServicesInLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = MdsServices_L.Text;
            LinkClicked(path);

        }

        private void MdsServicesOutLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = MdsServices_OL.Text;
            LinkClicked(path);

        }

        private void UsageInLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = Usage_L.Text;
            LinkClicked(path);
        }

        private void UsageOutLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = Usage_OL.Text;
            LinkClicked(path);
        }

        private void MsgFlowInLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = MsgFlow_L.Text;
            LinkClicked(path);
        }

        private void MsgFlowOutLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = MsgFlow_OL.Text;
            LinkClicked(path);
        }

        private void UserActInLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = UserAct_L.Text;
            LinkClicked(path);
        }

        private void UserActOutLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = UserAct_OL.Text;
            LinkClicked(path);
        }

        private void HistStatsInLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = HistStats_L.Text;
            LinkClicked(path);
        }

        private void HistStatsOutLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = HistStats_OL.Text;
            LinkClicked(path);
        }

        private void ThreadAnalInLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = ThreadAnal_L.Text;
            LinkClicked(path);
        }

        private void ThreadAnalOutLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = ThreadAnal_OL.Text;
            LinkClicked(path);
        }

        private void PendingInLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = MsgPending_L.Text;
            LinkClicked(path);
        }

        private void PendingOutLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = MsgPending_OL.Text;
            LinkClicked(path);
        }

        /// <summary>
        /// Shows a folder dialog for ctrl and returns the chosen folder, or ctrl's own text on
        /// cancel, so the browse handlers can always assign the result back. When ctrl's text is an
        /// existing folder, the dialog starts there, or in the first subfolder matching the pattern
        /// "*." when there is one.
        /// </summary>
        string FolderBrowse(Control ctrl)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (Directory.Exists(ctrl.Text))
            {
                string[] subdirs = Directory.GetDirectories(ctrl.Text, "*.", SearchOption.TopDirectoryOnly);
                dlg.SelectedPath = ctrl.Text;
                if (subdirs.Length > 0)
                {
                    dlg.SelectedPath = subdirs[0];
                }

            }
            DialogResult result = dlg.ShowDialog();
            dlg.Dispose();
            if (result == DialogResult.OK)
            {
                return dlg.SelectedPath;
            }
            else
            {
                return ctrl.Text;

            }
        }

        /// <summary>
        /// Shows a file dialog and returns the chosen file name, or an empty string on cancel.
        /// Unlike FolderBrowse, it does not fall back to an existing value.
        /// </summary>
        string FileBrowse()
        {

            OpenFileDialog dlg = new OpenFileDialog();
            DialogResult result = dlg.ShowDialog();
            dlg.Dispose();
            if (result == DialogResult.OK)
            {
                return dlg.FileName;
            }
            else
            {
                return "";

            }
        }

        /// <summary>
        /// Each browse handler writes FolderBrowse's result back into the same box, so cancelling
        /// leaves the box's text unchanged.
        /// </summary>
        private void DelayedLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(Delayed_L);
            Delayed_L.Text = path;
        }

        private void DelayedOLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(Delayed_OL);
            Delayed_OL.Text = path;
        }

        private void MapiCdoLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(MapiCdo_L);
            MapiCdo_L.Text = path;
        }

        private void MapiCdoOLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(MapiCdo_OL);
            MapiCdo_OL.Text = path;
        }

        private void UsageLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(Usage_L);
            Usage_L.Text = path;
        }

        private void UsageOLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(Usage_OL);
            Usage_OL.Text = path;
        }

        private void MsgFlowLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(MsgFlow_L);
            MsgFlow_L.Text = path;
        }

        private void MsgFlowOLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(MsgFlow_OL);
            MsgFlow_OL.Text = path;
        }

        private void MdsServicesLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(MdsServices_L);
            MdsServices_L.Text = path;
        }

        private void MdsServicesOLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(MdsServices_OL);
            MdsServices_OL.Text = path;
        }


    }

}
