/*
 * Builds the main window of a log-parsing tool set: a tab control with one page per tool, plus
 * menus, a console page and a Calendar page that holds its own nested tab control. The constructor
 * builds the controls, creates the helper dialogs, loads saved settings and tooltips, and opens
 * the exe configuration. The helpers here walk control trees and match controls by name suffix and
 * prefix (_OL, _L, _all, _user, Val, Check, Type). They use these matches to derive appSettings
 * keys, tooltip keys and default paths. A text box's fore colour carries state: InactiveCaption
 * marks a default placeholder and WindowText marks a value to persist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VelneTro.BRK.BRKCommon;

namespace LogParsingGUI
{
	/* common declarations */
	public partial class LogTools : Form
	{
		private ProcessCaller processCaller;
		/// <summary>
		/// Name of the tool page in use; starts as "MsgFlow" to match CurrTabCtrl, which the
		/// constructor sets to the MsgFlow page.
		/// </summary>
		private String Currtab = "MsgFlow";
		private IntPtr tempTabControlHandle;
		private IntPtr ToolsTabsHandle;
		private Boolean ConfigChange;
		private Boolean cmdRunBefore;
		/// <summary>
		/// Page whose group boxes RunButtonEnable scans to decide whether Run is enabled.
		/// </summary>
		private Control CurrTabCtrl;
		private String OutReportsPath = "";
		private String defaultPath = "";
		/// <summary>
		/// Filled by the constructor with the values 10 through 1440 (i + 10 for i from 0 to 1430)
		/// and used as the items of the Usage_t combo box.
		/// </summary>
		private object[] frequencyMinutes = new object[1431];
		/// <summary>
		/// Writable exe configuration used by the Save helpers; the Load helpers read through
		/// ConfigurationSettings.AppSettings instead, which is why each save refreshes the
		/// appSettings section.
		/// </summary>
		private Configuration config;
		private AboutToolDes toolDesBox;
		/// <summary>
		/// Note texts set in the constructor; Calwarning is the variant worded for the Calendar
		/// tools.
		/// </summary>
		private String warning;
		private String Calwarning;

		private IContainer components;
		private Button RunButton;
		private MenuStrip MenuStrip;
		private ToolStripMenuItem FileMenu;
		private ToolStripMenuItem HelpMenu;
		private ToolStripMenuItem aboutItem;
		private TabControl ToolsTabs;
		private TabPage HistStats;
		private Label MsgFlowWarn;
		private TabPage ThreadAnal;
		private TabPage MsgPending;
		private TabPage Delayed;
		private TabPage MapiCdo;
		private TabPage MdsServices;
		private TabPage Usage;
		private TabPage MsgFlow;
		private TabPage UserAct;
		private Label MapiCdoEventsFile;
		private TextBox MapiCdo_events;
		private Label MapiCdoEvents;
		private Button MapiCdo_eventsBrowse;
		private TextBox MapiCdo_eventsfile;
		private CheckBox MapiCdo_override;
		private CheckBox MapiCdo_list;
		private Label MdsServicesType;
		private ComboBox Usage_t;
		private TextBox MsgFlow_inputVal;
		private TextBox MsgFlow_uVal;
		private Button MsgFlow_inputBrowse;
		private CheckBox ThreadAnal_NoFP;
		private TextBox MsgPending_pending;
		private Label MsgPendingMinMsgs;
		private CheckBox MsgPending_onlyhigh;
		private ToolStripMenuItem MsgPlatformItem;
		private ToolStripSeparator sep2;
		private LinkLabel MsgFlowInLink;
		private LinkLabel MsgFlowOutLink;
		private Button MsgFlowOLBrowse;
		private TextBox MsgFlow_OL;
		private Button MsgFlowLBrowse;
		private TextBox MsgFlow_L;
		private LinkLabel UserActInLink;
		private LinkLabel UserActOutLink;
		private Button UserActOLBrowse;
		private TextBox UserAct_OL;
		private Button UserActLBrowse;
		private TextBox UserAct_L;
		private LinkLabel MdsServicesInLink;
		private LinkLabel MdsServicesOutLink;
		private Button MdsServicesOLBrowse;
		private TextBox MdsServices_OL;
		private Button MdsServicesLBrowse;
		private TextBox MdsServices_L;
		private LinkLabel UsageInLink;
		private LinkLabel UsageOutLink;
		private Button UsageOLBrowse;
		private TextBox Usage_OL;
		private Button UsageLBrowse;
		private TextBox Usage_L;
		private TabPage console;
		private TextBox consoleBox;
		private ToolStripMenuItem ToolMenu;
		private ToolStripMenuItem DelayedNotifications;
		private ToolStripMenuItem HistoricalStats;
		private ToolStripMenuItem MapiCdoErrors;
		private ToolStripMenuItem MDSPushvsPull;
		private ToolStripMenuItem Messageflow;
		private ToolStripMenuItem NoResponseCheck;
		private ToolStripMenuItem Pending;
		private ToolStripMenuItem OutofCoverage;
		private ToolStripMenuItem AvailIndex;
		private ToolStripMenuItem SettingsMenu;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem exit;
		private ToolStripSeparator sep1;
		private ToolStripMenuItem debugOutputItem;
		private ToolStripSeparator sep3;
		private ToolStripMenuItem defaultFolderItem;
		private ToolStripSeparator sep4;
		private LinkLabel HistStatsInLink;
		private LinkLabel HistStatsOutLink;
		private Button HistStatsOLBrowse;
		private TextBox HistStats_OL;
		private Button HistStatsLBrowse;
		private TextBox HistStats_L;
		private LinkLabel ThreadAnalInLink;
		private LinkLabel ThreadAnalOutLink;
		private Button ThreadAnalOLBrowse;
		private TextBox ThreadAnal_OL;
		private Button ThreadAnalLBrowse;
		private TextBox ThreadAnal_L;
		private LinkLabel MsgPendingInLink;
		private LinkLabel MsgPendingOutLink;
		private Button MsgPendingOLBrowse;
		private TextBox MsgPending_OL;
		private Button MsgPendingLBrowse;
		private TextBox MsgPending_L;
		private LinkLabel DelayedInLink;
		private LinkLabel DelayedOutLink;
		private Button DelayedOLBrowse;
		private TextBox Delayed_OL;
		private Button DelayedLBrowse;
		private TextBox Delayed_L;
		private LinkLabel MapiCdoInLink;
		private LinkLabel MapiCdoOutLink;
		private Button MapiCdoOLBrowse;
		private TextBox MapiCdo_OL;
		private Button MapiCdoLBrowse;
		private TextBox MapiCdo_L;
		private DefaultFolders defaultWin;
		private Acronyms acr;
		private MsgPlatform msg;
		private Command comWin;
		/// <summary>
		/// Holder for the MainPg page while another tool tab is selected, so the page and its
		/// controls stay alive outside ToolsTabs.
		/// </summary>
		private TabControl tempTabControl;
		private Label DelayWarning;
		private Label mapiCdoWarning;
		private Label UserActWarning;
		private MsgBubble msgbubble;
		private TabPage tabPage3;
		private Button MsgFlowClear;
		private Button HistStatsClear;
		private Button ThreadAnalClear;
		private Button MsgPendingClear;
		private Button DelayedClear;
		private Button MapiCdoClear;
		private Button MdsServicesClear;
		private Button UsageClear;
		private Button UserActClear;
		private TabPage MainPg;
		private Label ToolMenuL;
		private ListBox toolslist;
		private Label ToolDescrip;
		private Button OpenTool;
		private GroupBox toolbox;
		private Label descripL;
		private Label HistStatsWarn;
		private Label ThreadAnalWarn;
		private Label DelayedWarn;
		private Label UsageWarn;
		private Label UserActWarn;
		private Label MsgPendingWarn;
		private Label MapiCdoWarn;
		private Label MdsServicesWarn;
		private Button ViewButton;
		private CheckBox MsgFlow_user;
		private CheckBox HistStats_user;
		private CheckBox Usage_user;
		private CheckBox MsgPending_user;
		private CheckBox MapiCdo_user;
		private CheckBox MapiCdo_raw;
		private TextBox ThreadAnal_type;
		private Label ThreadAnalType;
		private ToolStripMenuItem commandItem;
		private Button CancelButton;
		private CheckBox Usage_freq;
		private ToolTip LabelTip;
		private ToolStripMenuItem toolUsage;
		private ToolStripSeparator sep6;
		private CheckBox MsgFlow_enddateCheck;
		private CheckBox MsgFlow_startdateCheck;
		private CheckBox MsgPending_endtimeCheck;
		private CheckBox MsgPending_starttimeCheck;
		private RadioButton MdsServices_push;
		private RadioButton MdsServices_pull;
		private RadioButton MdsServices_all;
		private GroupBox MsgFlowBox;
		private RadioButton MsgFlow_all;
		private RadioButton MsgFlow_input;
		private RadioButton MsgFlow_u;
		private GroupBox HistStatsBox;
		private RadioButton HistStats_input;
		private RadioButton HistStats_u;
		private RadioButton HistStats_all;
		private TextBox HistStats_inputVal;
		private Button HistStats_inputBrowse;
		private TextBox HistStats_uVal;
		private GroupBox DelayedBox;
		private RadioButton Delayed_input;
		private RadioButton Delayed_u;
		private RadioButton Delayed_all;
		private TextBox Delayed_inputVal;
		private Button Delayed_inputBrowse;
		private TextBox Delayed_uVal;
		private GroupBox UsageBox;
		private RadioButton Usage_input;
		private RadioButton Usage_u;
		private RadioButton Usage_all;
		private TextBox Usage_inputVal;
		private Button Usage_inputBrowse;
		private TextBox Usage_uVal;
		private GroupBox MsgPendingBox;
		private RadioButton MsgPending_input;
		private RadioButton MsgPending_u;
		private RadioButton MsgPending_all;
		private TextBox MsgPending_inputVal;
		private Button MsgPending_inputBrowse;
		private TextBox MsgPending_uVal;
		private GroupBox MapiCdoBox;
		private RadioButton MapiCdo_input;
		private RadioButton MapiCdo_u;
		private RadioButton MapiCdo_all;
		private TextBox MapiCdo_inputVal;
		private Button MapiCdo_inputBrowse;
		private TextBox MapiCdo_uVal;
		private ToolStripMenuItem toolDes;
		private DateTimePicker MsgFlow_startdate;
		private DateTimePicker MsgFlow_enddate;
		private DateTimePicker MsgPending_starttime;
		private DateTimePicker MsgPending_endtime;
		private ToolStripSeparator sep5;
		private ToolStripMenuItem clearConsoleItem;
		private ToolStripMenuItem CalSync;
		private ToolTip toolTip2;
		private TabPage Calendar;
		private TabControl CalTabControl;
		private TabPage CalDiff;
		private LinkLabel CalDiffInLink;
		private Button CalDiffLBrowse;
		private TextBox CalDiff_L;
		private Button CalDiffClear;
		private TabPage CalParse;
		private LinkLabel CalParseInLink;
		private CheckBox CalParse_today;
		private LinkLabel CalParseOutLink;
		private Button CalParseLBrowse;
		private TextBox CalParse_OL;
		private Button CalParseOLBrowse;
		private TextBox CalParse_L;
		private Button CalParseClear;
		private Label CalParseWarning;
		private TextBox CalDiff_OL;
		private Button CalDiffOLBrowse;
		private LinkLabel CalDiffOutLink;
		private Label CalDiffWarning;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem useUACPathsItem;
		private CheckBox MsgFlow_dateformatCheck;
		private ComboBox MsgFlow_dateformat;

        #region LogParsingGUI

        public LogTools()
		{
			// Runs first because every control field used below is created here.
			InitializeComponent();
			CurrTabCtrl = this.MsgFlow;
			// Reading Handle forces the native window of the control to be created now rather than
			// on first display.
			tempTabControlHandle = tempTabControl.Handle;
			warning = "Note: This tool can only be run when Microsoft® Exchange has been selected.";
			Calwarning = "Note: This tool can only be run when Microsoft® Exchange or IBM® Lotus® Domino® has been selected.";
			ToolsTabsHandle = ToolsTabs.Handle;

			// 1431 entries, so the last one is 1430 + 10 = 1440.
			for (int i = 0; i < 1431; i++)
			{
				frequencyMinutes[i] = i + 10;
			}

			// initialize the UAC registry path check box
			if (Registry.Instance.GetLocalMachineKeyInteger("SOFTWARE\\ZalroLia\\AMT", "UseUACPath") > 0)
			{
				// The check box is ticked only when the registry integer is greater than zero;
				// zero or a negative value leaves it clear.
				this.useUACPathsItem.Checked = true;
			}
			else
			{
				this.useUACPathsItem.Checked = false;
			}
			// Called only after the menu item already shows the registry state.
			this.resolveDefaultUACPath();

			// initialize the Usage_t combobox
			Usage_t.Items.Clear();
			// Items are boxed integers, so Usage_t lists 10, 11, ... 1440.
			Usage_t.Items.AddRange(frequencyMinutes);

			// The dialogs and message helper are created before LoadConfig and AddToolTips,
			// because the load helpers read defaultWin for default paths and AddToolTips reads
			// msgbubble for every tooltip text.
			msg = new MsgPlatform();
			acr = new Acronyms();
			comWin = new Command();
			msgbubble = new MsgBubble();
			defaultWin = new DefaultFolders(this);
			toolDesBox = new AboutToolDes();
			LoadConfig();
			// Selects the first entry of the tool list on the main page.
			this.toolslist.SelectedIndex = 0;
			AddToolTips();
			// handle the event if switch to another tool, the special group box needs to be moved back to the TabPage "Main Page"
			this.ToolsTabs.Selected += new TabControlEventHandler(ToolsTabs_Selected);

			try
			{
				// Opened last; if this throws, only the stack trace is written and config stays
				// null, and the Save helpers dereference config.
				config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.StackTrace);
			}

		}

		/// <summary>
		/// When any page other than MainPg is selected while MainPg still sits in ToolsTabs, moves
		/// MainPg out of the visible tabs into tempTabControl; the Contains check keeps a second
		/// selection from moving it twice.
		/// </summary>
		void ToolsTabs_Selected(object sender, TabControlEventArgs e)
		{
			if (!this.ToolsTabs.SelectedTab.Name.Equals("MainPg") && this.ToolsTabs.Controls.Contains(MainPg))
			{
				// Mono raises Selected while it is still showing the page, so the move waits until
				// that is done.
				BeginInvoke((MethodInvoker)delegate
				{
					// Removal must come before Add so the page has only one parent at a time.
					this.ToolsTabs.Controls.Remove(MainPg);
					this.tempTabControl.Controls.Add(MainPg);
				});
			}

		}


	}
	#endregion LogParsingGUI


    #region Common Functions
    
    /* common functions */
	public partial class LogTools : Form
    {

        /// <summary>
        /// This function determines whether the Run Button should be enabled or not
        /// This function is called whenever there is any change in text
        /// </summary>
        private void RunButtonEnable()
        {
            // Starts enabled and only ever switches to disabled, so one empty required box is
            // enough. Example: with MsgFlow_u checked and MsgFlow_uVal empty, Run is disabled;
            // with MsgFlow_all checked, no box is required.
            RunButton.Enabled = true;
            foreach (Control ctrl in CurrTabCtrl.Controls)
            {
                if (ctrl is GroupBox)
                {
                    foreach (Control childctrl in ctrl.Controls)
                    {
                        // The "_all" radio needs no value, so only the other radios lead to a
                        // check.
                        if (childctrl is RadioButton && ((RadioButton)childctrl).Checked
                            && !childctrl.Name.EndsWith("_all"))
                        {
                            foreach (Control childchildctrl in ctrl.Controls)
                            {
                                // Pairs a radio with its value boxes by name prefix, e.g.
                                // MsgFlow_input with MsgFlow_inputVal; MsgFlow_u does not prefix
                                // MsgFlow_inputVal, so the two options do not interfere.
                                if (childchildctrl is TextBox && childchildctrl.Name.StartsWith(childctrl.Name)
                                    && childchildctrl.Text.Equals(""))
                                {
                                    RunButton.Enabled = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function is for adding default entries to textboxes that concern path
        /// </summary>
        private void defaultEntries_TextBox(Control ctrl)
        {
            // Only path boxes (output "_OL", input "_L") get defaults.
            if (ctrl.Name.EndsWith("_OL") || ctrl.Name.EndsWith("_L"))
            {
                // Only boxes still grey, i.e. still showing a placeholder, are refreshed; a value
                // typed by the user keeps WindowText and is left alone.
                if (ctrl.ForeColor.Equals(SystemColors.InactiveCaption))
                {
                    if (ctrl.Name.EndsWith("_OL"))
                    {
                        // Uses the output folder from the DefaultFolders dialog and falls back to
                        // DefaultPath when that folder is empty.
                        ctrl.Text = defaultWin.getOutText();
                        if (defaultWin.getOutText().Equals(""))
                        {
                            ctrl.Text = DefaultPath;
                        }
                    }
                    else
                    {
                        // Same rule for input boxes, using the dialog's input folder.
                        ctrl.Text = defaultWin.getInText();
                        if (defaultWin.getInText().Equals(""))
                        {
                            ctrl.Text = DefaultPath;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// This function is for adding default entries to textboxes that concern path
        /// </summary>
        private void defaultEntries(Control tabContorl)
        {
            // Each tab page's direct children are passed on; console and the main page hold no
            // path boxes and are skipped.
            foreach (TabPage tab in tabContorl.Controls)
            {
                if (!tab.Name.Equals("console") && !tab.Name.Equals("MainPg"))
                {
                    foreach (Control ctrl in tab.Controls)
                    {
                        defaultEntries_TextBox(ctrl);
                    }
                }
                // The Calendar page's path boxes sit one level deeper inside CalTabControl pages,
                // so those pages are walked separately.
                if (tab == Calendar)
                {
                    foreach (TabPage calPage in CalTabControl.Controls)
                    {
                        foreach (Control ctrl in calPage.Controls)
                        {
                            defaultEntries_TextBox(ctrl);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function is for adding default entries to ToolTips
        /// </summary>
        private void AddToolTipsControls(Control ctrl, TabPage tab, ToolTip ttip)
        {
            // Radios and labels inside a group box get tooltips keyed from their own names.
            if (ctrl is GroupBox)
            {
                foreach (Control childctrl in ctrl.Controls)
                {
                    if (childctrl.Name.EndsWith("_all") && childctrl is RadioButton)
                    {
                        ttip.SetToolTip(childctrl, msgbubble.GetParamMsg("AllAccts"));
                    }

                    if (!childctrl.Name.EndsWith("_all") && childctrl is RadioButton)
                    {
                        // The key is the radio name minus the tab name and underscore, e.g.
                        // "MsgFlow_input" on tab "MsgFlow" gives "input".
                        ttip.SetToolTip(childctrl, msgbubble.GetParamMsg(childctrl.Name.Remove(0, tab.Name.Length + 1)));
                    }

                    if (childctrl is Label)
                    {
                        // Labels inside a group box use their full name as the key, unlike labels
                        // placed directly on the page.
                        ttip.SetToolTip(childctrl, msgbubble.GetParamMsg(childctrl.Name));
                    }
                }
            }

            // LinkLabel derives from Label, so the In/Out link labels also take this branch.
            if (ctrl is Label)
            {
                // Labels ending in "Type" keep their full name as the key, e.g. "MdsServicesType".
                if (ctrl.Name.EndsWith("Type"))
                {
                    ttip.SetToolTip(ctrl, msgbubble.GetParamMsg(ctrl.Name));
                }
                else
                {
                    // The tab name is stripped, e.g. "MsgPendingMinMsgs" on tab "MsgPending" gives
                    // "MinMsgs", and "MsgFlowInLink" gives "InLink".
                    ttip.SetToolTip(ctrl, msgbubble.GetParamMsg(ctrl.Name.Remove(0, tab.Name.Length)));
                }
            }

            if (ctrl is CheckBox)
            {
                if (ctrl.Name.EndsWith("_user"))
                {
                    // Every "_user" check box shares the "OutputFile" text.
                    ttip.SetToolTip(ctrl, msgbubble.GetParamMsg("OutputFile"));
                }
                else
                {
                    ttip.SetToolTip(ctrl, msgbubble.GetParamMsg(ctrl.Name));
                }
            }

            // Only the MdsServices page has radio buttons placed directly on the page rather than
            // in a group box.
            if (ctrl is RadioButton && tab.Name.Equals("MdsServices"))
            {
                ttip.SetToolTip(ctrl, msgbubble.GetParamMsg(ctrl.Name));
            }
        }

        /// <summary>
        /// This function is for adding default entries to ToolTips
        /// </summary>
        private void AddToolTips()
        {
            // Calendar pages use the nested CalParse and CalDiff pages as the name prefix; CalDiff
            // uses its own ToolTip, toolTip2.
            foreach (TabPage tab in ToolsTabs.Controls)
            {
                if (tab.Name.Equals("Calendar"))
                {
                    foreach (Control ctrl in CalParse.Controls)
                    {
                        AddToolTipsControls(ctrl, CalParse, this.LabelTip);
                    }
                    foreach (Control ctrl in CalDiff.Controls)
                    {
                        AddToolTipsControls(ctrl, CalDiff, this.toolTip2);
                    }
                }
                // All other tool pages pass themselves as the prefix tab.
                if (!tab.Name.Equals("console") && !tab.Name.Equals("MainPg") && !tab.Name.Equals("Calendar"))
                {
                    foreach (Control ctrl in tab.Controls)
                    {
                        AddToolTipsControls(ctrl, tab, this.LabelTip);
                    }
                }
            }
        }

        /// <summary>
        /// This function is to load the textbox entries from app.config
        /// </summary>
        private void LoadTextBoxes(Control ctrl)
        {
            // The appSettings key is the text box's own name.
            foreach (Control childctrl in ctrl.Controls)
            {
                if (childctrl is TextBox)
                {
                    childctrl.Text = System.Configuration.ConfigurationSettings.AppSettings[childctrl.Name];
                    // An empty output value is replaced by the DefaultFolders output folder, or
                    // DefaultPath if that is also empty, and is greyed so SaveTextBoxes will not
                    // store it and defaultEntries may replace it later.
                    if (childctrl.Name.EndsWith("_OL") || childctrl.Name.Equals("OutputFolder"))
                    {
                        if (childctrl.Text.Equals(""))
                        {
                            childctrl.Text = defaultWin.getOutText();
                            if (childctrl.Text.Equals(""))
                            {
                                childctrl.Text = DefaultPath;
                            }
                            childctrl.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                        }
                    }
                    // Same placeholder rule for input boxes, using the input folder.
                    if (childctrl.Name.EndsWith("_L") || childctrl.Name.Equals("InputFolder"))
                    {
                        if (childctrl.Text.Equals(""))
                        {
                            childctrl.Text = defaultWin.getInText();
                            if (childctrl.Text.Equals(""))
                            {
                                childctrl.Text = DefaultPath;
                            }
                            childctrl.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                        }
                    }
                }

                // Descends only when the parent passed in is a GroupBox, so a call on a tab page
                // handles just that page's direct text boxes.
                if (childctrl.Controls.Count > 0 && ctrl is GroupBox)
                {
                    LoadTextBoxes(childctrl);
                }
            }
        }

        /// <summary>
        /// This function is to load the checkbox entries from app.config
        /// </summary>
        private void LoadCheckBoxes(Control ctrl)
        {
            foreach (Control childctrl in ctrl.Controls)
            {
                if (childctrl is CheckBox)
                {
                    // Only "yes" ticks a box; any other value leaves its current state, so loading
                    // never clears a box.
                    if (System.Configuration.ConfigurationSettings.AppSettings[childctrl.Name] == "yes")
                    {
                        ((CheckBox)childctrl).Checked = true;
                    }
                }
                // The cast relies on the control named Usage_freq being a CheckBox; when it is
                // ticked, the interval combo box is enabled.
                if (childctrl.Name.Equals("Usage_freq") && ((CheckBox)childctrl).Checked)
                {
                    Usage_t.Enabled = true;
                }

                // Goes into the Log dialog's group boxes, where its debug check box sits.
                if (childctrl.Controls.Count > 0 && !(ctrl is TabPage))
                {
                    LoadCheckBoxes(childctrl);
                }
            }
            // Runs after the loop at every recursion level, so the saved interval is applied to
            // Usage_t each time.
            if (System.Configuration.ConfigurationSettings.AppSettings["Usage_t"] != "")
            {
                Usage_t.Text = System.Configuration.ConfigurationSettings.AppSettings["Usage_t"];
            }
        }

        /// <summary>
        /// This function is to load the shortcut entries from app.config
        /// </summary>
        private void LoadAcrBoxes(Control ctrl)
        {
            foreach (Control childctrl in ctrl.Controls)
            {
                if (childctrl is TextBox)
                {
                    // A non-empty saved value replaces the box text unless its upper-case form
                    // already equals that text, e.g. a saved "mfl" does not replace a shown "MFL".
                    if (System.Configuration.ConfigurationSettings.AppSettings[childctrl.Name] != ""
                        && !System.Configuration.ConfigurationSettings.AppSettings[childctrl.Name].ToUpper().Equals(childctrl.Text))
                    {
                        childctrl.Text = System.Configuration.ConfigurationSettings.AppSettings[childctrl.Name];
                        // Black text marks the value as user-set, so SaveTextBoxes will write it
                        // back.
                        childctrl.ForeColor = System.Drawing.SystemColors.WindowText;
                    }
                }
                if (childctrl.Controls.Count > 0)
                {
                    LoadAcrBoxes(childctrl);
                }
            }
        }

        /// <summary>
        /// This function is to save the textbox entries to app.config, the ones that were changed
        /// </summary>
        private void SaveTextBoxes(Control ctrl)
        {
            foreach (Control childctrl in ctrl.Controls)
            {

                if (childctrl is TextBox)
                {
                    try
                    {
                        // Only black (user-set) boxes are saved; names ending in "Val" are skipped
                        // because SaveGroupBox writes those.
                        if (childctrl.ForeColor.Equals(System.Drawing.SystemColors.WindowText)
                            && !childctrl.Name.EndsWith("Val"))
                        {
                            config.AppSettings.Settings[childctrl.Name].Value = childctrl.Text;
                            // Each value is written to disk at once, and the appSettings section
                            // is refreshed so the next ConfigurationSettings read sees it.
                            config.Save(ConfigurationSaveMode.Modified);
				            System.Configuration.ConfigurationManager.RefreshSection("appSettings");	
                        }
                    }
                    catch (NullReferenceException ex)
                    {
                        Console.WriteLine(ex.StackTrace);
                    }
                }

                // A tab page's child containers are not entered, so boxes inside group boxes are
                // left to SaveGroupBox.
                if (childctrl.Controls.Count > 0 && !(ctrl is TabPage))
                {
                    SaveTextBoxes(childctrl);
                }
            }
        }

        /// <summary>
        /// This function is to save the checkbox entries to app.config
        /// </summary>
        private void SaveCheckBoxes(Control ctrl)
        {
            foreach (Control childctrl in ctrl.Controls)
            {
                // Names ending in "Check" (the date and time enable boxes) are not stored; every
                // other check box needs a matching appSettings key.
                if (childctrl is CheckBox && !childctrl.Name.EndsWith("Check"))
                {
                    if (((CheckBox)childctrl).Checked)
                    {
                        config.AppSettings.Settings[childctrl.Name].Value = "yes";
                        config.Save(ConfigurationSaveMode.Modified);
				        System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                    }
                    else
                    {
                        config.AppSettings.Settings[childctrl.Name].Value = "no";
                        config.Save(ConfigurationSaveMode.Modified);
				        System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                    }
                }
                // Usage_t is found by name during the walk and its current text is stored as the
                // interval.
                if(childctrl.Name.Equals("Usage_t"))
                {
                    config.AppSettings.Settings["Usage_t"].Value = Usage_t.Text;
                    config.Save(ConfigurationSaveMode.Modified);
				    System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                }

                // Unlike SaveTextBoxes, this descends into every container, group boxes on tab
                // pages included.
                if (childctrl.Controls.Count > 0)
                {
                    SaveCheckBoxes(childctrl);
                }
            }
        }

        /// <summary>
        /// This function is to save the input type of GroupBox entries to app.config
        /// </summary>
        private void SaveGroupBox(TabPage tab)
        {
            foreach (Control ctrl in tab.Controls)
            {
                if (ctrl is GroupBox)
                {
                    foreach (Control childctrl in ctrl.Controls)
                    {
                        if (childctrl is RadioButton)
                        {
                            // Splits at the underscore, e.g. "MsgFlow_u" gives ["MsgFlow", "u"],
                            // so the checked radio stores "u" under "MsgFlow_uacct".
                            String[] ctrlname = childctrl.Name.Split('_');
                            if (((RadioButton)childctrl).Checked)
                            {
                                config.AppSettings.Settings[tab.Name + "_uacct"].Value = ctrlname[1];
                                config.Save(ConfigurationSaveMode.Modified);
				                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                            }

                        }
                        if (childctrl is TextBox)
                        {
                            // Drops the three-letter "Val" suffix, so "MsgFlow_uVal" is saved
                            // under "MsgFlow_u". These boxes are saved whatever their colour.
                            String ctrlname = childctrl.Name.Substring(0, childctrl.Name.Length - 3);
                            config.AppSettings.Settings[ctrlname].Value = childctrl.Text;
                            config.Save(ConfigurationSaveMode.Modified);
				            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                        }
                    }
                }
            }
        }

    }
    #endregion Common Functions
	
}
