#region using statements

using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
#endregion using statements

namespace LogParsingGUI
{
    /// <summary>
    /// Form class for the main window of the application
    /// </summary>
    public partial class LogTools : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogTools));
            this.RunButton = new System.Windows.Forms.Button();
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.exit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CalSync = new System.Windows.Forms.ToolStripMenuItem();
            this.DelayedNotifications = new System.Windows.Forms.ToolStripMenuItem();
            this.HistoricalStats = new System.Windows.Forms.ToolStripMenuItem();
            this.MapiCdoErrors = new System.Windows.Forms.ToolStripMenuItem();
            this.MDSPushvsPull = new System.Windows.Forms.ToolStripMenuItem();
            this.Messageflow = new System.Windows.Forms.ToolStripMenuItem();
            this.Pending = new System.Windows.Forms.ToolStripMenuItem();
            this.NoResponseCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.OutofCoverage = new System.Windows.Forms.ToolStripMenuItem();
            this.AvailIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MsgPlatformItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.debugOutputItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultFolderItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.commandItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.clearConsoleItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.useUACPathsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolUsage = new System.Windows.Forms.ToolStripMenuItem();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsTabs = new System.Windows.Forms.TabControl();
            this.MainPg = new System.Windows.Forms.TabPage();
            this.toolbox = new System.Windows.Forms.GroupBox();
            this.descripL = new System.Windows.Forms.Label();
            this.ToolMenuL = new System.Windows.Forms.Label();
            this.ToolDescrip = new System.Windows.Forms.Label();
            this.OpenTool = new System.Windows.Forms.Button();
            this.toolslist = new System.Windows.Forms.ListBox();
            this.MsgFlow = new System.Windows.Forms.TabPage();
            this.MsgFlow_dateformat = new System.Windows.Forms.ComboBox();
            this.MsgFlow_dateformatCheck = new System.Windows.Forms.CheckBox();
            this.MsgFlow_enddate = new System.Windows.Forms.DateTimePicker();
            this.MsgFlow_startdate = new System.Windows.Forms.DateTimePicker();
            this.MsgFlowBox = new System.Windows.Forms.GroupBox();
            this.MsgFlow_input = new System.Windows.Forms.RadioButton();
            this.MsgFlow_u = new System.Windows.Forms.RadioButton();
            this.MsgFlow_all = new System.Windows.Forms.RadioButton();
            this.MsgFlow_inputVal = new System.Windows.Forms.TextBox();
            this.MsgFlow_inputBrowse = new System.Windows.Forms.Button();
            this.MsgFlow_uVal = new System.Windows.Forms.TextBox();
            this.MsgFlow_enddateCheck = new System.Windows.Forms.CheckBox();
            this.MsgFlow_startdateCheck = new System.Windows.Forms.CheckBox();
            this.MsgFlow_user = new System.Windows.Forms.CheckBox();
            this.MsgFlowClear = new System.Windows.Forms.Button();
            this.MsgFlowInLink = new System.Windows.Forms.LinkLabel();
            this.MsgFlowOutLink = new System.Windows.Forms.LinkLabel();
            this.MsgFlowOLBrowse = new System.Windows.Forms.Button();
            this.MsgFlowWarn = new System.Windows.Forms.Label();
            this.MsgFlow_OL = new System.Windows.Forms.TextBox();
            this.MsgFlowLBrowse = new System.Windows.Forms.Button();
            this.MsgFlow_L = new System.Windows.Forms.TextBox();
            this.console = new System.Windows.Forms.TabPage();
            this.consoleBox = new System.Windows.Forms.TextBox();
            this.Calendar = new System.Windows.Forms.TabPage();
            this.CalTabControl = new System.Windows.Forms.TabControl();
            this.CalParse = new System.Windows.Forms.TabPage();
            this.CalParse_L = new System.Windows.Forms.TextBox();
            this.CalParse_OL = new System.Windows.Forms.TextBox();
            this.CalParse_today = new System.Windows.Forms.CheckBox();
            this.CalParseClear = new System.Windows.Forms.Button();
            this.CalParseInLink = new System.Windows.Forms.LinkLabel();
            this.CalParseLBrowse = new System.Windows.Forms.Button();
            this.CalParseOLBrowse = new System.Windows.Forms.Button();
            this.CalParseOutLink = new System.Windows.Forms.LinkLabel();
            this.CalParseWarning = new System.Windows.Forms.Label();
            this.CalDiff = new System.Windows.Forms.TabPage();
            this.CalDiffWarning = new System.Windows.Forms.Label();
            this.CalDiff_OL = new System.Windows.Forms.TextBox();
            this.CalDiffOLBrowse = new System.Windows.Forms.Button();
            this.CalDiffOutLink = new System.Windows.Forms.LinkLabel();
            this.CalDiff_L = new System.Windows.Forms.TextBox();
            this.CalDiffClear = new System.Windows.Forms.Button();
            this.CalDiffInLink = new System.Windows.Forms.LinkLabel();
            this.CalDiffLBrowse = new System.Windows.Forms.Button();
            this.Delayed = new System.Windows.Forms.TabPage();
            this.DelayedBox = new System.Windows.Forms.GroupBox();
            this.Delayed_input = new System.Windows.Forms.RadioButton();
            this.Delayed_u = new System.Windows.Forms.RadioButton();
            this.Delayed_all = new System.Windows.Forms.RadioButton();
            this.Delayed_inputVal = new System.Windows.Forms.TextBox();
            this.Delayed_inputBrowse = new System.Windows.Forms.Button();
            this.Delayed_uVal = new System.Windows.Forms.TextBox();
            this.DelayedWarn = new System.Windows.Forms.Label();
            this.DelayedClear = new System.Windows.Forms.Button();
            this.DelayedInLink = new System.Windows.Forms.LinkLabel();
            this.DelayedOutLink = new System.Windows.Forms.LinkLabel();
            this.DelayedOLBrowse = new System.Windows.Forms.Button();
            this.Delayed_OL = new System.Windows.Forms.TextBox();
            this.DelayedLBrowse = new System.Windows.Forms.Button();
            this.Delayed_L = new System.Windows.Forms.TextBox();
            this.DelayWarning = new System.Windows.Forms.Label();
            this.MsgPending = new System.Windows.Forms.TabPage();
            this.MsgPending_endtime = new System.Windows.Forms.DateTimePicker();
            this.MsgPending_starttime = new System.Windows.Forms.DateTimePicker();
            this.MsgPendingBox = new System.Windows.Forms.GroupBox();
            this.MsgPending_input = new System.Windows.Forms.RadioButton();
            this.MsgPending_u = new System.Windows.Forms.RadioButton();
            this.MsgPending_all = new System.Windows.Forms.RadioButton();
            this.MsgPending_inputVal = new System.Windows.Forms.TextBox();
            this.MsgPending_inputBrowse = new System.Windows.Forms.Button();
            this.MsgPending_uVal = new System.Windows.Forms.TextBox();
            this.MsgPending_endtimeCheck = new System.Windows.Forms.CheckBox();
            this.MsgPending_starttimeCheck = new System.Windows.Forms.CheckBox();
            this.MsgPending_user = new System.Windows.Forms.CheckBox();
            this.MsgPendingWarn = new System.Windows.Forms.Label();
            this.MsgPendingClear = new System.Windows.Forms.Button();
            this.MsgPendingInLink = new System.Windows.Forms.LinkLabel();
            this.MsgPendingOutLink = new System.Windows.Forms.LinkLabel();
            this.MsgPendingOLBrowse = new System.Windows.Forms.Button();
            this.MsgPending_OL = new System.Windows.Forms.TextBox();
            this.MsgPendingLBrowse = new System.Windows.Forms.Button();
            this.MsgPending_L = new System.Windows.Forms.TextBox();
            this.MsgPending_onlyhigh = new System.Windows.Forms.CheckBox();
            this.MsgPending_pending = new System.Windows.Forms.TextBox();
            this.MsgPendingMinMsgs = new System.Windows.Forms.Label();
            this.HistStats = new System.Windows.Forms.TabPage();
            this.HistStatsBox = new System.Windows.Forms.GroupBox();
            this.HistStats_input = new System.Windows.Forms.RadioButton();
            this.HistStats_u = new System.Windows.Forms.RadioButton();
            this.HistStats_all = new System.Windows.Forms.RadioButton();
            this.HistStats_inputVal = new System.Windows.Forms.TextBox();
            this.HistStats_inputBrowse = new System.Windows.Forms.Button();
            this.HistStats_uVal = new System.Windows.Forms.TextBox();
            this.HistStats_user = new System.Windows.Forms.CheckBox();
            this.HistStatsWarn = new System.Windows.Forms.Label();
            this.HistStatsClear = new System.Windows.Forms.Button();
            this.HistStatsInLink = new System.Windows.Forms.LinkLabel();
            this.HistStatsOutLink = new System.Windows.Forms.LinkLabel();
            this.HistStatsOLBrowse = new System.Windows.Forms.Button();
            this.HistStats_OL = new System.Windows.Forms.TextBox();
            this.HistStatsLBrowse = new System.Windows.Forms.Button();
            this.HistStats_L = new System.Windows.Forms.TextBox();
            this.ThreadAnal = new System.Windows.Forms.TabPage();
            this.ThreadAnal_type = new System.Windows.Forms.TextBox();
            this.ThreadAnalType = new System.Windows.Forms.Label();
            this.ThreadAnalWarn = new System.Windows.Forms.Label();
            this.ThreadAnalClear = new System.Windows.Forms.Button();
            this.ThreadAnalInLink = new System.Windows.Forms.LinkLabel();
            this.ThreadAnalOutLink = new System.Windows.Forms.LinkLabel();
            this.ThreadAnalOLBrowse = new System.Windows.Forms.Button();
            this.ThreadAnal_OL = new System.Windows.Forms.TextBox();
            this.ThreadAnalLBrowse = new System.Windows.Forms.Button();
            this.ThreadAnal_L = new System.Windows.Forms.TextBox();
            this.ThreadAnal_NoFP = new System.Windows.Forms.CheckBox();
            this.Usage = new System.Windows.Forms.TabPage();
            this.UsageBox = new System.Windows.Forms.GroupBox();
            this.Usage_input = new System.Windows.Forms.RadioButton();
            this.Usage_u = new System.Windows.Forms.RadioButton();
            this.Usage_all = new System.Windows.Forms.RadioButton();
            this.Usage_inputVal = new System.Windows.Forms.TextBox();
            this.Usage_inputBrowse = new System.Windows.Forms.Button();
            this.Usage_uVal = new System.Windows.Forms.TextBox();
            this.Usage_freq = new System.Windows.Forms.CheckBox();
            this.Usage_user = new System.Windows.Forms.CheckBox();
            this.UsageWarn = new System.Windows.Forms.Label();
            this.UsageClear = new System.Windows.Forms.Button();
            this.UsageInLink = new System.Windows.Forms.LinkLabel();
            this.UsageOutLink = new System.Windows.Forms.LinkLabel();
            this.UsageOLBrowse = new System.Windows.Forms.Button();
            this.Usage_OL = new System.Windows.Forms.TextBox();
            this.UsageLBrowse = new System.Windows.Forms.Button();
            this.Usage_L = new System.Windows.Forms.TextBox();
            this.Usage_t = new System.Windows.Forms.ComboBox();
            this.UserAct = new System.Windows.Forms.TabPage();
            this.UserActWarn = new System.Windows.Forms.Label();
            this.UserActClear = new System.Windows.Forms.Button();
            this.UserActInLink = new System.Windows.Forms.LinkLabel();
            this.UserActOutLink = new System.Windows.Forms.LinkLabel();
            this.UserActOLBrowse = new System.Windows.Forms.Button();
            this.UserAct_OL = new System.Windows.Forms.TextBox();
            this.UserActLBrowse = new System.Windows.Forms.Button();
            this.UserAct_L = new System.Windows.Forms.TextBox();
            this.UserActWarning = new System.Windows.Forms.Label();
            this.MapiCdo = new System.Windows.Forms.TabPage();
            this.MapiCdoBox = new System.Windows.Forms.GroupBox();
            this.MapiCdo_input = new System.Windows.Forms.RadioButton();
            this.MapiCdo_u = new System.Windows.Forms.RadioButton();
            this.MapiCdo_all = new System.Windows.Forms.RadioButton();
            this.MapiCdo_inputVal = new System.Windows.Forms.TextBox();
            this.MapiCdo_inputBrowse = new System.Windows.Forms.Button();
            this.MapiCdo_uVal = new System.Windows.Forms.TextBox();
            this.MapiCdo_raw = new System.Windows.Forms.CheckBox();
            this.MapiCdoWarn = new System.Windows.Forms.Label();
            this.MapiCdo_user = new System.Windows.Forms.CheckBox();
            this.MapiCdoClear = new System.Windows.Forms.Button();
            this.MapiCdoInLink = new System.Windows.Forms.LinkLabel();
            this.MapiCdoOutLink = new System.Windows.Forms.LinkLabel();
            this.MapiCdoOLBrowse = new System.Windows.Forms.Button();
            this.MapiCdo_OL = new System.Windows.Forms.TextBox();
            this.MapiCdoLBrowse = new System.Windows.Forms.Button();
            this.MapiCdo_L = new System.Windows.Forms.TextBox();
            this.MapiCdo_override = new System.Windows.Forms.CheckBox();
            this.MapiCdo_list = new System.Windows.Forms.CheckBox();
            this.MapiCdoEventsFile = new System.Windows.Forms.Label();
            this.MapiCdo_events = new System.Windows.Forms.TextBox();
            this.MapiCdoEvents = new System.Windows.Forms.Label();
            this.MapiCdo_eventsBrowse = new System.Windows.Forms.Button();
            this.MapiCdo_eventsfile = new System.Windows.Forms.TextBox();
            this.mapiCdoWarning = new System.Windows.Forms.Label();
            this.MdsServices = new System.Windows.Forms.TabPage();
            this.MdsServices_push = new System.Windows.Forms.RadioButton();
            this.MdsServices_pull = new System.Windows.Forms.RadioButton();
            this.MdsServices_all = new System.Windows.Forms.RadioButton();
            this.MdsServicesWarn = new System.Windows.Forms.Label();
            this.MdsServicesClear = new System.Windows.Forms.Button();
            this.MdsServicesInLink = new System.Windows.Forms.LinkLabel();
            this.MdsServicesOutLink = new System.Windows.Forms.LinkLabel();
            this.MdsServicesOLBrowse = new System.Windows.Forms.Button();
            this.MdsServices_OL = new System.Windows.Forms.TextBox();
            this.MdsServicesLBrowse = new System.Windows.Forms.Button();
            this.MdsServices_L = new System.Windows.Forms.TextBox();
            this.MdsServicesType = new System.Windows.Forms.Label();
            this.tempTabControl = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ViewButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();


            this.LabelTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);

            this.MenuStrip.SuspendLayout();


            this.ToolsTabs.SuspendLayout();
            this.MainPg.SuspendLayout();
            this.toolbox.SuspendLayout();
            this.MsgFlow.SuspendLayout();

            this.MsgFlowBox.SuspendLayout();
            this.console.SuspendLayout();
            this.Calendar.SuspendLayout();
            this.CalTabControl.SuspendLayout();
            this.CalParse.SuspendLayout();
            this.CalDiff.SuspendLayout();
            this.Delayed.SuspendLayout();
            this.DelayedBox.SuspendLayout();
            this.MsgPending.SuspendLayout();

            this.MsgPendingBox.SuspendLayout();
            this.HistStats.SuspendLayout();
            this.HistStatsBox.SuspendLayout();
            this.ThreadAnal.SuspendLayout();
            this.Usage.SuspendLayout();
            this.UsageBox.SuspendLayout();
            this.UserAct.SuspendLayout();
            this.MapiCdo.SuspendLayout();
            this.MapiCdoBox.SuspendLayout();
            this.MdsServices.SuspendLayout();
            this.tempTabControl.SuspendLayout();


            this.SuspendLayout();
            // 
            // RunButton
            // 
            this.RunButton.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RunButton.Location = new Point(254, 573);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new Size(65, 26);
            this.RunButton.TabIndex = 30;
            this.RunButton.Text = "Run";
            this.RunButton.UseVisualStyleBackColor = true;
            this.RunButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // MenuStrip
            // 
            this.MenuStrip.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MenuStrip.Items.AddRange(new ToolStripItem[] {
            this.FileMenu,
            this.ToolMenu,
            this.SettingsMenu,
            this.HelpMenu});
            this.MenuStrip.Location = new Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new Size(794, 24);
            this.MenuStrip.TabIndex = 2;
            this.MenuStrip.Text = "mainMenu";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.sep1,
            this.exit});
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new Size(39, 20);
            this.FileMenu.Text = "&File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.S)));
            this.saveToolStripMenuItem.Size = new Size(188, 22);
            this.saveToolStripMenuItem.Text = "Save Settings";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(185, 6);
            // 
            // exit
            // 
            this.exit.Name = "exit";
            this.exit.ShortcutKeys = ((Keys)((Keys.F4 | Keys.Alt)));
            this.exit.Size = new Size(188, 22);
            this.exit.Text = "Exit";
            this.exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // ToolMenu
            // 
            this.ToolMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.CalSync,
            this.DelayedNotifications,
            this.HistoricalStats,
            this.MapiCdoErrors,
            this.MDSPushvsPull,
            this.Messageflow,
            this.Pending,
            this.NoResponseCheck,
            this.OutofCoverage,
            this.AvailIndex});
            this.ToolMenu.Name = "ToolMenu";
            this.ToolMenu.Size = new Size(49, 20);
            this.ToolMenu.Text = "Tools";
            // 
            // CalSync
            // 
            this.CalSync.Name = "CalSync";
            this.CalSync.Size = new Size(271, 22);
            this.CalSync.Text = "Calendar Synchronization Reporting";
            this.CalSync.ToolTipText = "CalSync.exe";
            this.CalSync.Click += new System.EventHandler(this.CalSync_Click);
            // 
            // DelayedNotifications
            // 
            this.DelayedNotifications.CheckOnClick = true;
            this.DelayedNotifications.Name = "DelayedNotifications";
            this.DelayedNotifications.Size = new Size(271, 22);
            this.DelayedNotifications.Text = "Delayed Notifications Monitoring";
            this.DelayedNotifications.ToolTipText = "DelayedNotifications.exe";
            this.DelayedNotifications.Click += new System.EventHandler(this.DelayedNotifications_Click);
            // 
            // HistoricalStats
            // 
            this.HistoricalStats.CheckOnClick = true;
            this.HistoricalStats.Name = "HistoricalStats";
            this.HistoricalStats.Size = new Size(271, 22);
            this.HistoricalStats.Text = "Historical Statistics";
            this.HistoricalStats.ToolTipText = "HistoricalStats.exe";
            this.HistoricalStats.Click += new System.EventHandler(this.HistoricalStats_Click);
            // 
            // MapiCdoErrors
            // 
            this.MapiCdoErrors.CheckOnClick = true;
            this.MapiCdoErrors.Name = "MapiCdoErrors";
            this.MapiCdoErrors.Size = new Size(271, 22);
            this.MapiCdoErrors.Text = "MAPI and CDO Error Monitoring";
            this.MapiCdoErrors.ToolTipText = "MapiCdoErrors.exe";
            this.MapiCdoErrors.Click += new System.EventHandler(this.MapiCdoErrors_Click);
            // 
            // MDSPushvsPull
            // 
            this.MDSPushvsPull.CheckOnClick = true;
            this.MDSPushvsPull.Name = "MDSPushvsPull";
            this.MDSPushvsPull.Size = new Size(271, 22);
            this.MDSPushvsPull.Text = "MDS Services Data Monitoring";
            this.MDSPushvsPull.ToolTipText = "MDSPushvsPull.exe";
            this.MDSPushvsPull.Click += new System.EventHandler(this.MDSPushvsPull_Click);
            // 
            // Messageflow
            // 
            this.Messageflow.CheckOnClick = true;
            this.Messageflow.Name = "Messageflow";
            this.Messageflow.Size = new Size(271, 22);
            this.Messageflow.Text = "Message Flow Reporting";
            this.Messageflow.ToolTipText = "Messageflow.exe";
            this.Messageflow.Click += new System.EventHandler(this.Messageflow_Click);
            // 
            // Pending
            // 
            this.Pending.CheckOnClick = true;
            this.Pending.Name = "Pending";
            this.Pending.Size = new Size(271, 22);
            this.Pending.Text = "Message Pending Delivery";
            this.Pending.ToolTipText = "Pending.exe";
            this.Pending.Click += new System.EventHandler(this.Pending_Click);
            // 
            // NoResponseCheck
            // 
            this.NoResponseCheck.CheckOnClick = true;
            this.NoResponseCheck.Name = "NoResponseCheck";
            this.NoResponseCheck.Size = new Size(271, 22);
            this.NoResponseCheck.Text = "Thread Analyzer";
            this.NoResponseCheck.ToolTipText = "NoResponseCheck.exe";
            this.NoResponseCheck.Click += new System.EventHandler(this.NoResponseCheck_Click);
            // 
            // OutofCoverage
            // 
            this.OutofCoverage.CheckOnClick = true;
            this.OutofCoverage.Name = "OutofCoverage";
            this.OutofCoverage.Size = new Size(271, 22);
            this.OutofCoverage.Text = "Usage Monitoring";
            this.OutofCoverage.ToolTipText = "OutofCoverage.exe";
            this.OutofCoverage.Click += new System.EventHandler(this.OutofCoverage_Click);
            // 
            // AvailIndex
            // 
            this.AvailIndex.CheckOnClick = true;
            this.AvailIndex.Name = "AvailIndex";
            this.AvailIndex.Size = new Size(271, 22);
            this.AvailIndex.Text = "User Activity Reporting";
            this.AvailIndex.ToolTipText = "AvailIndex.exe";
            this.AvailIndex.Click += new System.EventHandler(this.AvailIndex_Click);
            // 
            // SettingsMenu
            // 
            this.SettingsMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.MsgPlatformItem,
            this.sep2,
            this.debugOutputItem,
            this.sep3,
            this.defaultFolderItem,
            this.sep4,
            this.commandItem,
            this.sep5,
            this.clearConsoleItem,
            this.toolStripSeparator1,
            this.useUACPathsItem});
            this.SettingsMenu.Name = "SettingsMenu";
            this.SettingsMenu.Size = new Size(63, 20);
            this.SettingsMenu.Text = "Settings";
            // 
            // MsgPlatformItem
            // 
            this.MsgPlatformItem.Name = "MsgPlatformItem";
            this.MsgPlatformItem.Size = new Size(269, 22);
            this.MsgPlatformItem.Text = "Messaging Platform";
            this.MsgPlatformItem.Click += new System.EventHandler(this.MsgPlatform_Click);
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(266, 6);
            // 
            // debugOutputItem
            // 
            this.debugOutputItem.Name = "debugOutputItem";
            this.debugOutputItem.Size = new Size(269, 22);
            this.debugOutputItem.Text = "Log";
            this.debugOutputItem.Click += new System.EventHandler(this.debugToolStripMenuItem_Click);
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(266, 6);
            // 
            // defaultFolderItem
            // 
            this.defaultFolderItem.Name = "defaultFolderItem";
            this.defaultFolderItem.Size = new Size(269, 22);
            this.defaultFolderItem.Text = "Default Folders";
            this.defaultFolderItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new Size(266, 6);
            // 
            // commandItem
            // 
            this.commandItem.Name = "commandItem";
            this.commandItem.Size = new Size(269, 22);
            this.commandItem.Text = "Command";
            this.commandItem.Click += new System.EventHandler(this.commandToBeRunToolStripMenuItem_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new Size(266, 6);
            // 
            // clearConsoleItem
            // 
            this.clearConsoleItem.Name = "clearConsoleItem";
            this.clearConsoleItem.Size = new Size(269, 22);
            this.clearConsoleItem.Text = "Clear Console";
            this.clearConsoleItem.Click += new System.EventHandler(this.clearConsoleItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(266, 6);
            // 
            // useUACPathsItem
            // 
            this.useUACPathsItem.CheckOnClick = true;
            this.useUACPathsItem.Name = "useUACPathsItem";
            this.useUACPathsItem.Size = new Size(269, 22);
            this.useUACPathsItem.Text = "Use Windows UAC Compliant Paths";
            this.useUACPathsItem.Click += new System.EventHandler(this.useUACPathsItem_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolDes,
            this.toolUsage,
            this.sep6,
            this.aboutItem});
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new Size(45, 20);
            this.HelpMenu.Text = "&Help";
            // 
            // toolDes
            // 
            this.toolDes.Name = "toolDes";
            this.toolDes.Size = new Size(163, 22);
            this.toolDes.Text = "Tool Description";
            this.toolDes.Click += new System.EventHandler(this.toolDes_Click);
            // 
            // toolUsage
            // 
            this.toolUsage.Name = "toolUsage";
            this.toolUsage.Size = new Size(163, 22);
            this.toolUsage.Text = "Tool Usage";
            this.toolUsage.Click += new System.EventHandler(this.toolHelp_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new Size(160, 6);
            // 
            // aboutItem
            // 
            this.aboutItem.Name = "aboutItem";
            this.aboutItem.Size = new Size(163, 22);
            this.aboutItem.Text = "About";
            this.aboutItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // ToolsTabs
            // 
            this.ToolsTabs.Controls.Add(this.MainPg);
            this.ToolsTabs.Controls.Add(this.MsgFlow);
            this.ToolsTabs.Controls.Add(this.console);
            this.ToolsTabs.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ToolsTabs.Location = new Point(0, 27);
            this.ToolsTabs.Multiline = true;
            this.ToolsTabs.Name = "ToolsTabs";
            this.ToolsTabs.SelectedIndex = 0;
            this.ToolsTabs.ShowToolTips = true;
            this.ToolsTabs.Size = new Size(794, 526);
            this.ToolsTabs.TabIndex = 20;
            // 
            // MainPg
            // 
            this.MainPg.Controls.Add(this.toolbox);
            this.MainPg.Location = new Point(4, 24);
            this.MainPg.Name = "MainPg";
            this.MainPg.Size = new Size(786, 498);
            this.MainPg.TabIndex = 8;
            this.MainPg.Text = "Tools";
            this.MainPg.ToolTipText = "Tools Page";
            this.MainPg.UseVisualStyleBackColor = true;
            // 
            // toolbox
            // 
            this.toolbox.Controls.Add(this.descripL);
            this.toolbox.Controls.Add(this.ToolMenuL);
            this.toolbox.Controls.Add(this.ToolDescrip);
            this.toolbox.Controls.Add(this.OpenTool);
            this.toolbox.Controls.Add(this.toolslist);
            this.toolbox.Location = new Point(82, 67);
            this.toolbox.Name = "toolbox";
            this.toolbox.Size = new Size(622, 287);
            this.toolbox.TabIndex = 4;
            this.toolbox.TabStop = false;
            this.toolbox.Text = "Select";
            // 
            // descripL
            // 
            this.descripL.AutoSize = true;
            this.descripL.Location = new Point(283, 38);
            this.descripL.Name = "descripL";
            this.descripL.Size = new Size(72, 15);
            this.descripL.TabIndex = 4;
            this.descripL.Text = "Description:";
            // 
            // ToolMenuL
            // 
            this.ToolMenuL.AutoSize = true;
            this.ToolMenuL.Location = new Point(24, 37);
            this.ToolMenuL.Name = "ToolMenuL";
            this.ToolMenuL.Size = new Size(44, 15);
            this.ToolMenuL.TabIndex = 0;
            this.ToolMenuL.Text = "Name:";
            // 
            // ToolDescrip
            // 
            this.ToolDescrip.Location = new Point(283, 62);
            this.ToolDescrip.Name = "ToolDescrip";
            this.ToolDescrip.Size = new Size(310, 129);
            this.ToolDescrip.TabIndex = 2;
            this.ToolDescrip.Text = resources.GetString("ToolDescrip.Text");
            // 
            // OpenTool
            // 
            this.OpenTool.Location = new Point(98, 215);
            this.OpenTool.Name = "OpenTool";
            this.OpenTool.Size = new Size(140, 23);
            this.OpenTool.TabIndex = 3;
            this.OpenTool.Text = "Open Tool Configuration";
            this.OpenTool.UseVisualStyleBackColor = true;
            this.OpenTool.Click += new System.EventHandler(this.OpenTool_Click);
            // 
            // toolslist
            // 
            this.toolslist.FormattingEnabled = true;
            this.toolslist.ItemHeight = 15;
            this.toolslist.Items.AddRange(new object[] {
            "Calendar Synchronization Reporting",
            "Delayed Notifications Monitoring",
            "Historical Statistics",
            "MAPI and CDO Error Monitoring",
            "MDS Services Data Monitoring",
            "Message Flow Reporting",
            "Thread Analyzer",
            "Message Pending Delivery",
            "Usage Monitoring",
            "User Activity Reporting"});
            this.toolslist.Location = new Point(78, 37);
            this.toolslist.Name = "toolslist";
            this.toolslist.Size = new Size(189, 154);
            this.toolslist.TabIndex = 1;
            this.toolslist.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.toolslist.DoubleClick += new System.EventHandler(this.OpenTool_Click);
            // 
            // MsgFlow
            // 
            this.MsgFlow.Controls.Add(this.MsgFlow_dateformat);
            this.MsgFlow.Controls.Add(this.MsgFlow_dateformatCheck);
            this.MsgFlow.Controls.Add(this.MsgFlow_enddate);
            this.MsgFlow.Controls.Add(this.MsgFlow_startdate);
            this.MsgFlow.Controls.Add(this.MsgFlowBox);
            this.MsgFlow.Controls.Add(this.MsgFlow_enddateCheck);
            this.MsgFlow.Controls.Add(this.MsgFlow_startdateCheck);
            this.MsgFlow.Controls.Add(this.MsgFlow_user);
            this.MsgFlow.Controls.Add(this.MsgFlowClear);
            this.MsgFlow.Controls.Add(this.MsgFlowInLink);
            this.MsgFlow.Controls.Add(this.MsgFlowOutLink);
            this.MsgFlow.Controls.Add(this.MsgFlowOLBrowse);
            this.MsgFlow.Controls.Add(this.MsgFlowWarn);
            this.MsgFlow.Controls.Add(this.MsgFlow_OL);
            this.MsgFlow.Controls.Add(this.MsgFlowLBrowse);
            this.MsgFlow.Controls.Add(this.MsgFlow_L);
            this.MsgFlow.Location = new Point(4, 24);
            this.MsgFlow.Name = "MsgFlow";
            this.MsgFlow.Padding = new Padding(3);
            this.MsgFlow.Size = new Size(786, 498);
            this.MsgFlow.TabIndex = 0;
            this.MsgFlow.Text = "Message Flow Reporting";
            this.MsgFlow.ToolTipText = "Messageflow.exe";
            this.MsgFlow.UseVisualStyleBackColor = true;
            // 
            // MsgFlow_dateformat
            // 
            this.MsgFlow_dateformat.Enabled = false;
            this.MsgFlow_dateformat.FormattingEnabled = true;
            this.MsgFlow_dateformat.Items.AddRange(new object[] {
            "MM/DD/YYYY",
            "DD/MM/YYYY",
            "YYYY/MM/DD",
            "YYYY/DD/MM"});
            this.MsgFlow_dateformat.Location = new Point(322, 345);
            this.MsgFlow_dateformat.Name = "MsgFlow_dateformat";
            this.MsgFlow_dateformat.Size = new Size(134, 23);
            this.MsgFlow_dateformat.TabIndex = 23;
            this.MsgFlow_dateformat.Text = "MM/DD/YYYY";
            this.MsgFlow_dateformat.SelectedIndexChanged += new System.EventHandler(this.MsgFlow_dateformat_SelectedIndexChanged);
            // 
            // MsgFlow_dateformatCheck
            // 
            this.MsgFlow_dateformatCheck.AutoSize = true;
            this.MsgFlow_dateformatCheck.Location = new Point(219, 349);
            this.MsgFlow_dateformatCheck.Name = "MsgFlow_dateformatCheck";
            this.MsgFlow_dateformatCheck.Size = new Size(97, 19);
            this.MsgFlow_dateformatCheck.TabIndex = 22;
            this.MsgFlow_dateformatCheck.Text = "Date Format:";
            this.MsgFlow_dateformatCheck.UseVisualStyleBackColor = true;
            this.MsgFlow_dateformatCheck.CheckedChanged += new System.EventHandler(this.MsgFlow_dateformatCheck_CheckedChanged);
            // 
            // MsgFlow_enddate
            // 
            this.MsgFlow_enddate.CustomFormat = " yyyy-MM-dd";
            this.MsgFlow_enddate.Enabled = false;
            this.MsgFlow_enddate.Format = DateTimePickerFormat.Custom;
            this.MsgFlow_enddate.Location = new Point(565, 305);
            this.MsgFlow_enddate.Name = "MsgFlow_enddate";
            this.MsgFlow_enddate.Size = new Size(93, 21);
            this.MsgFlow_enddate.TabIndex = 16;
            this.MsgFlow_enddate.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged_1);
            // 
            // MsgFlow_startdate
            // 
            this.MsgFlow_startdate.CustomFormat = " yyyy-MM-dd";
            this.MsgFlow_startdate.Enabled = false;
            this.MsgFlow_startdate.Format = DateTimePickerFormat.Custom;
            this.MsgFlow_startdate.Location = new Point(305, 305);
            this.MsgFlow_startdate.Name = "MsgFlow_startdate";
            this.MsgFlow_startdate.Size = new Size(93, 21);
            this.MsgFlow_startdate.TabIndex = 14;
            this.MsgFlow_startdate.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // MsgFlowBox
            // 
            this.MsgFlowBox.Controls.Add(this.MsgFlow_input);
            this.MsgFlowBox.Controls.Add(this.MsgFlow_u);
            this.MsgFlowBox.Controls.Add(this.MsgFlow_all);
            this.MsgFlowBox.Controls.Add(this.MsgFlow_inputVal);
            this.MsgFlowBox.Controls.Add(this.MsgFlow_inputBrowse);
            this.MsgFlowBox.Controls.Add(this.MsgFlow_uVal);
            this.MsgFlowBox.Location = new Point(54, 18);
            this.MsgFlowBox.Name = "MsgFlowBox";
            this.MsgFlowBox.Size = new Size(642, 149);
            this.MsgFlowBox.TabIndex = 0;
            this.MsgFlowBox.TabStop = false;
            this.MsgFlowBox.Text = "*User Selection";
            // 
            // MsgFlow_input
            // 
            this.MsgFlow_input.AutoSize = true;
            this.MsgFlow_input.Location = new Point(32, 111);
            this.MsgFlow_input.Name = "MsgFlow_input";
            this.MsgFlow_input.Size = new Size(130, 19);
            this.MsgFlow_input.TabIndex = 3;
            this.MsgFlow_input.TabStop = true;
            this.MsgFlow_input.Text = "Email Address File:";
            this.MsgFlow_input.UseVisualStyleBackColor = true;
            this.MsgFlow_input.CheckedChanged += new System.EventHandler(this.MsgFlowAddFile_CheckedChanged_1);
            // 
            // MsgFlow_u
            // 
            this.MsgFlow_u.AutoSize = true;
            this.MsgFlow_u.Location = new Point(32, 68);
            this.MsgFlow_u.Name = "MsgFlow_u";
            this.MsgFlow_u.Size = new Size(107, 19);
            this.MsgFlow_u.TabIndex = 1;
            this.MsgFlow_u.TabStop = true;
            this.MsgFlow_u.Text = "Email Address:";
            this.MsgFlow_u.UseVisualStyleBackColor = true;
            this.MsgFlow_u.CheckedChanged += new System.EventHandler(this.MsgFlowAddFile_CheckedChanged);
            // 
            // MsgFlow_all
            // 
            this.MsgFlow_all.AutoSize = true;
            this.MsgFlow_all.Checked = true;
            this.MsgFlow_all.Location = new Point(32, 28);
            this.MsgFlow_all.Name = "MsgFlow_all";
            this.MsgFlow_all.Size = new Size(38, 19);
            this.MsgFlow_all.TabIndex = 0;
            this.MsgFlow_all.TabStop = true;
            this.MsgFlow_all.Text = "All";
            this.MsgFlow_all.UseVisualStyleBackColor = true;
            this.MsgFlow_all.CheckedChanged += new System.EventHandler(this.MsgFlow_all_CheckedChanged);
            // 
            // MsgFlow_inputVal
            // 
            this.MsgFlow_inputVal.Enabled = false;
            this.MsgFlow_inputVal.Location = new Point(163, 109);
            this.MsgFlow_inputVal.Name = "MsgFlow_inputVal";
            this.MsgFlow_inputVal.Size = new Size(403, 21);
            this.MsgFlow_inputVal.TabIndex = 4;
            this.MsgFlow_inputVal.TextChanged += new System.EventHandler(this.MsgFlow_input_TextChanged);
            // 
            // MsgFlow_inputBrowse
            // 
            this.MsgFlow_inputBrowse.Enabled = false;
            this.MsgFlow_inputBrowse.Location = new Point(576, 106);
            this.MsgFlow_inputBrowse.Name = "MsgFlow_inputBrowse";
            this.MsgFlow_inputBrowse.Size = new Size(33, 23);
            this.MsgFlow_inputBrowse.TabIndex = 5;
            this.MsgFlow_inputBrowse.Text = "...";
            this.MsgFlow_inputBrowse.UseVisualStyleBackColor = true;
            this.MsgFlow_inputBrowse.Click += new System.EventHandler(this.MsgFlow_inputBrowse_Click);
            // 
            // MsgFlow_uVal
            // 
            this.MsgFlow_uVal.Enabled = false;
            this.MsgFlow_uVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MsgFlow_uVal.Location = new Point(163, 69);
            this.MsgFlow_uVal.Name = "MsgFlow_uVal";
            this.MsgFlow_uVal.Size = new Size(403, 21);
            this.MsgFlow_uVal.TabIndex = 2;
            this.MsgFlow_uVal.TextChanged += new System.EventHandler(this.MsgFlow_u_TextChanged);
            // 
            // MsgFlow_enddateCheck
            // 
            this.MsgFlow_enddateCheck.AutoSize = true;
            this.MsgFlow_enddateCheck.Location = new Point(484, 309);
            this.MsgFlow_enddateCheck.Name = "MsgFlow_enddateCheck";
            this.MsgFlow_enddateCheck.Size = new Size(80, 19);
            this.MsgFlow_enddateCheck.TabIndex = 15;
            this.MsgFlow_enddateCheck.Text = "End Date:";
            this.MsgFlow_enddateCheck.UseVisualStyleBackColor = true;
            this.MsgFlow_enddateCheck.CheckedChanged += new System.EventHandler(this.MsgFlow_enddateCheck_CheckedChanged);
            // 
            // MsgFlow_startdateCheck
            // 
            this.MsgFlow_startdateCheck.AutoSize = true;
            this.MsgFlow_startdateCheck.Location = new Point(219, 309);
            this.MsgFlow_startdateCheck.Name = "MsgFlow_startdateCheck";
            this.MsgFlow_startdateCheck.Size = new Size(83, 19);
            this.MsgFlow_startdateCheck.TabIndex = 13;
            this.MsgFlow_startdateCheck.Text = "Start Date:";
            this.MsgFlow_startdateCheck.UseVisualStyleBackColor = true;
            this.MsgFlow_startdateCheck.CheckedChanged += new System.EventHandler(this.MsgFlow_startdateCheck_CheckedChanged);
            // 
            // MsgFlow_user
            // 
            this.MsgFlow_user.AutoSize = true;
            this.MsgFlow_user.Location = new Point(219, 271);
            this.MsgFlow_user.Name = "MsgFlow_user";
            this.MsgFlow_user.Size = new Size(179, 19);
            this.MsgFlow_user.TabIndex = 12;
            this.MsgFlow_user.Text = "One output file for each user";
            this.MsgFlow_user.UseVisualStyleBackColor = true;
            this.MsgFlow_user.CheckedChanged += new System.EventHandler(this.MsgFlow_user_CheckedChanged);
            // 
            // MsgFlowClear
            // 
            this.MsgFlowClear.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MsgFlowClear.Location = new Point(586, 474);
            this.MsgFlowClear.Name = "MsgFlowClear";
            this.MsgFlowClear.Size = new Size(78, 23);
            this.MsgFlowClear.TabIndex = 17;
            this.MsgFlowClear.Text = "Clear All";
            this.MsgFlowClear.UseVisualStyleBackColor = true;
            this.MsgFlowClear.Click += new System.EventHandler(this.MsgFlowClear_Click);
            // 
            // MsgFlowInLink
            // 
            this.MsgFlowInLink.AutoSize = true;
            this.MsgFlowInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MsgFlowInLink.Location = new Point(92, 191);
            this.MsgFlowInLink.Name = "MsgFlowInLink";
            this.MsgFlowInLink.Size = new Size(75, 15);
            this.MsgFlowInLink.TabIndex = 6;
            this.MsgFlowInLink.TabStop = true;
            this.MsgFlowInLink.Text = "Input Folder:";
            this.MsgFlowInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MsgFlowInLink_LinkClicked);
            // 
            // MsgFlowOutLink
            // 
            this.MsgFlowOutLink.AutoSize = true;
            this.MsgFlowOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MsgFlowOutLink.Location = new Point(92, 231);
            this.MsgFlowOutLink.Name = "MsgFlowOutLink";
            this.MsgFlowOutLink.Size = new Size(84, 15);
            this.MsgFlowOutLink.TabIndex = 9;
            this.MsgFlowOutLink.TabStop = true;
            this.MsgFlowOutLink.Text = "Output Folder:";
            this.MsgFlowOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MsgFlowOutLink_LinkClicked);
            // 
            // MsgFlowOLBrowse
            // 
            this.MsgFlowOLBrowse.Location = new Point(631, 223);
            this.MsgFlowOLBrowse.Name = "MsgFlowOLBrowse";
            this.MsgFlowOLBrowse.Size = new Size(33, 23);
            this.MsgFlowOLBrowse.TabIndex = 11;
            this.MsgFlowOLBrowse.Text = "...";
            this.MsgFlowOLBrowse.UseVisualStyleBackColor = true;
            this.MsgFlowOLBrowse.Click += new System.EventHandler(this.MsgFlowOLBrowse_Click);
            // 
            // MsgFlowWarn
            // 
            this.MsgFlowWarn.AutoSize = true;
            this.MsgFlowWarn.ForeColor = SystemColors.ControlText;
            this.MsgFlowWarn.Location = new Point(92, 478);
            this.MsgFlowWarn.Name = "MsgFlowWarn";
            this.MsgFlowWarn.Size = new Size(98, 15);
            this.MsgFlowWarn.TabIndex = 21;
            this.MsgFlowWarn.Text = "* Required fields";
            // 
            // MsgFlow_OL
            // 
            this.MsgFlow_OL.Location = new Point(219, 226);
            this.MsgFlow_OL.Name = "MsgFlow_OL";
            this.MsgFlow_OL.Size = new Size(403, 21);
            this.MsgFlow_OL.TabIndex = 10;
            this.MsgFlow_OL.TextChanged += new System.EventHandler(this.MsgFlow_OL_TextChanged);
            this.MsgFlow_OL.MouseDoubleClick += new MouseEventHandler(this.MsgFlow_OL_MouseDoubleClick);
            this.MsgFlow_OL.MouseClick += new MouseEventHandler(this.MsgFlow_OL_MouseClick);
            // 
            // MsgFlowLBrowse
            // 
            this.MsgFlowLBrowse.Location = new Point(631, 183);
            this.MsgFlowLBrowse.Name = "MsgFlowLBrowse";
            this.MsgFlowLBrowse.Size = new Size(33, 23);
            this.MsgFlowLBrowse.TabIndex = 8;
            this.MsgFlowLBrowse.Text = "...";
            this.MsgFlowLBrowse.UseVisualStyleBackColor = true;
            this.MsgFlowLBrowse.Click += new System.EventHandler(this.MsgFlowLBrowse_Click);
            // 
            // MsgFlow_L
            // 
            this.MsgFlow_L.Location = new Point(219, 186);
            this.MsgFlow_L.Name = "MsgFlow_L";
            this.MsgFlow_L.Size = new Size(403, 21);
            this.MsgFlow_L.TabIndex = 7;
            this.MsgFlow_L.TextChanged += new System.EventHandler(this.MsgFlow_L_TextChanged);
            this.MsgFlow_L.MouseDoubleClick += new MouseEventHandler(this.MsgFlow_L_MouseDoubleClick);
            this.MsgFlow_L.MouseClick += new MouseEventHandler(this.MsgFlow_L_MouseClick);
            // 
            // console
            // 
            this.console.BackColor = SystemColors.ControlText;
            this.console.Controls.Add(this.consoleBox);
            this.console.ForeColor = SystemColors.ActiveCaptionText;
            this.console.Location = new Point(4, 24);
            this.console.Name = "console";
            this.console.Size = new Size(786, 498);
            this.console.TabIndex = 7;
            this.console.Text = "Console";
            this.console.ToolTipText = "Console Window";
            this.console.UseVisualStyleBackColor = true;
            // 
            // consoleBox
            // 
            this.consoleBox.BackColor = Color.Black;
            this.consoleBox.Font = new Font("Courier New", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.consoleBox.ForeColor = SystemColors.ActiveCaptionText;
            this.consoleBox.Location = new Point(-4, 0);
            this.consoleBox.Multiline = true;
            this.consoleBox.Name = "consoleBox";
            this.consoleBox.ReadOnly = true;
            this.consoleBox.ScrollBars = ScrollBars.Both;
            this.consoleBox.Size = new Size(790, 498);
            this.consoleBox.TabIndex = 0;
            // 
            // Calendar
            // 
            this.Calendar.Controls.Add(this.CalTabControl);
            this.Calendar.Location = new Point(4, 24);
            this.Calendar.Name = "Calendar";
            this.Calendar.Size = new Size(106, 10);
            this.Calendar.TabIndex = 9;
            this.Calendar.Text = "Calendar Synchronization Reporting";
            this.Calendar.UseVisualStyleBackColor = true;
            // 
            // CalTabControl
            // 
            this.CalTabControl.Controls.Add(this.CalParse);
            this.CalTabControl.Controls.Add(this.CalDiff);
            this.CalTabControl.Location = new Point(0, 0);
            this.CalTabControl.Name = "CalTabControl";
            this.CalTabControl.SelectedIndex = 0;
            this.CalTabControl.Size = new Size(790, 502);
            this.CalTabControl.TabIndex = 0;
            // 
            // CalParse
            // 
            this.CalParse.Controls.Add(this.CalParse_L);
            this.CalParse.Controls.Add(this.CalParse_OL);
            this.CalParse.Controls.Add(this.CalParse_today);
            this.CalParse.Controls.Add(this.CalParseClear);
            this.CalParse.Controls.Add(this.CalParseInLink);
            this.CalParse.Controls.Add(this.CalParseLBrowse);
            this.CalParse.Controls.Add(this.CalParseOLBrowse);
            this.CalParse.Controls.Add(this.CalParseOutLink);
            this.CalParse.Controls.Add(this.CalParseWarning);
            this.CalParse.Location = new Point(4, 24);
            this.CalParse.Name = "CalParse";
            this.CalParse.Padding = new Padding(3);
            this.CalParse.Size = new Size(782, 474);
            this.CalParse.TabIndex = 0;
            this.CalParse.Text = "Parse";
            this.CalParse.UseVisualStyleBackColor = true;
            // 
            // CalParse_L
            // 
            this.CalParse_L.Location = new Point(198, 35);
            this.CalParse_L.Name = "CalParse_L";
            this.CalParse_L.Size = new Size(403, 21);
            this.CalParse_L.TabIndex = 72;
            this.CalParse_L.TextChanged += new System.EventHandler(this.CalParse_L_TextChanged);
            this.CalParse_L.MouseDoubleClick += new MouseEventHandler(this.CalParse_L_MouseDoubleClick);
            this.CalParse_L.MouseClick += new MouseEventHandler(this.CalParse_L_MouseClick);
            // 
            // CalParse_OL
            // 
            this.CalParse_OL.Location = new Point(198, 75);
            this.CalParse_OL.Name = "CalParse_OL";
            this.CalParse_OL.Size = new Size(403, 21);
            this.CalParse_OL.TabIndex = 75;
            this.CalParse_OL.TextChanged += new System.EventHandler(this.CalParse_OL_TextChanged);
            this.CalParse_OL.MouseDoubleClick += new MouseEventHandler(this.CalParse_OL_MouseDoubleClick);
            this.CalParse_OL.MouseClick += new MouseEventHandler(this.CalParse_OL_MouseClick);
            // 
            // CalParse_today
            // 
            this.CalParse_today.AutoSize = true;
            this.CalParse_today.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CalParse_today.Location = new Point(201, 117);
            this.CalParse_today.Name = "CalParse_today";
            this.CalParse_today.Size = new Size(279, 19);
            this.CalParse_today.TabIndex = 78;
            this.CalParse_today.Text = "Only search for a subdirectory with today\'s date";
            this.CalParse_today.UseVisualStyleBackColor = true;
            // 
            // CalParseClear
            // 
            this.CalParseClear.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CalParseClear.Location = new Point(580, 450);
            this.CalParseClear.Name = "CalParseClear";
            this.CalParseClear.Size = new Size(78, 23);
            this.CalParseClear.TabIndex = 68;
            this.CalParseClear.Text = "Clear All";
            this.CalParseClear.UseVisualStyleBackColor = true;
            this.CalParseClear.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // CalParseInLink
            // 
            this.CalParseInLink.AutoSize = true;
            this.CalParseInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CalParseInLink.Location = new Point(108, 40);
            this.CalParseInLink.Name = "CalParseInLink";
            this.CalParseInLink.Size = new Size(75, 15);
            this.CalParseInLink.TabIndex = 71;
            this.CalParseInLink.TabStop = true;
            this.CalParseInLink.Text = "Input Folder:";
            this.CalParseInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CalParseInLink_LinkClicked);
            // 
            // CalParseLBrowse
            // 
            this.CalParseLBrowse.Location = new Point(610, 32);
            this.CalParseLBrowse.Name = "CalParseLBrowse";
            this.CalParseLBrowse.Size = new Size(33, 23);
            this.CalParseLBrowse.TabIndex = 73;
            this.CalParseLBrowse.Text = "...";
            this.CalParseLBrowse.UseVisualStyleBackColor = true;
            this.CalParseLBrowse.Click += new System.EventHandler(this.CalParseLBrowse_Click);
            // 
            // CalParseOLBrowse
            // 
            this.CalParseOLBrowse.Location = new Point(610, 72);
            this.CalParseOLBrowse.Name = "CalParseOLBrowse";
            this.CalParseOLBrowse.Size = new Size(33, 23);
            this.CalParseOLBrowse.TabIndex = 76;
            this.CalParseOLBrowse.Text = "...";
            this.CalParseOLBrowse.UseVisualStyleBackColor = true;
            this.CalParseOLBrowse.Click += new System.EventHandler(this.CalParseOLBrowse_Click);
            // 
            // CalParseOutLink
            // 
            this.CalParseOutLink.AutoSize = true;
            this.CalParseOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CalParseOutLink.Location = new Point(108, 80);
            this.CalParseOutLink.Name = "CalParseOutLink";
            this.CalParseOutLink.Size = new Size(84, 15);
            this.CalParseOutLink.TabIndex = 74;
            this.CalParseOutLink.TabStop = true;
            this.CalParseOutLink.Text = "Output Folder:";
            this.CalParseOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CalParseOutLink_LinkClicked);
            // 
            // CalParseWarning
            // 
            this.CalParseWarning.AutoSize = true;
            this.CalParseWarning.ForeColor = SystemColors.ControlText;
            this.CalParseWarning.Location = new Point(91, 407);
            this.CalParseWarning.Name = "CalParseWarning";
            this.CalParseWarning.Size = new Size(0, 15);
            this.CalParseWarning.TabIndex = 81;
            // 
            // CalDiff
            // 
            this.CalDiff.Controls.Add(this.CalDiffWarning);
            this.CalDiff.Controls.Add(this.CalDiff_OL);
            this.CalDiff.Controls.Add(this.CalDiffOLBrowse);
            this.CalDiff.Controls.Add(this.CalDiffOutLink);
            this.CalDiff.Controls.Add(this.CalDiff_L);
            this.CalDiff.Controls.Add(this.CalDiffClear);
            this.CalDiff.Controls.Add(this.CalDiffInLink);
            this.CalDiff.Controls.Add(this.CalDiffLBrowse);
            this.CalDiff.Location = new Point(4, 24);
            this.CalDiff.Name = "CalDiff";
            this.CalDiff.Padding = new Padding(3);
            this.CalDiff.Size = new Size(782, 474);
            this.CalDiff.TabIndex = 1;
            this.CalDiff.Text = "Diff";
            this.CalDiff.UseVisualStyleBackColor = true;
            // 
            // CalDiffWarning
            // 
            this.CalDiffWarning.AutoSize = true;
            this.CalDiffWarning.Location = new Point(91, 407);
            this.CalDiffWarning.Name = "CalDiffWarning";
            this.CalDiffWarning.Size = new Size(0, 15);
            this.CalDiffWarning.TabIndex = 92;
            // 
            // CalDiff_OL
            // 
            this.CalDiff_OL.Location = new Point(198, 75);
            this.CalDiff_OL.Name = "CalDiff_OL";
            this.CalDiff_OL.Size = new Size(403, 21);
            this.CalDiff_OL.TabIndex = 90;
            this.CalDiff_OL.TextChanged += new System.EventHandler(this.CalDiff_OL_TextChanged);
            this.CalDiff_OL.MouseDoubleClick += new MouseEventHandler(this.CalDiff_OL_MouseDoubleClick);
            this.CalDiff_OL.MouseClick += new MouseEventHandler(this.CalDiff_OL_MouseClick);
            // 
            // CalDiffOLBrowse
            // 
            this.CalDiffOLBrowse.Location = new Point(610, 72);
            this.CalDiffOLBrowse.Name = "CalDiffOLBrowse";
            this.CalDiffOLBrowse.Size = new Size(33, 23);
            this.CalDiffOLBrowse.TabIndex = 91;
            this.CalDiffOLBrowse.Text = "...";
            this.CalDiffOLBrowse.UseVisualStyleBackColor = true;
            this.CalDiffOLBrowse.Click += new System.EventHandler(this.CalDiffOLBrowse_Click);
            // 
            // CalDiffOutLink
            // 
            this.CalDiffOutLink.AutoSize = true;
            this.CalDiffOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CalDiffOutLink.Location = new Point(108, 80);
            this.CalDiffOutLink.Name = "CalDiffOutLink";
            this.CalDiffOutLink.Size = new Size(84, 15);
            this.CalDiffOutLink.TabIndex = 89;
            this.CalDiffOutLink.TabStop = true;
            this.CalDiffOutLink.Text = "Output Folder:";
            this.CalDiffOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CalDiffOutLink_LinkClicked);
            // 
            // CalDiff_L
            // 
            this.CalDiff_L.Location = new Point(198, 35);
            this.CalDiff_L.Name = "CalDiff_L";
            this.CalDiff_L.Size = new Size(403, 21);
            this.CalDiff_L.TabIndex = 87;
            this.CalDiff_L.TextChanged += new System.EventHandler(this.CalDiff_L_TextChanged);
            this.CalDiff_L.MouseDoubleClick += new MouseEventHandler(this.CalDiff_L_MouseDoubleClick);
            this.CalDiff_L.MouseClick += new MouseEventHandler(this.CalDiff_L_MouseClick);
            // 
            // CalDiffClear
            // 
            this.CalDiffClear.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CalDiffClear.Location = new Point(580, 450);
            this.CalDiffClear.Name = "CalDiffClear";
            this.CalDiffClear.Size = new Size(78, 23);
            this.CalDiffClear.TabIndex = 69;
            this.CalDiffClear.Text = "Clear All";
            this.CalDiffClear.UseVisualStyleBackColor = true;
            this.CalDiffClear.Click += new System.EventHandler(this.CalDiffClear_Click);
            // 
            // CalDiffInLink
            // 
            this.CalDiffInLink.AutoSize = true;
            this.CalDiffInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CalDiffInLink.Location = new Point(108, 40);
            this.CalDiffInLink.Name = "CalDiffInLink";
            this.CalDiffInLink.Size = new Size(75, 15);
            this.CalDiffInLink.TabIndex = 86;
            this.CalDiffInLink.TabStop = true;
            this.CalDiffInLink.Text = "Input Folder:";
            this.CalDiffInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CalDiffInLink_LinkClicked);
            // 
            // CalDiffLBrowse
            // 
            this.CalDiffLBrowse.Location = new Point(610, 32);
            this.CalDiffLBrowse.Name = "CalDiffLBrowse";
            this.CalDiffLBrowse.Size = new Size(33, 23);
            this.CalDiffLBrowse.TabIndex = 88;
            this.CalDiffLBrowse.Text = "...";
            this.CalDiffLBrowse.UseVisualStyleBackColor = true;
            this.CalDiffLBrowse.Click += new System.EventHandler(this.CalDiffLBrowse_Click);
            // 
            // Delayed
            // 
            this.Delayed.Controls.Add(this.DelayedBox);
            this.Delayed.Controls.Add(this.DelayedWarn);
            this.Delayed.Controls.Add(this.DelayedClear);
            this.Delayed.Controls.Add(this.DelayedInLink);
            this.Delayed.Controls.Add(this.DelayedOutLink);
            this.Delayed.Controls.Add(this.DelayedOLBrowse);
            this.Delayed.Controls.Add(this.Delayed_OL);
            this.Delayed.Controls.Add(this.DelayedLBrowse);
            this.Delayed.Controls.Add(this.Delayed_L);
            this.Delayed.Controls.Add(this.DelayWarning);
            this.Delayed.Location = new Point(4, 24);
            this.Delayed.Name = "Delayed";
            this.Delayed.Padding = new Padding(3);
            this.Delayed.Size = new Size(106, 10);
            this.Delayed.TabIndex = 0;
            this.Delayed.Text = "Delayed Notifications Monitoring";
            this.Delayed.ToolTipText = "DelayedNotifications.exe";
            this.Delayed.UseVisualStyleBackColor = true;
            // 
            // DelayedBox
            // 
            this.DelayedBox.Controls.Add(this.Delayed_input);
            this.DelayedBox.Controls.Add(this.Delayed_u);
            this.DelayedBox.Controls.Add(this.Delayed_all);
            this.DelayedBox.Controls.Add(this.Delayed_inputVal);
            this.DelayedBox.Controls.Add(this.Delayed_inputBrowse);
            this.DelayedBox.Controls.Add(this.Delayed_uVal);
            this.DelayedBox.Location = new Point(55, 18);
            this.DelayedBox.Name = "DelayedBox";
            this.DelayedBox.Size = new Size(636, 149);
            this.DelayedBox.TabIndex = 70;
            this.DelayedBox.TabStop = false;
            this.DelayedBox.Text = "*User Selection";
            // 
            // Delayed_input
            // 
            this.Delayed_input.AutoSize = true;
            this.Delayed_input.Location = new Point(31, 111);
            this.Delayed_input.Name = "Delayed_input";
            this.Delayed_input.Size = new Size(130, 19);
            this.Delayed_input.TabIndex = 2;
            this.Delayed_input.Text = "Email Address File:";
            this.Delayed_input.UseVisualStyleBackColor = true;
            this.Delayed_input.CheckedChanged += new System.EventHandler(this.Delayed_input_CheckedChanged);
            // 
            // Delayed_u
            // 
            this.Delayed_u.AutoSize = true;
            this.Delayed_u.Location = new Point(31, 68);
            this.Delayed_u.Name = "Delayed_u";
            this.Delayed_u.Size = new Size(107, 19);
            this.Delayed_u.TabIndex = 1;
            this.Delayed_u.Text = "Email Address:";
            this.Delayed_u.UseVisualStyleBackColor = true;
            this.Delayed_u.CheckedChanged += new System.EventHandler(this.Delayed_u_CheckedChanged);
            // 
            // Delayed_all
            // 
            this.Delayed_all.AutoSize = true;
            this.Delayed_all.Checked = true;
            this.Delayed_all.Location = new Point(31, 28);
            this.Delayed_all.Name = "Delayed_all";
            this.Delayed_all.Size = new Size(38, 19);
            this.Delayed_all.TabIndex = 0;
            this.Delayed_all.TabStop = true;
            this.Delayed_all.Text = "All";
            this.Delayed_all.UseVisualStyleBackColor = true;
            this.Delayed_all.CheckedChanged += new System.EventHandler(this.Delayed_all_CheckedChanged);
            // 
            // Delayed_inputVal
            // 
            this.Delayed_inputVal.Enabled = false;
            this.Delayed_inputVal.Location = new Point(162, 109);
            this.Delayed_inputVal.Name = "Delayed_inputVal";
            this.Delayed_inputVal.Size = new Size(403, 21);
            this.Delayed_inputVal.TabIndex = 2;
            this.Delayed_inputVal.TextChanged += new System.EventHandler(this.Delayed_inputVal_TextChanged);
            // 
            // Delayed_inputBrowse
            // 
            this.Delayed_inputBrowse.Enabled = false;
            this.Delayed_inputBrowse.Location = new Point(575, 106);
            this.Delayed_inputBrowse.Name = "Delayed_inputBrowse";
            this.Delayed_inputBrowse.Size = new Size(33, 23);
            this.Delayed_inputBrowse.TabIndex = 3;
            this.Delayed_inputBrowse.Text = "...";
            this.Delayed_inputBrowse.UseVisualStyleBackColor = true;
            this.Delayed_inputBrowse.Click += new System.EventHandler(this.Delayed_inputBrowse_Click);
            // 
            // Delayed_uVal
            // 
            this.Delayed_uVal.Enabled = false;
            this.Delayed_uVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Delayed_uVal.Location = new Point(162, 69);
            this.Delayed_uVal.Name = "Delayed_uVal";
            this.Delayed_uVal.Size = new Size(403, 21);
            this.Delayed_uVal.TabIndex = 1;
            this.Delayed_uVal.TextChanged += new System.EventHandler(this.Delayed_uVal_TextChanged);
            // 
            // DelayedWarn
            // 
            this.DelayedWarn.AutoSize = true;
            this.DelayedWarn.ForeColor = SystemColors.ControlText;
            this.DelayedWarn.Location = new Point(90, 478);
            this.DelayedWarn.Name = "DelayedWarn";
            this.DelayedWarn.Size = new Size(98, 15);
            this.DelayedWarn.TabIndex = 68;
            this.DelayedWarn.Text = "* Required fields";
            // 
            // DelayedClear
            // 
            this.DelayedClear.Location = new Point(584, 474);
            this.DelayedClear.Name = "DelayedClear";
            this.DelayedClear.Size = new Size(78, 23);
            this.DelayedClear.TabIndex = 11;
            this.DelayedClear.Text = "Clear All";
            this.DelayedClear.UseVisualStyleBackColor = true;
            this.DelayedClear.Click += new System.EventHandler(this.DelayClear_Click);
            // 
            // DelayedInLink
            // 
            this.DelayedInLink.AutoSize = true;
            this.DelayedInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DelayedInLink.Location = new Point(90, 196);
            this.DelayedInLink.Name = "DelayedInLink";
            this.DelayedInLink.Size = new Size(75, 15);
            this.DelayedInLink.TabIndex = 4;
            this.DelayedInLink.TabStop = true;
            this.DelayedInLink.Text = "Input Folder:";
            this.DelayedInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.DelayedInLink_LinkClicked);
            // 
            // DelayedOutLink
            // 
            this.DelayedOutLink.AutoSize = true;
            this.DelayedOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DelayedOutLink.Location = new Point(90, 236);
            this.DelayedOutLink.Name = "DelayedOutLink";
            this.DelayedOutLink.Size = new Size(84, 15);
            this.DelayedOutLink.TabIndex = 7;
            this.DelayedOutLink.TabStop = true;
            this.DelayedOutLink.Text = "Output Folder:";
            this.DelayedOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.DelayedOutLink_LinkClicked);
            // 
            // DelayedOLBrowse
            // 
            this.DelayedOLBrowse.Location = new Point(629, 228);
            this.DelayedOLBrowse.Name = "DelayedOLBrowse";
            this.DelayedOLBrowse.Size = new Size(33, 23);
            this.DelayedOLBrowse.TabIndex = 9;
            this.DelayedOLBrowse.Text = "...";
            this.DelayedOLBrowse.UseVisualStyleBackColor = true;
            this.DelayedOLBrowse.Click += new System.EventHandler(this.DelayedOLBrowse_Click);
            // 
            // Delayed_OL
            // 
            this.Delayed_OL.Location = new Point(217, 231);
            this.Delayed_OL.Name = "Delayed_OL";
            this.Delayed_OL.Size = new Size(403, 21);
            this.Delayed_OL.TabIndex = 8;
            this.Delayed_OL.TextChanged += new System.EventHandler(this.Delay_OL_TextChanged);
            this.Delayed_OL.MouseDoubleClick += new MouseEventHandler(this.Delayed_OL_MouseDoubleClick);
            this.Delayed_OL.MouseClick += new MouseEventHandler(this.Delayed_OL_MouseClick);
            // 
            // DelayedLBrowse
            // 
            this.DelayedLBrowse.Location = new Point(629, 188);
            this.DelayedLBrowse.Name = "DelayedLBrowse";
            this.DelayedLBrowse.Size = new Size(33, 23);
            this.DelayedLBrowse.TabIndex = 6;
            this.DelayedLBrowse.Text = "...";
            this.DelayedLBrowse.UseVisualStyleBackColor = true;
            this.DelayedLBrowse.Click += new System.EventHandler(this.DelayedLBrowse_Click);
            // 
            // Delayed_L
            // 
            this.Delayed_L.Location = new Point(217, 191);
            this.Delayed_L.Name = "Delayed_L";
            this.Delayed_L.Size = new Size(403, 21);
            this.Delayed_L.TabIndex = 5;
            this.Delayed_L.TextChanged += new System.EventHandler(this.Delay_L_TextChanged);
            this.Delayed_L.MouseDoubleClick += new MouseEventHandler(this.Delayed_L_MouseDoubleClick);
            this.Delayed_L.MouseClick += new MouseEventHandler(this.Delayed_L_MouseClick);
            // 
            // DelayWarning
            // 
            this.DelayWarning.AutoSize = true;
            this.DelayWarning.ForeColor = SystemColors.ControlText;
            this.DelayWarning.Location = new Point(90, 428);
            this.DelayWarning.Name = "DelayWarning";
            this.DelayWarning.Size = new Size(0, 15);
            this.DelayWarning.TabIndex = 29;
            // 
            // MsgPending
            // 
            this.MsgPending.Controls.Add(this.MsgPending_endtime);
            this.MsgPending.Controls.Add(this.MsgPending_starttime);
            this.MsgPending.Controls.Add(this.MsgPendingBox);
            this.MsgPending.Controls.Add(this.MsgPending_endtimeCheck);
            this.MsgPending.Controls.Add(this.MsgPending_starttimeCheck);
            this.MsgPending.Controls.Add(this.MsgPending_user);
            this.MsgPending.Controls.Add(this.MsgPendingWarn);
            this.MsgPending.Controls.Add(this.MsgPendingClear);
            this.MsgPending.Controls.Add(this.MsgPendingInLink);
            this.MsgPending.Controls.Add(this.MsgPendingOutLink);
            this.MsgPending.Controls.Add(this.MsgPendingOLBrowse);
            this.MsgPending.Controls.Add(this.MsgPending_OL);
            this.MsgPending.Controls.Add(this.MsgPendingLBrowse);
            this.MsgPending.Controls.Add(this.MsgPending_L);
            this.MsgPending.Controls.Add(this.MsgPending_onlyhigh);
            this.MsgPending.Controls.Add(this.MsgPending_pending);
            this.MsgPending.Controls.Add(this.MsgPendingMinMsgs);
            this.MsgPending.Location = new Point(4, 24);
            this.MsgPending.Name = "MsgPending";
            this.MsgPending.Padding = new Padding(3);
            this.MsgPending.Size = new Size(106, 10);
            this.MsgPending.TabIndex = 6;
            this.MsgPending.Text = "Message Pending Delivery";
            this.MsgPending.ToolTipText = "Pending.exe";
            this.MsgPending.UseVisualStyleBackColor = true;
            // 
            // MsgPending_endtime
            // 
            this.MsgPending_endtime.CustomFormat = "HH:mm:ss";
            this.MsgPending_endtime.Enabled = false;
            this.MsgPending_endtime.Format = DateTimePickerFormat.Custom;
            this.MsgPending_endtime.Location = new Point(539, 385);
            this.MsgPending_endtime.Name = "MsgPending_endtime";
            this.MsgPending_endtime.ShowUpDown = true;
            this.MsgPending_endtime.Size = new Size(73, 21);
            this.MsgPending_endtime.TabIndex = 74;
            // 
            // MsgPending_starttime
            // 
            this.MsgPending_starttime.CustomFormat = "HH:mm:ss";
            this.MsgPending_starttime.Enabled = false;
            this.MsgPending_starttime.Format = DateTimePickerFormat.Custom;
            this.MsgPending_starttime.Location = new Point(315, 385);
            this.MsgPending_starttime.Name = "MsgPending_starttime";
            this.MsgPending_starttime.ShowUpDown = true;
            this.MsgPending_starttime.Size = new Size(73, 21);
            this.MsgPending_starttime.TabIndex = 73;
            this.MsgPending_starttime.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged_2);
            // 
            // MsgPendingBox
            // 
            this.MsgPendingBox.Controls.Add(this.MsgPending_input);
            this.MsgPendingBox.Controls.Add(this.MsgPending_u);
            this.MsgPendingBox.Controls.Add(this.MsgPending_all);
            this.MsgPendingBox.Controls.Add(this.MsgPending_inputVal);
            this.MsgPendingBox.Controls.Add(this.MsgPending_inputBrowse);
            this.MsgPendingBox.Controls.Add(this.MsgPending_uVal);
            this.MsgPendingBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MsgPendingBox.Location = new Point(55, 18);
            this.MsgPendingBox.Name = "MsgPendingBox";
            this.MsgPendingBox.Size = new Size(642, 149);
            this.MsgPendingBox.TabIndex = 72;
            this.MsgPendingBox.TabStop = false;
            this.MsgPendingBox.Text = "*User Selection";
            // 
            // MsgPending_input
            // 
            this.MsgPending_input.AutoSize = true;
            this.MsgPending_input.Location = new Point(34, 111);
            this.MsgPending_input.Name = "MsgPending_input";
            this.MsgPending_input.Size = new Size(130, 19);
            this.MsgPending_input.TabIndex = 2;
            this.MsgPending_input.Text = "Email Address File:";
            this.MsgPending_input.UseVisualStyleBackColor = true;
            this.MsgPending_input.CheckedChanged += new System.EventHandler(this.MsgPending_input_CheckedChanged);
            // 
            // MsgPending_u
            // 
            this.MsgPending_u.AutoSize = true;
            this.MsgPending_u.Location = new Point(34, 68);
            this.MsgPending_u.Name = "MsgPending_u";
            this.MsgPending_u.Size = new Size(107, 19);
            this.MsgPending_u.TabIndex = 1;
            this.MsgPending_u.Text = "Email Address:";
            this.MsgPending_u.UseVisualStyleBackColor = true;
            this.MsgPending_u.CheckedChanged += new System.EventHandler(this.MsgPending_u_CheckedChanged);
            // 
            // MsgPending_all
            // 
            this.MsgPending_all.AutoSize = true;
            this.MsgPending_all.Checked = true;
            this.MsgPending_all.Location = new Point(34, 30);
            this.MsgPending_all.Name = "MsgPending_all";
            this.MsgPending_all.Size = new Size(38, 19);
            this.MsgPending_all.TabIndex = 0;
            this.MsgPending_all.TabStop = true;
            this.MsgPending_all.Text = "All";
            this.MsgPending_all.UseVisualStyleBackColor = true;
            this.MsgPending_all.CheckedChanged += new System.EventHandler(this.MsgPending_all_CheckedChanged);
            // 
            // MsgPending_inputVal
            // 
            this.MsgPending_inputVal.Enabled = false;
            this.MsgPending_inputVal.Location = new Point(172, 109);
            this.MsgPending_inputVal.Name = "MsgPending_inputVal";
            this.MsgPending_inputVal.Size = new Size(403, 21);
            this.MsgPending_inputVal.TabIndex = 2;
            this.MsgPending_inputVal.TextChanged += new System.EventHandler(this.MsgPending_inputVal_TextChanged);
            // 
            // MsgPending_inputBrowse
            // 
            this.MsgPending_inputBrowse.Enabled = false;
            this.MsgPending_inputBrowse.Location = new Point(582, 106);
            this.MsgPending_inputBrowse.Name = "MsgPending_inputBrowse";
            this.MsgPending_inputBrowse.Size = new Size(33, 23);
            this.MsgPending_inputBrowse.TabIndex = 3;
            this.MsgPending_inputBrowse.Text = "...";
            this.MsgPending_inputBrowse.UseVisualStyleBackColor = true;
            this.MsgPending_inputBrowse.Click += new System.EventHandler(this.MsgPending_inputBrowse_Click);
            // 
            // MsgPending_uVal
            // 
            this.MsgPending_uVal.Enabled = false;
            this.MsgPending_uVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MsgPending_uVal.Location = new Point(172, 69);
            this.MsgPending_uVal.Name = "MsgPending_uVal";
            this.MsgPending_uVal.Size = new Size(403, 21);
            this.MsgPending_uVal.TabIndex = 1;
            this.MsgPending_uVal.TextChanged += new System.EventHandler(this.MsgPending_uVal_TextChanged);
            // 
            // MsgPending_endtimeCheck
            // 
            this.MsgPending_endtimeCheck.AutoSize = true;
            this.MsgPending_endtimeCheck.Enabled = false;
            this.MsgPending_endtimeCheck.Location = new Point(450, 388);
            this.MsgPending_endtimeCheck.Name = "MsgPending_endtimeCheck";
            this.MsgPending_endtimeCheck.Size = new Size(85, 19);
            this.MsgPending_endtimeCheck.TabIndex = 70;
            this.MsgPending_endtimeCheck.Text = "Stop Time:";
            this.MsgPending_endtimeCheck.UseVisualStyleBackColor = true;
            this.MsgPending_endtimeCheck.CheckedChanged += new System.EventHandler(this.MsgPending_endtimeCheck_CheckedChanged);
            // 
            // MsgPending_starttimeCheck
            // 
            this.MsgPending_starttimeCheck.AutoSize = true;
            this.MsgPending_starttimeCheck.Location = new Point(226, 388);
            this.MsgPending_starttimeCheck.Name = "MsgPending_starttimeCheck";
            this.MsgPending_starttimeCheck.Size = new Size(85, 19);
            this.MsgPending_starttimeCheck.TabIndex = 69;
            this.MsgPending_starttimeCheck.Text = "Start Time:";
            this.MsgPending_starttimeCheck.UseVisualStyleBackColor = true;
            this.MsgPending_starttimeCheck.CheckedChanged += new System.EventHandler(this.MsgPending_starttimeCheck_CheckedChanged);
            // 
            // MsgPending_user
            // 
            this.MsgPending_user.AutoSize = true;
            this.MsgPending_user.Location = new Point(226, 268);
            this.MsgPending_user.Name = "MsgPending_user";
            this.MsgPending_user.Size = new Size(179, 19);
            this.MsgPending_user.TabIndex = 10;
            this.MsgPending_user.Text = "One output file for each user";
            this.MsgPending_user.UseVisualStyleBackColor = true;
            this.MsgPending_user.CheckedChanged += new System.EventHandler(this.MsgPending_user_CheckedChanged);
            // 
            // MsgPendingWarn
            // 
            this.MsgPendingWarn.AutoSize = true;
            this.MsgPendingWarn.ForeColor = SystemColors.ControlText;
            this.MsgPendingWarn.Location = new Point(99, 479);
            this.MsgPendingWarn.Name = "MsgPendingWarn";
            this.MsgPendingWarn.Size = new Size(98, 15);
            this.MsgPendingWarn.TabIndex = 68;
            this.MsgPendingWarn.Text = "* Required fields";
            // 
            // MsgPendingClear
            // 
            this.MsgPendingClear.Location = new Point(593, 474);
            this.MsgPendingClear.Name = "MsgPendingClear";
            this.MsgPendingClear.Size = new Size(78, 23);
            this.MsgPendingClear.TabIndex = 16;
            this.MsgPendingClear.Text = "Clear All";
            this.MsgPendingClear.UseVisualStyleBackColor = true;
            this.MsgPendingClear.Click += new System.EventHandler(this.PendingClear_Click);
            // 
            // MsgPendingInLink
            // 
            this.MsgPendingInLink.AutoSize = true;
            this.MsgPendingInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MsgPendingInLink.Location = new Point(99, 188);
            this.MsgPendingInLink.Name = "MsgPendingInLink";
            this.MsgPendingInLink.Size = new Size(75, 15);
            this.MsgPendingInLink.TabIndex = 4;
            this.MsgPendingInLink.TabStop = true;
            this.MsgPendingInLink.Text = "Input Folder:";
            this.MsgPendingInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.PendingInLink_LinkClicked);
            // 
            // MsgPendingOutLink
            // 
            this.MsgPendingOutLink.AutoSize = true;
            this.MsgPendingOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MsgPendingOutLink.Location = new Point(99, 228);
            this.MsgPendingOutLink.Name = "MsgPendingOutLink";
            this.MsgPendingOutLink.Size = new Size(84, 15);
            this.MsgPendingOutLink.TabIndex = 7;
            this.MsgPendingOutLink.TabStop = true;
            this.MsgPendingOutLink.Text = "Output Folder:";
            this.MsgPendingOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.PendingOutLink_LinkClicked);
            // 
            // MsgPendingOLBrowse
            // 
            this.MsgPendingOLBrowse.Location = new Point(638, 220);
            this.MsgPendingOLBrowse.Name = "MsgPendingOLBrowse";
            this.MsgPendingOLBrowse.Size = new Size(33, 23);
            this.MsgPendingOLBrowse.TabIndex = 9;
            this.MsgPendingOLBrowse.Text = "...";
            this.MsgPendingOLBrowse.UseVisualStyleBackColor = true;
            this.MsgPendingOLBrowse.Click += new System.EventHandler(this.PendingOLBrowse_Click);
            // 
            // MsgPending_OL
            // 
            this.MsgPending_OL.Location = new Point(226, 223);
            this.MsgPending_OL.Name = "MsgPending_OL";
            this.MsgPending_OL.Size = new Size(403, 21);
            this.MsgPending_OL.TabIndex = 8;
            this.MsgPending_OL.TextChanged += new System.EventHandler(this.MsgPending_OL_TextChanged);
            this.MsgPending_OL.MouseDoubleClick += new MouseEventHandler(this.MsgPending_OL_MouseDoubleClick);
            this.MsgPending_OL.MouseClick += new MouseEventHandler(this.MsgPending_OL_MouseClick);
            // 
            // MsgPendingLBrowse
            // 
            this.MsgPendingLBrowse.Location = new Point(638, 180);
            this.MsgPendingLBrowse.Name = "MsgPendingLBrowse";
            this.MsgPendingLBrowse.Size = new Size(33, 23);
            this.MsgPendingLBrowse.TabIndex = 6;
            this.MsgPendingLBrowse.Text = "...";
            this.MsgPendingLBrowse.UseVisualStyleBackColor = true;
            this.MsgPendingLBrowse.Click += new System.EventHandler(this.PendingLBrowse_Click);
            // 
            // MsgPending_L
            // 
            this.MsgPending_L.Location = new Point(226, 183);
            this.MsgPending_L.Name = "MsgPending_L";
            this.MsgPending_L.Size = new Size(403, 21);
            this.MsgPending_L.TabIndex = 5;
            this.MsgPending_L.TextChanged += new System.EventHandler(this.MsgPending_L_TextChanged);
            this.MsgPending_L.MouseDoubleClick += new MouseEventHandler(this.MsgPending_L_MouseDoubleClick);
            this.MsgPending_L.MouseClick += new MouseEventHandler(this.MsgPending_L_MouseClick);
            // 
            // MsgPending_onlyhigh
            // 
            this.MsgPending_onlyhigh.AutoSize = true;
            this.MsgPending_onlyhigh.Location = new Point(226, 348);
            this.MsgPending_onlyhigh.Name = "MsgPending_onlyhigh";
            this.MsgPending_onlyhigh.Size = new Size(181, 19);
            this.MsgPending_onlyhigh.TabIndex = 12;
            this.MsgPending_onlyhigh.Text = "Show highest pending count";
            this.MsgPending_onlyhigh.UseVisualStyleBackColor = true;
            this.MsgPending_onlyhigh.CheckedChanged += new System.EventHandler(this.Pending_onlyhigh_CheckedChanged);
            // 
            // MsgPending_pending
            // 
            this.MsgPending_pending.Location = new Point(277, 305);
            this.MsgPending_pending.Name = "MsgPending_pending";
            this.MsgPending_pending.Size = new Size(61, 21);
            this.MsgPending_pending.TabIndex = 11;
            this.MsgPending_pending.Text = "0";
            this.MsgPending_pending.TextChanged += new System.EventHandler(this.MsgPending_pending_TextChanged);
            // 
            // MsgPendingMinMsgs
            // 
            this.MsgPendingMinMsgs.AutoSize = true;
            this.MsgPendingMinMsgs.Location = new Point(99, 308);
            this.MsgPendingMinMsgs.Name = "MsgPendingMinMsgs";
            this.MsgPendingMinMsgs.Size = new Size(172, 15);
            this.MsgPendingMinMsgs.TabIndex = 59;
            this.MsgPendingMinMsgs.Text = "Minimum Pending Messages:";
            // 
            // HistStats
            // 
            this.HistStats.Controls.Add(this.HistStatsBox);
            this.HistStats.Controls.Add(this.HistStats_user);
            this.HistStats.Controls.Add(this.HistStatsWarn);
            this.HistStats.Controls.Add(this.HistStatsClear);
            this.HistStats.Controls.Add(this.HistStatsInLink);
            this.HistStats.Controls.Add(this.HistStatsOutLink);
            this.HistStats.Controls.Add(this.HistStatsOLBrowse);
            this.HistStats.Controls.Add(this.HistStats_OL);
            this.HistStats.Controls.Add(this.HistStatsLBrowse);
            this.HistStats.Controls.Add(this.HistStats_L);
            this.HistStats.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HistStats.Location = new Point(4, 24);
            this.HistStats.Name = "HistStats";
            this.HistStats.Padding = new Padding(3);
            this.HistStats.Size = new Size(106, 10);
            this.HistStats.TabIndex = 1;
            this.HistStats.Text = "Historical Statistics";
            this.HistStats.ToolTipText = "HistoricalStats.exe";
            this.HistStats.UseVisualStyleBackColor = true;
            // 
            // HistStatsBox
            // 
            this.HistStatsBox.Controls.Add(this.HistStats_input);
            this.HistStatsBox.Controls.Add(this.HistStats_u);
            this.HistStatsBox.Controls.Add(this.HistStats_all);
            this.HistStatsBox.Controls.Add(this.HistStats_inputVal);
            this.HistStatsBox.Controls.Add(this.HistStats_inputBrowse);
            this.HistStatsBox.Controls.Add(this.HistStats_uVal);
            this.HistStatsBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HistStatsBox.Location = new Point(63, 21);
            this.HistStatsBox.Name = "HistStatsBox";
            this.HistStatsBox.Size = new Size(630, 149);
            this.HistStatsBox.TabIndex = 69;
            this.HistStatsBox.TabStop = false;
            this.HistStatsBox.Text = "*User Selection";
            // 
            // HistStats_input
            // 
            this.HistStats_input.AutoSize = true;
            this.HistStats_input.Location = new Point(28, 111);
            this.HistStats_input.Name = "HistStats_input";
            this.HistStats_input.Size = new Size(130, 19);
            this.HistStats_input.TabIndex = 2;
            this.HistStats_input.Text = "Email Address File:";
            this.HistStats_input.UseVisualStyleBackColor = true;
            this.HistStats_input.CheckedChanged += new System.EventHandler(this.HistStats_input_CheckedChanged);
            // 
            // HistStats_u
            // 
            this.HistStats_u.AutoSize = true;
            this.HistStats_u.Location = new Point(28, 68);
            this.HistStats_u.Name = "HistStats_u";
            this.HistStats_u.Size = new Size(107, 19);
            this.HistStats_u.TabIndex = 1;
            this.HistStats_u.Text = "Email Address:";
            this.HistStats_u.UseVisualStyleBackColor = true;
            this.HistStats_u.CheckedChanged += new System.EventHandler(this.HistStats_u_CheckedChanged);
            // 
            // HistStats_all
            // 
            this.HistStats_all.AutoSize = true;
            this.HistStats_all.Checked = true;
            this.HistStats_all.Location = new Point(28, 28);
            this.HistStats_all.Name = "HistStats_all";
            this.HistStats_all.Size = new Size(38, 19);
            this.HistStats_all.TabIndex = 0;
            this.HistStats_all.TabStop = true;
            this.HistStats_all.Text = "All";
            this.HistStats_all.UseVisualStyleBackColor = true;
            this.HistStats_all.CheckedChanged += new System.EventHandler(this.HistStats_all_CheckedChanged);
            // 
            // HistStats_inputVal
            // 
            this.HistStats_inputVal.Enabled = false;
            this.HistStats_inputVal.Location = new Point(160, 109);
            this.HistStats_inputVal.Name = "HistStats_inputVal";
            this.HistStats_inputVal.Size = new Size(403, 21);
            this.HistStats_inputVal.TabIndex = 2;
            this.HistStats_inputVal.TextChanged += new System.EventHandler(this.HistStats_inputVal_TextChanged);
            // 
            // HistStats_inputBrowse
            // 
            this.HistStats_inputBrowse.Enabled = false;
            this.HistStats_inputBrowse.Location = new Point(573, 106);
            this.HistStats_inputBrowse.Name = "HistStats_inputBrowse";
            this.HistStats_inputBrowse.Size = new Size(33, 23);
            this.HistStats_inputBrowse.TabIndex = 3;
            this.HistStats_inputBrowse.Text = "...";
            this.HistStats_inputBrowse.UseVisualStyleBackColor = true;
            this.HistStats_inputBrowse.Click += new System.EventHandler(this.HistStats_inputBrowse_Click_1);
            // 
            // HistStats_uVal
            // 
            this.HistStats_uVal.Enabled = false;
            this.HistStats_uVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HistStats_uVal.Location = new Point(160, 69);
            this.HistStats_uVal.Name = "HistStats_uVal";
            this.HistStats_uVal.Size = new Size(403, 21);
            this.HistStats_uVal.TabIndex = 1;
            this.HistStats_uVal.TextChanged += new System.EventHandler(this.HistStats_uVal_TextChanged);
            // 
            // HistStats_user
            // 
            this.HistStats_user.AutoSize = true;
            this.HistStats_user.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HistStats_user.Location = new Point(223, 279);
            this.HistStats_user.Name = "HistStats_user";
            this.HistStats_user.Size = new Size(179, 19);
            this.HistStats_user.TabIndex = 10;
            this.HistStats_user.Text = "One output file for each user";
            this.HistStats_user.UseVisualStyleBackColor = true;
            this.HistStats_user.CheckedChanged += new System.EventHandler(this.HistStats_user_CheckedChanged);
            // 
            // HistStatsWarn
            // 
            this.HistStatsWarn.AutoSize = true;
            this.HistStatsWarn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HistStatsWarn.ForeColor = SystemColors.ControlText;
            this.HistStatsWarn.Location = new Point(96, 478);
            this.HistStatsWarn.Name = "HistStatsWarn";
            this.HistStatsWarn.Size = new Size(98, 15);
            this.HistStatsWarn.TabIndex = 68;
            this.HistStatsWarn.Text = "* Required fields";
            // 
            // HistStatsClear
            // 
            this.HistStatsClear.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HistStatsClear.Location = new Point(590, 474);
            this.HistStatsClear.Name = "HistStatsClear";
            this.HistStatsClear.Size = new Size(78, 23);
            this.HistStatsClear.TabIndex = 12;
            this.HistStatsClear.Text = "Clear All";
            this.HistStatsClear.UseVisualStyleBackColor = true;
            this.HistStatsClear.Click += new System.EventHandler(this.HistStatsClear_Click);
            // 
            // HistStatsInLink
            // 
            this.HistStatsInLink.AutoSize = true;
            this.HistStatsInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HistStatsInLink.Location = new Point(96, 199);
            this.HistStatsInLink.Name = "HistStatsInLink";
            this.HistStatsInLink.Size = new Size(75, 15);
            this.HistStatsInLink.TabIndex = 4;
            this.HistStatsInLink.TabStop = true;
            this.HistStatsInLink.Text = "Input Folder:";
            this.HistStatsInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HistStatsInLink_LinkClicked);
            // 
            // HistStatsOutLink
            // 
            this.HistStatsOutLink.AutoSize = true;
            this.HistStatsOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HistStatsOutLink.Location = new Point(96, 239);
            this.HistStatsOutLink.Name = "HistStatsOutLink";
            this.HistStatsOutLink.Size = new Size(84, 15);
            this.HistStatsOutLink.TabIndex = 7;
            this.HistStatsOutLink.TabStop = true;
            this.HistStatsOutLink.Text = "Output Folder:";
            this.HistStatsOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HistStatsOutLink_LinkClicked);
            // 
            // HistStatsOLBrowse
            // 
            this.HistStatsOLBrowse.Location = new Point(635, 231);
            this.HistStatsOLBrowse.Name = "HistStatsOLBrowse";
            this.HistStatsOLBrowse.Size = new Size(33, 23);
            this.HistStatsOLBrowse.TabIndex = 9;
            this.HistStatsOLBrowse.Text = "...";
            this.HistStatsOLBrowse.UseVisualStyleBackColor = true;
            this.HistStatsOLBrowse.Click += new System.EventHandler(this.HistStatsOLBrowse_Click);
            // 
            // HistStats_OL
            // 
            this.HistStats_OL.Location = new Point(223, 234);
            this.HistStats_OL.Name = "HistStats_OL";
            this.HistStats_OL.Size = new Size(403, 20);
            this.HistStats_OL.TabIndex = 8;
            this.HistStats_OL.TextChanged += new System.EventHandler(this.HistStats_OL_TextChanged);
            this.HistStats_OL.MouseDoubleClick += new MouseEventHandler(this.HistStats_OL_MouseDoubleClick);
            this.HistStats_OL.MouseClick += new MouseEventHandler(this.HistStats_OL_MouseClick);
            // 
            // HistStatsLBrowse
            // 
            this.HistStatsLBrowse.Location = new Point(635, 191);
            this.HistStatsLBrowse.Name = "HistStatsLBrowse";
            this.HistStatsLBrowse.Size = new Size(33, 23);
            this.HistStatsLBrowse.TabIndex = 6;
            this.HistStatsLBrowse.Text = "...";
            this.HistStatsLBrowse.UseVisualStyleBackColor = true;
            this.HistStatsLBrowse.Click += new System.EventHandler(this.HistStatsLBrowse_Click);
            // 
            // HistStats_L
            // 
            this.HistStats_L.Location = new Point(223, 194);
            this.HistStats_L.Name = "HistStats_L";
            this.HistStats_L.Size = new Size(403, 20);
            this.HistStats_L.TabIndex = 5;
            this.HistStats_L.TextChanged += new System.EventHandler(this.HistStats_L_TextChanged);
            this.HistStats_L.MouseDoubleClick += new MouseEventHandler(this.HistStats_L_MouseDoubleClick);
            this.HistStats_L.MouseClick += new MouseEventHandler(this.HistStats_L_MouseClick);
            // 
            // ThreadAnal
            // 
            this.ThreadAnal.Controls.Add(this.ThreadAnal_type);
            this.ThreadAnal.Controls.Add(this.ThreadAnalType);
            this.ThreadAnal.Controls.Add(this.ThreadAnalWarn);
            this.ThreadAnal.Controls.Add(this.ThreadAnalClear);
            this.ThreadAnal.Controls.Add(this.ThreadAnalInLink);
            this.ThreadAnal.Controls.Add(this.ThreadAnalOutLink);
            this.ThreadAnal.Controls.Add(this.ThreadAnalOLBrowse);
            this.ThreadAnal.Controls.Add(this.ThreadAnal_OL);
            this.ThreadAnal.Controls.Add(this.ThreadAnalLBrowse);
            this.ThreadAnal.Controls.Add(this.ThreadAnal_L);
            this.ThreadAnal.Controls.Add(this.ThreadAnal_NoFP);
            this.ThreadAnal.Location = new Point(4, 24);
            this.ThreadAnal.Name = "ThreadAnal";
            this.ThreadAnal.Padding = new Padding(3);
            this.ThreadAnal.Size = new Size(106, 10);
            this.ThreadAnal.TabIndex = 5;
            this.ThreadAnal.Text = "Thread Analyzer";
            this.ThreadAnal.ToolTipText = "NoResponseCheck.exe";
            this.ThreadAnal.UseVisualStyleBackColor = true;
            // 
            // ThreadAnal_type
            // 
            this.ThreadAnal_type.Location = new Point(216, 109);
            this.ThreadAnal_type.Name = "ThreadAnal_type";
            this.ThreadAnal_type.Size = new Size(403, 21);
            this.ThreadAnal_type.TabIndex = 7;
            this.ThreadAnal_type.TextChanged += new System.EventHandler(this.ThreadAnal_type_TextChanged);
            // 
            // ThreadAnalType
            // 
            this.ThreadAnalType.AutoSize = true;
            this.ThreadAnalType.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ThreadAnalType.Location = new Point(89, 114);
            this.ThreadAnalType.Name = "ThreadAnalType";
            this.ThreadAnalType.Size = new Size(121, 15);
            this.ThreadAnalType.TabIndex = 70;
            this.ThreadAnalType.Text = "Debug Log Identifier:";
            // 
            // ThreadAnalWarn
            // 
            this.ThreadAnalWarn.AutoSize = true;
            this.ThreadAnalWarn.ForeColor = SystemColors.ControlText;
            this.ThreadAnalWarn.Location = new Point(89, 478);
            this.ThreadAnalWarn.Name = "ThreadAnalWarn";
            this.ThreadAnalWarn.Size = new Size(98, 15);
            this.ThreadAnalWarn.TabIndex = 68;
            this.ThreadAnalWarn.Text = "* Required fields";
            // 
            // ThreadAnalClear
            // 
            this.ThreadAnalClear.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ThreadAnalClear.Location = new Point(583, 474);
            this.ThreadAnalClear.Name = "ThreadAnalClear";
            this.ThreadAnalClear.Size = new Size(78, 23);
            this.ThreadAnalClear.TabIndex = 10;
            this.ThreadAnalClear.Text = "Clear All";
            this.ThreadAnalClear.UseVisualStyleBackColor = true;
            this.ThreadAnalClear.Click += new System.EventHandler(this.ThreadAnalClear_Click);
            // 
            // ThreadAnalInLink
            // 
            this.ThreadAnalInLink.AutoSize = true;
            this.ThreadAnalInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ThreadAnalInLink.Location = new Point(89, 34);
            this.ThreadAnalInLink.Name = "ThreadAnalInLink";
            this.ThreadAnalInLink.Size = new Size(75, 15);
            this.ThreadAnalInLink.TabIndex = 1;
            this.ThreadAnalInLink.TabStop = true;
            this.ThreadAnalInLink.Text = "Input Folder:";
            this.ThreadAnalInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ThreadAnalInLink_LinkClicked);
            // 
            // ThreadAnalOutLink
            // 
            this.ThreadAnalOutLink.AutoSize = true;
            this.ThreadAnalOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ThreadAnalOutLink.Location = new Point(89, 74);
            this.ThreadAnalOutLink.Name = "ThreadAnalOutLink";
            this.ThreadAnalOutLink.Size = new Size(84, 15);
            this.ThreadAnalOutLink.TabIndex = 4;
            this.ThreadAnalOutLink.TabStop = true;
            this.ThreadAnalOutLink.Text = "Output Folder:";
            this.ThreadAnalOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ThreadAnalOutLink_LinkClicked);
            // 
            // ThreadAnalOLBrowse
            // 
            this.ThreadAnalOLBrowse.Location = new Point(628, 66);
            this.ThreadAnalOLBrowse.Name = "ThreadAnalOLBrowse";
            this.ThreadAnalOLBrowse.Size = new Size(33, 23);
            this.ThreadAnalOLBrowse.TabIndex = 6;
            this.ThreadAnalOLBrowse.Text = "...";
            this.ThreadAnalOLBrowse.UseVisualStyleBackColor = true;
            this.ThreadAnalOLBrowse.Click += new System.EventHandler(this.ThreadAnalOLBrowse_Click);
            // 
            // ThreadAnal_OL
            // 
            this.ThreadAnal_OL.Location = new Point(216, 69);
            this.ThreadAnal_OL.Name = "ThreadAnal_OL";
            this.ThreadAnal_OL.Size = new Size(403, 21);
            this.ThreadAnal_OL.TabIndex = 5;
            this.ThreadAnal_OL.TextChanged += new System.EventHandler(this.ThreadAnal_OL_TextChanged);
            this.ThreadAnal_OL.MouseDoubleClick += new MouseEventHandler(this.ThreadAnal_OL_MouseDoubleClick);
            this.ThreadAnal_OL.MouseClick += new MouseEventHandler(this.ThreadAnal_OL_MouseClick);
            // 
            // ThreadAnalLBrowse
            // 
            this.ThreadAnalLBrowse.Location = new Point(628, 26);
            this.ThreadAnalLBrowse.Name = "ThreadAnalLBrowse";
            this.ThreadAnalLBrowse.Size = new Size(33, 23);
            this.ThreadAnalLBrowse.TabIndex = 3;
            this.ThreadAnalLBrowse.Text = "...";
            this.ThreadAnalLBrowse.UseVisualStyleBackColor = true;
            this.ThreadAnalLBrowse.Click += new System.EventHandler(this.ThreadAnalLBrowse_Click);
            // 
            // ThreadAnal_L
            // 
            this.ThreadAnal_L.Location = new Point(216, 29);
            this.ThreadAnal_L.Name = "ThreadAnal_L";
            this.ThreadAnal_L.Size = new Size(403, 21);
            this.ThreadAnal_L.TabIndex = 2;
            this.ThreadAnal_L.TextChanged += new System.EventHandler(this.ThreadAnal_L_TextChanged);
            this.ThreadAnal_L.MouseDoubleClick += new MouseEventHandler(this.ThreadAnal_L_MouseDoubleClick);
            this.ThreadAnal_L.MouseClick += new MouseEventHandler(this.ThreadAnal_L_MouseClick);
            // 
            // ThreadAnal_NoFP
            // 
            this.ThreadAnal_NoFP.AutoSize = true;
            this.ThreadAnal_NoFP.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ThreadAnal_NoFP.Location = new Point(216, 154);
            this.ThreadAnal_NoFP.Name = "ThreadAnal_NoFP";
            this.ThreadAnal_NoFP.Size = new Size(182, 19);
            this.ThreadAnal_NoFP.TabIndex = 8;
            this.ThreadAnal_NoFP.Text = "Skip False Positive Checking";
            this.ThreadAnal_NoFP.UseVisualStyleBackColor = true;
            this.ThreadAnal_NoFP.CheckedChanged += new System.EventHandler(this.ThreadAnal_NoFP_CheckedChanged);
            // 
            // Usage
            // 
            this.Usage.Controls.Add(this.UsageBox);
            this.Usage.Controls.Add(this.Usage_freq);
            this.Usage.Controls.Add(this.Usage_user);
            this.Usage.Controls.Add(this.UsageWarn);
            this.Usage.Controls.Add(this.UsageClear);
            this.Usage.Controls.Add(this.UsageInLink);
            this.Usage.Controls.Add(this.UsageOutLink);
            this.Usage.Controls.Add(this.UsageOLBrowse);
            this.Usage.Controls.Add(this.Usage_OL);
            this.Usage.Controls.Add(this.UsageLBrowse);
            this.Usage.Controls.Add(this.Usage_L);
            this.Usage.Controls.Add(this.Usage_t);
            this.Usage.Location = new Point(4, 24);
            this.Usage.Name = "Usage";
            this.Usage.Padding = new Padding(3);
            this.Usage.Size = new Size(106, 10);
            this.Usage.TabIndex = 3;
            this.Usage.Text = "Usage Monitoring";
            this.Usage.ToolTipText = "OutofCoverage.exe";
            this.Usage.UseVisualStyleBackColor = true;
            // 
            // UsageBox
            // 
            this.UsageBox.Controls.Add(this.Usage_input);
            this.UsageBox.Controls.Add(this.Usage_u);
            this.UsageBox.Controls.Add(this.Usage_all);
            this.UsageBox.Controls.Add(this.Usage_inputVal);
            this.UsageBox.Controls.Add(this.Usage_inputBrowse);
            this.UsageBox.Controls.Add(this.Usage_uVal);
            this.UsageBox.Location = new Point(55, 29);
            this.UsageBox.Name = "UsageBox";
            this.UsageBox.Size = new Size(642, 149);
            this.UsageBox.TabIndex = 71;
            this.UsageBox.TabStop = false;
            this.UsageBox.Text = "*User Selection";
            // 
            // Usage_input
            // 
            this.Usage_input.AutoSize = true;
            this.Usage_input.Location = new Point(37, 111);
            this.Usage_input.Name = "Usage_input";
            this.Usage_input.Size = new Size(130, 19);
            this.Usage_input.TabIndex = 2;
            this.Usage_input.Text = "Email Address File:";
            this.Usage_input.UseVisualStyleBackColor = true;
            this.Usage_input.CheckedChanged += new System.EventHandler(this.Usage_input_CheckedChanged);
            // 
            // Usage_u
            // 
            this.Usage_u.AutoSize = true;
            this.Usage_u.Location = new Point(37, 68);
            this.Usage_u.Name = "Usage_u";
            this.Usage_u.Size = new Size(107, 19);
            this.Usage_u.TabIndex = 1;
            this.Usage_u.Text = "Email Address:";
            this.Usage_u.UseVisualStyleBackColor = true;
            this.Usage_u.CheckedChanged += new System.EventHandler(this.Usage_u_CheckedChanged);
            // 
            // Usage_all
            // 
            this.Usage_all.AutoSize = true;
            this.Usage_all.Checked = true;
            this.Usage_all.Location = new Point(37, 30);
            this.Usage_all.Name = "Usage_all";
            this.Usage_all.Size = new Size(38, 19);
            this.Usage_all.TabIndex = 0;
            this.Usage_all.TabStop = true;
            this.Usage_all.Text = "All";
            this.Usage_all.UseVisualStyleBackColor = true;
            this.Usage_all.CheckedChanged += new System.EventHandler(this.Usage_all_CheckedChanged);
            // 
            // Usage_inputVal
            // 
            this.Usage_inputVal.Enabled = false;
            this.Usage_inputVal.Location = new Point(169, 109);
            this.Usage_inputVal.Name = "Usage_inputVal";
            this.Usage_inputVal.Size = new Size(403, 21);
            this.Usage_inputVal.TabIndex = 2;
            this.Usage_inputVal.TextChanged += new System.EventHandler(this.Usage_inputVal_TextChanged);
            // 
            // Usage_inputBrowse
            // 
            this.Usage_inputBrowse.Enabled = false;
            this.Usage_inputBrowse.Location = new Point(579, 106);
            this.Usage_inputBrowse.Name = "Usage_inputBrowse";
            this.Usage_inputBrowse.Size = new Size(33, 23);
            this.Usage_inputBrowse.TabIndex = 3;
            this.Usage_inputBrowse.Text = "...";
            this.Usage_inputBrowse.UseVisualStyleBackColor = true;
            this.Usage_inputBrowse.Click += new System.EventHandler(this.Usage_inputBrowse_Click_1);
            // 
            // Usage_uVal
            // 
            this.Usage_uVal.Enabled = false;
            this.Usage_uVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Usage_uVal.Location = new Point(169, 69);
            this.Usage_uVal.Name = "Usage_uVal";
            this.Usage_uVal.Size = new Size(403, 21);
            this.Usage_uVal.TabIndex = 1;
            this.Usage_uVal.TextChanged += new System.EventHandler(this.Usage_uVal_TextChanged);
            // 
            // Usage_freq
            // 
            this.Usage_freq.AutoSize = true;
            this.Usage_freq.Location = new Point(222, 318);
            this.Usage_freq.Name = "Usage_freq";
            this.Usage_freq.Size = new Size(151, 19);
            this.Usage_freq.TabIndex = 11;
            this.Usage_freq.Text = "Out of Coverage (min) :";
            this.Usage_freq.UseVisualStyleBackColor = true;
            this.Usage_freq.CheckedChanged += new System.EventHandler(this.Usage_freq_CheckedChanged);
            // 
            // Usage_user
            // 
            this.Usage_user.AutoSize = true;
            this.Usage_user.Location = new Point(222, 284);
            this.Usage_user.Name = "Usage_user";
            this.Usage_user.Size = new Size(179, 19);
            this.Usage_user.TabIndex = 10;
            this.Usage_user.Text = "One output file for each user";
            this.Usage_user.UseVisualStyleBackColor = true;
            this.Usage_user.CheckedChanged += new System.EventHandler(this.Usage_user_CheckedChanged);
            // 
            // UsageWarn
            // 
            this.UsageWarn.AutoSize = true;
            this.UsageWarn.ForeColor = SystemColors.ControlText;
            this.UsageWarn.Location = new Point(95, 478);
            this.UsageWarn.Name = "UsageWarn";
            this.UsageWarn.Size = new Size(98, 15);
            this.UsageWarn.TabIndex = 68;
            this.UsageWarn.Text = "* Required fields";
            // 
            // UsageClear
            // 
            this.UsageClear.Location = new Point(589, 474);
            this.UsageClear.Name = "UsageClear";
            this.UsageClear.Size = new Size(78, 23);
            this.UsageClear.TabIndex = 13;
            this.UsageClear.Text = "Clear All";
            this.UsageClear.UseVisualStyleBackColor = true;
            this.UsageClear.Click += new System.EventHandler(this.UsageClear_Click);
            // 
            // UsageInLink
            // 
            this.UsageInLink.AutoSize = true;
            this.UsageInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UsageInLink.Location = new Point(95, 198);
            this.UsageInLink.Name = "UsageInLink";
            this.UsageInLink.Size = new Size(75, 15);
            this.UsageInLink.TabIndex = 4;
            this.UsageInLink.TabStop = true;
            this.UsageInLink.Text = "Input Folder:";
            this.UsageInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.UsageInLink_LinkClicked);
            // 
            // UsageOutLink
            // 
            this.UsageOutLink.AutoSize = true;
            this.UsageOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UsageOutLink.Location = new Point(95, 238);
            this.UsageOutLink.Name = "UsageOutLink";
            this.UsageOutLink.Size = new Size(84, 15);
            this.UsageOutLink.TabIndex = 7;
            this.UsageOutLink.TabStop = true;
            this.UsageOutLink.Text = "Output Folder:";
            this.UsageOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.UsageOutLink_LinkClicked);
            // 
            // UsageOLBrowse
            // 
            this.UsageOLBrowse.Location = new Point(634, 230);
            this.UsageOLBrowse.Name = "UsageOLBrowse";
            this.UsageOLBrowse.Size = new Size(33, 23);
            this.UsageOLBrowse.TabIndex = 9;
            this.UsageOLBrowse.Text = "...";
            this.UsageOLBrowse.UseVisualStyleBackColor = true;
            this.UsageOLBrowse.Click += new System.EventHandler(this.UsageOLBrowse_Click);
            // 
            // Usage_OL
            // 
            this.Usage_OL.Location = new Point(222, 233);
            this.Usage_OL.Name = "Usage_OL";
            this.Usage_OL.Size = new Size(403, 21);
            this.Usage_OL.TabIndex = 8;
            this.Usage_OL.TextChanged += new System.EventHandler(this.Usage_OL_TextChanged);
            this.Usage_OL.MouseDoubleClick += new MouseEventHandler(this.Usage_OL_MouseDoubleClick);
            this.Usage_OL.MouseClick += new MouseEventHandler(this.Usage_OL_MouseClick);
            // 
            // UsageLBrowse
            // 
            this.UsageLBrowse.Location = new Point(634, 190);
            this.UsageLBrowse.Name = "UsageLBrowse";
            this.UsageLBrowse.Size = new Size(33, 23);
            this.UsageLBrowse.TabIndex = 6;
            this.UsageLBrowse.Text = "...";
            this.UsageLBrowse.UseVisualStyleBackColor = true;
            this.UsageLBrowse.Click += new System.EventHandler(this.UsageLBrowse_Click);
            // 
            // Usage_L
            // 
            this.Usage_L.Location = new Point(222, 193);
            this.Usage_L.Name = "Usage_L";
            this.Usage_L.Size = new Size(403, 21);
            this.Usage_L.TabIndex = 5;
            this.Usage_L.TextChanged += new System.EventHandler(this.Usage_L_TextChanged);
            this.Usage_L.MouseDoubleClick += new MouseEventHandler(this.Usage_L_MouseDoubleClick);
            this.Usage_L.MouseClick += new MouseEventHandler(this.Usage_L_MouseClick);
            // 
            // Usage_t
            // 
            this.Usage_t.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Usage_t.Enabled = false;
            this.Usage_t.FormattingEnabled = true;
            this.Usage_t.Location = new Point(404, 314);
            this.Usage_t.Name = "Usage_t";
            this.Usage_t.Size = new Size(100, 23);
            this.Usage_t.TabIndex = 54;
            this.Usage_t.SelectedIndexChanged += new System.EventHandler(this.Usage_t_SelectedIndexChanged);
            // 
            // UserAct
            // 
            this.UserAct.Controls.Add(this.UserActWarn);
            this.UserAct.Controls.Add(this.UserActClear);
            this.UserAct.Controls.Add(this.UserActInLink);
            this.UserAct.Controls.Add(this.UserActOutLink);
            this.UserAct.Controls.Add(this.UserActOLBrowse);
            this.UserAct.Controls.Add(this.UserAct_OL);
            this.UserAct.Controls.Add(this.UserActLBrowse);
            this.UserAct.Controls.Add(this.UserAct_L);
            this.UserAct.Controls.Add(this.UserActWarning);
            this.UserAct.Location = new Point(4, 24);
            this.UserAct.Name = "UserAct";
            this.UserAct.Padding = new Padding(3);
            this.UserAct.Size = new Size(106, 10);
            this.UserAct.TabIndex = 1;
            this.UserAct.Text = "User Activity Reporting";
            this.UserAct.ToolTipText = "AvailIndex.exe";
            this.UserAct.UseVisualStyleBackColor = true;
            // 
            // UserActWarn
            // 
            this.UserActWarn.AutoSize = true;
            this.UserActWarn.ForeColor = SystemColors.ControlText;
            this.UserActWarn.Location = new Point(99, 478);
            this.UserActWarn.Name = "UserActWarn";
            this.UserActWarn.Size = new Size(98, 15);
            this.UserActWarn.TabIndex = 68;
            this.UserActWarn.Text = "* Required fields";
            // 
            // UserActClear
            // 
            this.UserActClear.Location = new Point(572, 474);
            this.UserActClear.Name = "UserActClear";
            this.UserActClear.Size = new Size(78, 23);
            this.UserActClear.TabIndex = 8;
            this.UserActClear.Text = "Clear All";
            this.UserActClear.UseVisualStyleBackColor = true;
            this.UserActClear.Click += new System.EventHandler(this.UserActClear_Click);
            // 
            // UserActInLink
            // 
            this.UserActInLink.AutoSize = true;
            this.UserActInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UserActInLink.Location = new Point(108, 40);
            this.UserActInLink.Name = "UserActInLink";
            this.UserActInLink.Size = new Size(75, 15);
            this.UserActInLink.TabIndex = 1;
            this.UserActInLink.TabStop = true;
            this.UserActInLink.Text = "Input Folder:";
            this.UserActInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.UserActInLink_LinkClicked);
            // 
            // UserActOutLink
            // 
            this.UserActOutLink.AutoSize = true;
            this.UserActOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UserActOutLink.Location = new Point(108, 80);
            this.UserActOutLink.Name = "UserActOutLink";
            this.UserActOutLink.Size = new Size(84, 15);
            this.UserActOutLink.TabIndex = 4;
            this.UserActOutLink.TabStop = true;
            this.UserActOutLink.Text = "Output Folder:";
            this.UserActOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.UserActOutLink_LinkClicked);
            // 
            // UserActOLBrowse
            // 
            this.UserActOLBrowse.Location = new Point(610, 72);
            this.UserActOLBrowse.Name = "UserActOLBrowse";
            this.UserActOLBrowse.Size = new Size(33, 23);
            this.UserActOLBrowse.TabIndex = 6;
            this.UserActOLBrowse.Text = "...";
            this.UserActOLBrowse.UseVisualStyleBackColor = true;
            this.UserActOLBrowse.Click += new System.EventHandler(this.UserActOLBrowse_Click);
            // 
            // UserAct_OL
            // 
            this.UserAct_OL.Location = new Point(198, 75);
            this.UserAct_OL.Name = "UserAct_OL";
            this.UserAct_OL.Size = new Size(403, 21);
            this.UserAct_OL.TabIndex = 5;
            this.UserAct_OL.TextChanged += new System.EventHandler(this.UserAct_OL_TextChanged);
            this.UserAct_OL.MouseDoubleClick += new MouseEventHandler(this.UserAct_OL_MouseDoubleClick);
            this.UserAct_OL.MouseClick += new MouseEventHandler(this.UserAct_OL_MouseClick);
            // 
            // UserActLBrowse
            // 
            this.UserActLBrowse.Location = new Point(610, 32);
            this.UserActLBrowse.Name = "UserActLBrowse";
            this.UserActLBrowse.Size = new Size(33, 23);
            this.UserActLBrowse.TabIndex = 3;
            this.UserActLBrowse.Text = "...";
            this.UserActLBrowse.UseVisualStyleBackColor = true;
            this.UserActLBrowse.Click += new System.EventHandler(this.UserActLBrowse_Click);
            // 
            // UserAct_L
            // 
            this.UserAct_L.Location = new Point(198, 35);
            this.UserAct_L.Name = "UserAct_L";
            this.UserAct_L.Size = new Size(403, 21);
            this.UserAct_L.TabIndex = 2;
            this.UserAct_L.TextChanged += new System.EventHandler(this.UserAct_L_TextChanged);
            this.UserAct_L.MouseDoubleClick += new MouseEventHandler(this.UserAct_L_MouseDoubleClick);
            this.UserAct_L.MouseClick += new MouseEventHandler(this.UserAct_L_MouseClick);
            // 
            // UserActWarning
            // 
            this.UserActWarning.AutoSize = true;
            this.UserActWarning.ForeColor = SystemColors.ControlText;
            this.UserActWarning.Location = new Point(99, 434);
            this.UserActWarning.Name = "UserActWarning";
            this.UserActWarning.Size = new Size(0, 15);
            this.UserActWarning.TabIndex = 30;
            // 
            // MapiCdo
            // 
            this.MapiCdo.Controls.Add(this.MapiCdoBox);
            this.MapiCdo.Controls.Add(this.MapiCdo_raw);
            this.MapiCdo.Controls.Add(this.MapiCdoWarn);
            this.MapiCdo.Controls.Add(this.MapiCdo_user);
            this.MapiCdo.Controls.Add(this.MapiCdoClear);
            this.MapiCdo.Controls.Add(this.MapiCdoInLink);
            this.MapiCdo.Controls.Add(this.MapiCdoOutLink);
            this.MapiCdo.Controls.Add(this.MapiCdoOLBrowse);
            this.MapiCdo.Controls.Add(this.MapiCdo_OL);
            this.MapiCdo.Controls.Add(this.MapiCdoLBrowse);
            this.MapiCdo.Controls.Add(this.MapiCdo_L);
            this.MapiCdo.Controls.Add(this.MapiCdo_override);
            this.MapiCdo.Controls.Add(this.MapiCdo_list);
            this.MapiCdo.Controls.Add(this.MapiCdoEventsFile);
            this.MapiCdo.Controls.Add(this.MapiCdo_events);
            this.MapiCdo.Controls.Add(this.MapiCdoEvents);
            this.MapiCdo.Controls.Add(this.MapiCdo_eventsBrowse);
            this.MapiCdo.Controls.Add(this.MapiCdo_eventsfile);
            this.MapiCdo.Controls.Add(this.mapiCdoWarning);
            this.MapiCdo.ForeColor = SystemColors.ControlText;
            this.MapiCdo.Location = new Point(4, 24);
            this.MapiCdo.Name = "MapiCdo";
            this.MapiCdo.Padding = new Padding(3);
            this.MapiCdo.Size = new Size(106, 10);
            this.MapiCdo.TabIndex = 1;
            this.MapiCdo.Text = "MAPI and CDO Error Monitoring";
            this.MapiCdo.ToolTipText = "MapiCdoErrors.exe";
            this.MapiCdo.UseVisualStyleBackColor = true;
            // 
            // MapiCdoBox
            // 
            this.MapiCdoBox.Controls.Add(this.MapiCdo_input);
            this.MapiCdoBox.Controls.Add(this.MapiCdo_u);
            this.MapiCdoBox.Controls.Add(this.MapiCdo_all);
            this.MapiCdoBox.Controls.Add(this.MapiCdo_inputVal);
            this.MapiCdoBox.Controls.Add(this.MapiCdo_inputBrowse);
            this.MapiCdoBox.Controls.Add(this.MapiCdo_uVal);
            this.MapiCdoBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MapiCdoBox.Location = new Point(48, 21);
            this.MapiCdoBox.Name = "MapiCdoBox";
            this.MapiCdoBox.Size = new Size(642, 149);
            this.MapiCdoBox.TabIndex = 73;
            this.MapiCdoBox.TabStop = false;
            this.MapiCdoBox.Text = "*User Selection";
            // 
            // MapiCdo_input
            // 
            this.MapiCdo_input.AutoSize = true;
            this.MapiCdo_input.Location = new Point(34, 111);
            this.MapiCdo_input.Name = "MapiCdo_input";
            this.MapiCdo_input.Size = new Size(130, 19);
            this.MapiCdo_input.TabIndex = 2;
            this.MapiCdo_input.Text = "Email Address File:";
            this.MapiCdo_input.UseVisualStyleBackColor = true;
            this.MapiCdo_input.CheckedChanged += new System.EventHandler(this.MapiCdo_input_CheckedChanged);
            // 
            // MapiCdo_u
            // 
            this.MapiCdo_u.AutoSize = true;
            this.MapiCdo_u.Location = new Point(34, 68);
            this.MapiCdo_u.Name = "MapiCdo_u";
            this.MapiCdo_u.Size = new Size(107, 19);
            this.MapiCdo_u.TabIndex = 1;
            this.MapiCdo_u.Text = "Email Address:";
            this.MapiCdo_u.UseVisualStyleBackColor = true;
            this.MapiCdo_u.CheckedChanged += new System.EventHandler(this.MapiCdo_u_CheckedChanged);
            // 
            // MapiCdo_all
            // 
            this.MapiCdo_all.AutoSize = true;
            this.MapiCdo_all.Checked = true;
            this.MapiCdo_all.Location = new Point(34, 30);
            this.MapiCdo_all.Name = "MapiCdo_all";
            this.MapiCdo_all.Size = new Size(38, 19);
            this.MapiCdo_all.TabIndex = 0;
            this.MapiCdo_all.TabStop = true;
            this.MapiCdo_all.Text = "All";
            this.MapiCdo_all.UseVisualStyleBackColor = true;
            this.MapiCdo_all.CheckedChanged += new System.EventHandler(this.MapiCdo_all_CheckedChanged);
            // 
            // MapiCdo_inputVal
            // 
            this.MapiCdo_inputVal.Enabled = false;
            this.MapiCdo_inputVal.Location = new Point(172, 109);
            this.MapiCdo_inputVal.Name = "MapiCdo_inputVal";
            this.MapiCdo_inputVal.Size = new Size(403, 21);
            this.MapiCdo_inputVal.TabIndex = 2;
            this.MapiCdo_inputVal.TextChanged += new System.EventHandler(this.MapiCdo_inputVal_TextChanged);
            // 
            // MapiCdo_inputBrowse
            // 
            this.MapiCdo_inputBrowse.Enabled = false;
            this.MapiCdo_inputBrowse.Location = new Point(584, 106);
            this.MapiCdo_inputBrowse.Name = "MapiCdo_inputBrowse";
            this.MapiCdo_inputBrowse.Size = new Size(33, 23);
            this.MapiCdo_inputBrowse.TabIndex = 3;
            this.MapiCdo_inputBrowse.Text = "...";
            this.MapiCdo_inputBrowse.UseVisualStyleBackColor = true;
            this.MapiCdo_inputBrowse.Click += new System.EventHandler(this.MapiCdo_inputBrowse_Click_1);
            // 
            // MapiCdo_uVal
            // 
            this.MapiCdo_uVal.Enabled = false;
            this.MapiCdo_uVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MapiCdo_uVal.Location = new Point(172, 69);
            this.MapiCdo_uVal.Name = "MapiCdo_uVal";
            this.MapiCdo_uVal.Size = new Size(403, 21);
            this.MapiCdo_uVal.TabIndex = 1;
            this.MapiCdo_uVal.TextChanged += new System.EventHandler(this.MapiCdo_uVal_TextChanged);
            // 
            // MapiCdo_raw
            // 
            this.MapiCdo_raw.AutoSize = true;
            this.MapiCdo_raw.Location = new Point(491, 275);
            this.MapiCdo_raw.Name = "MapiCdo_raw";
            this.MapiCdo_raw.Size = new Size(135, 19);
            this.MapiCdo_raw.TabIndex = 11;
            this.MapiCdo_raw.Text = ".txt output file format";
            this.MapiCdo_raw.UseVisualStyleBackColor = true;
            this.MapiCdo_raw.CheckedChanged += new System.EventHandler(this.MapiCdo_raw_CheckedChanged);
            // 
            // MapiCdoWarn
            // 
            this.MapiCdoWarn.AutoSize = true;
            this.MapiCdoWarn.ForeColor = SystemColors.ControlText;
            this.MapiCdoWarn.Location = new Point(93, 479);
            this.MapiCdoWarn.Name = "MapiCdoWarn";
            this.MapiCdoWarn.Size = new Size(98, 15);
            this.MapiCdoWarn.TabIndex = 68;
            this.MapiCdoWarn.Text = "* Required fields";
            // 
            // MapiCdo_user
            // 
            this.MapiCdo_user.AutoSize = true;
            this.MapiCdo_user.Location = new Point(220, 275);
            this.MapiCdo_user.Name = "MapiCdo_user";
            this.MapiCdo_user.Size = new Size(179, 19);
            this.MapiCdo_user.TabIndex = 10;
            this.MapiCdo_user.Text = "One output file for each user";
            this.MapiCdo_user.UseVisualStyleBackColor = true;
            this.MapiCdo_user.CheckedChanged += new System.EventHandler(this.MapiCdo_user_CheckedChanged);
            // 
            // MapiCdoClear
            // 
            this.MapiCdoClear.Location = new Point(587, 474);
            this.MapiCdoClear.Name = "MapiCdoClear";
            this.MapiCdoClear.Size = new Size(78, 23);
            this.MapiCdoClear.TabIndex = 18;
            this.MapiCdoClear.Text = "Clear All";
            this.MapiCdoClear.UseVisualStyleBackColor = true;
            this.MapiCdoClear.Click += new System.EventHandler(this.MapiCdoClear_Click);
            // 
            // MapiCdoInLink
            // 
            this.MapiCdoInLink.AutoSize = true;
            this.MapiCdoInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MapiCdoInLink.Location = new Point(93, 195);
            this.MapiCdoInLink.Name = "MapiCdoInLink";
            this.MapiCdoInLink.Size = new Size(75, 15);
            this.MapiCdoInLink.TabIndex = 4;
            this.MapiCdoInLink.TabStop = true;
            this.MapiCdoInLink.Text = "Input Folder:";
            this.MapiCdoInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MapiCdoInLink_LinkClicked);
            // 
            // MapiCdoOutLink
            // 
            this.MapiCdoOutLink.AutoSize = true;
            this.MapiCdoOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MapiCdoOutLink.Location = new Point(93, 235);
            this.MapiCdoOutLink.Name = "MapiCdoOutLink";
            this.MapiCdoOutLink.Size = new Size(84, 15);
            this.MapiCdoOutLink.TabIndex = 7;
            this.MapiCdoOutLink.TabStop = true;
            this.MapiCdoOutLink.Text = "Output Folder:";
            this.MapiCdoOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MapiCdoOutLink_LinkClicked);
            // 
            // MapiCdoOLBrowse
            // 
            this.MapiCdoOLBrowse.Location = new Point(632, 227);
            this.MapiCdoOLBrowse.Name = "MapiCdoOLBrowse";
            this.MapiCdoOLBrowse.Size = new Size(33, 23);
            this.MapiCdoOLBrowse.TabIndex = 9;
            this.MapiCdoOLBrowse.Text = "...";
            this.MapiCdoOLBrowse.UseVisualStyleBackColor = true;
            this.MapiCdoOLBrowse.Click += new System.EventHandler(this.MapiCdoOLBrowse_Click);
            // 
            // MapiCdo_OL
            // 
            this.MapiCdo_OL.Location = new Point(220, 230);
            this.MapiCdo_OL.Name = "MapiCdo_OL";
            this.MapiCdo_OL.Size = new Size(403, 21);
            this.MapiCdo_OL.TabIndex = 8;
            this.MapiCdo_OL.TextChanged += new System.EventHandler(this.MapiCdo_OL_TextChanged);
            this.MapiCdo_OL.MouseDoubleClick += new MouseEventHandler(this.MapiCdo_OL_MouseDoubleClick);
            this.MapiCdo_OL.MouseClick += new MouseEventHandler(this.MapiCdo_OL_MouseClick);
            // 
            // MapiCdoLBrowse
            // 
            this.MapiCdoLBrowse.Location = new Point(632, 187);
            this.MapiCdoLBrowse.Name = "MapiCdoLBrowse";
            this.MapiCdoLBrowse.Size = new Size(33, 23);
            this.MapiCdoLBrowse.TabIndex = 6;
            this.MapiCdoLBrowse.Text = "...";
            this.MapiCdoLBrowse.UseVisualStyleBackColor = true;
            this.MapiCdoLBrowse.Click += new System.EventHandler(this.MapiCdoLBrowse_Click);
            // 
            // MapiCdo_L
            // 
            this.MapiCdo_L.Location = new Point(220, 189);
            this.MapiCdo_L.Name = "MapiCdo_L";
            this.MapiCdo_L.Size = new Size(403, 21);
            this.MapiCdo_L.TabIndex = 5;
            this.MapiCdo_L.TextChanged += new System.EventHandler(this.MapiCdo_L_TextChanged);
            this.MapiCdo_L.MouseDoubleClick += new MouseEventHandler(this.MapiCdo_L_MouseDoubleClick);
            this.MapiCdo_L.MouseClick += new MouseEventHandler(this.MapiCdo_L_MouseClick);
            // 
            // MapiCdo_override
            // 
            this.MapiCdo_override.AutoSize = true;
            this.MapiCdo_override.Location = new Point(220, 315);
            this.MapiCdo_override.Name = "MapiCdo_override";
            this.MapiCdo_override.Size = new Size(153, 19);
            this.MapiCdo_override.TabIndex = 12;
            this.MapiCdo_override.Text = "Override Default Events";
            this.MapiCdo_override.UseVisualStyleBackColor = true;
            this.MapiCdo_override.CheckedChanged += new System.EventHandler(this.MapiCdo_override_CheckedChanged);
            // 
            // MapiCdo_list
            // 
            this.MapiCdo_list.AutoSize = true;
            this.MapiCdo_list.Location = new Point(491, 315);
            this.MapiCdo_list.Name = "MapiCdo_list";
            this.MapiCdo_list.Size = new Size(129, 19);
            this.MapiCdo_list.TabIndex = 13;
            this.MapiCdo_list.Text = "List Default Events ";
            this.MapiCdo_list.UseVisualStyleBackColor = true;
            this.MapiCdo_list.CheckedChanged += new System.EventHandler(this.MapiCdo_list_CheckedChanged);
            // 
            // MapiCdoEventsFile
            // 
            this.MapiCdoEventsFile.AutoSize = true;
            this.MapiCdoEventsFile.Location = new Point(93, 355);
            this.MapiCdoEventsFile.Name = "MapiCdoEventsFile";
            this.MapiCdoEventsFile.Size = new Size(69, 15);
            this.MapiCdoEventsFile.TabIndex = 39;
            this.MapiCdoEventsFile.Text = "Events File:";
            // 
            // MapiCdo_events
            // 
            this.MapiCdo_events.Location = new Point(220, 390);
            this.MapiCdo_events.Name = "MapiCdo_events";
            this.MapiCdo_events.Size = new Size(403, 21);
            this.MapiCdo_events.TabIndex = 16;
            this.MapiCdo_events.TextChanged += new System.EventHandler(this.MapiCdo_events_TextChanged);
            // 
            // MapiCdoEvents
            // 
            this.MapiCdoEvents.AutoSize = true;
            this.MapiCdoEvents.Location = new Point(93, 395);
            this.MapiCdoEvents.Name = "MapiCdoEvents";
            this.MapiCdoEvents.Size = new Size(46, 15);
            this.MapiCdoEvents.TabIndex = 41;
            this.MapiCdoEvents.Text = "Events:";
            // 
            // MapiCdo_eventsBrowse
            // 
            this.MapiCdo_eventsBrowse.Location = new Point(632, 347);
            this.MapiCdo_eventsBrowse.Name = "MapiCdo_eventsBrowse";
            this.MapiCdo_eventsBrowse.Size = new Size(33, 23);
            this.MapiCdo_eventsBrowse.TabIndex = 15;
            this.MapiCdo_eventsBrowse.Text = "...";
            this.MapiCdo_eventsBrowse.UseVisualStyleBackColor = true;
            this.MapiCdo_eventsBrowse.Click += new System.EventHandler(this.MapiCdo_eventsBrowse_Click);
            // 
            // MapiCdo_eventsfile
            // 
            this.MapiCdo_eventsfile.Location = new Point(220, 350);
            this.MapiCdo_eventsfile.Name = "MapiCdo_eventsfile";
            this.MapiCdo_eventsfile.Size = new Size(403, 21);
            this.MapiCdo_eventsfile.TabIndex = 14;
            this.MapiCdo_eventsfile.TextChanged += new System.EventHandler(this.MapiCdo_eventsfile_TextChanged);
            // 
            // mapiCdoWarning
            // 
            this.mapiCdoWarning.AutoSize = true;
            this.mapiCdoWarning.ForeColor = SystemColors.ControlText;
            this.mapiCdoWarning.Location = new Point(93, 447);
            this.mapiCdoWarning.Name = "mapiCdoWarning";
            this.mapiCdoWarning.Size = new Size(0, 15);
            this.mapiCdoWarning.TabIndex = 30;
            // 
            // MdsServices
            // 
            this.MdsServices.Controls.Add(this.MdsServices_push);
            this.MdsServices.Controls.Add(this.MdsServices_pull);
            this.MdsServices.Controls.Add(this.MdsServices_all);
            this.MdsServices.Controls.Add(this.MdsServicesWarn);
            this.MdsServices.Controls.Add(this.MdsServicesClear);
            this.MdsServices.Controls.Add(this.MdsServicesInLink);
            this.MdsServices.Controls.Add(this.MdsServicesOutLink);
            this.MdsServices.Controls.Add(this.MdsServicesOLBrowse);
            this.MdsServices.Controls.Add(this.MdsServices_OL);
            this.MdsServices.Controls.Add(this.MdsServicesLBrowse);
            this.MdsServices.Controls.Add(this.MdsServices_L);
            this.MdsServices.Controls.Add(this.MdsServicesType);
            this.MdsServices.Location = new Point(4, 24);
            this.MdsServices.Name = "MdsServices";
            this.MdsServices.Padding = new Padding(3);
            this.MdsServices.Size = new Size(106, 10);
            this.MdsServices.TabIndex = 2;
            this.MdsServices.Text = "MDS Services Data Monitoring";
            this.MdsServices.ToolTipText = "MDSPushvsPull.exe";
            this.MdsServices.UseVisualStyleBackColor = true;
            // 
            // MdsServices_push
            // 
            this.MdsServices_push.AutoSize = true;
            this.MdsServices_push.Location = new Point(189, 190);
            this.MdsServices_push.Name = "MdsServices_push";
            this.MdsServices_push.Size = new Size(53, 19);
            this.MdsServices_push.TabIndex = 9;
            this.MdsServices_push.Text = "Push";
            this.MdsServices_push.UseVisualStyleBackColor = true;
            this.MdsServices_push.CheckedChanged += new System.EventHandler(this.MdsServices_push_CheckedChanged_1);
            // 
            // MdsServices_pull
            // 
            this.MdsServices_pull.AutoSize = true;
            this.MdsServices_pull.Location = new Point(189, 152);
            this.MdsServices_pull.Name = "MdsServices_pull";
            this.MdsServices_pull.Size = new Size(46, 19);
            this.MdsServices_pull.TabIndex = 8;
            this.MdsServices_pull.Text = "Pull";
            this.MdsServices_pull.UseVisualStyleBackColor = true;
            this.MdsServices_pull.CheckedChanged += new System.EventHandler(this.MdsServices_pull_CheckedChanged_1);
            // 
            // MdsServices_all
            // 
            this.MdsServices_all.AutoSize = true;
            this.MdsServices_all.Checked = true;
            this.MdsServices_all.Location = new Point(189, 114);
            this.MdsServices_all.Name = "MdsServices_all";
            this.MdsServices_all.Size = new Size(38, 19);
            this.MdsServices_all.TabIndex = 7;
            this.MdsServices_all.TabStop = true;
            this.MdsServices_all.Text = "All";
            this.MdsServices_all.UseVisualStyleBackColor = true;
            this.MdsServices_all.CheckedChanged += new System.EventHandler(this.MdsServices_all_CheckedChanged);
            // 
            // MdsServicesWarn
            // 
            this.MdsServicesWarn.AutoSize = true;
            this.MdsServicesWarn.ForeColor = SystemColors.ControlText;
            this.MdsServicesWarn.Location = new Point(98, 478);
            this.MdsServicesWarn.Name = "MdsServicesWarn";
            this.MdsServicesWarn.Size = new Size(98, 15);
            this.MdsServicesWarn.TabIndex = 68;
            this.MdsServicesWarn.Text = "* Required fields";
            // 
            // MdsServicesClear
            // 
            this.MdsServicesClear.Location = new Point(553, 474);
            this.MdsServicesClear.Name = "MdsServicesClear";
            this.MdsServicesClear.Size = new Size(78, 23);
            this.MdsServicesClear.TabIndex = 10;
            this.MdsServicesClear.Text = "Clear All";
            this.MdsServicesClear.UseVisualStyleBackColor = true;
            this.MdsServicesClear.Click += new System.EventHandler(this.MdsServicesClear_Click);
            // 
            // MdsServicesInLink
            // 
            this.MdsServicesInLink.AutoSize = true;
            this.MdsServicesInLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MdsServicesInLink.Location = new Point(98, 33);
            this.MdsServicesInLink.Name = "MdsServicesInLink";
            this.MdsServicesInLink.Size = new Size(75, 15);
            this.MdsServicesInLink.TabIndex = 1;
            this.MdsServicesInLink.TabStop = true;
            this.MdsServicesInLink.Text = "Input Folder:";
            this.MdsServicesInLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MdsServicesInLink_LinkClicked);
            // 
            // MdsServicesOutLink
            // 
            this.MdsServicesOutLink.AutoSize = true;
            this.MdsServicesOutLink.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MdsServicesOutLink.Location = new Point(98, 73);
            this.MdsServicesOutLink.Name = "MdsServicesOutLink";
            this.MdsServicesOutLink.Size = new Size(84, 15);
            this.MdsServicesOutLink.TabIndex = 4;
            this.MdsServicesOutLink.TabStop = true;
            this.MdsServicesOutLink.Text = "Output Folder:";
            this.MdsServicesOutLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MdsServicesOutLink_LinkClicked);
            // 
            // MdsServicesOLBrowse
            // 
            this.MdsServicesOLBrowse.Location = new Point(598, 65);
            this.MdsServicesOLBrowse.Name = "MdsServicesOLBrowse";
            this.MdsServicesOLBrowse.Size = new Size(33, 23);
            this.MdsServicesOLBrowse.TabIndex = 6;
            this.MdsServicesOLBrowse.Text = "...";
            this.MdsServicesOLBrowse.UseVisualStyleBackColor = true;
            this.MdsServicesOLBrowse.Click += new System.EventHandler(this.MdsServicesOLBrowse_Click);
            // 
            // MdsServices_OL
            // 
            this.MdsServices_OL.Location = new Point(189, 68);
            this.MdsServices_OL.Name = "MdsServices_OL";
            this.MdsServices_OL.Size = new Size(403, 21);
            this.MdsServices_OL.TabIndex = 5;
            this.MdsServices_OL.TextChanged += new System.EventHandler(this.MdsServices_OL_TextChanged);
            this.MdsServices_OL.MouseDoubleClick += new MouseEventHandler(this.MdsServices_OL_MouseDoubleClick);
            this.MdsServices_OL.MouseClick += new MouseEventHandler(this.MdsServices_OL_MouseClick);
            // 
            // MdsServicesLBrowse
            // 
            this.MdsServicesLBrowse.Location = new Point(598, 25);
            this.MdsServicesLBrowse.Name = "MdsServicesLBrowse";
            this.MdsServicesLBrowse.Size = new Size(33, 23);
            this.MdsServicesLBrowse.TabIndex = 3;
            this.MdsServicesLBrowse.Text = "...";
            this.MdsServicesLBrowse.UseVisualStyleBackColor = true;
            this.MdsServicesLBrowse.Click += new System.EventHandler(this.MdsServicesLBrowse_Click);
            // 
            // MdsServices_L
            // 
            this.MdsServices_L.Location = new Point(189, 28);
            this.MdsServices_L.Name = "MdsServices_L";
            this.MdsServices_L.Size = new Size(403, 21);
            this.MdsServices_L.TabIndex = 2;
            this.MdsServices_L.TextChanged += new System.EventHandler(this.MdsServices_L_TextChanged);
            this.MdsServices_L.MouseDoubleClick += new MouseEventHandler(this.MdsServices_L_MouseDoubleClick);
            this.MdsServices_L.MouseClick += new MouseEventHandler(this.MdsServices_L_MouseClick);
            // 
            // MdsServicesType
            // 
            this.MdsServicesType.AutoSize = true;
            this.MdsServicesType.Location = new Point(98, 113);
            this.MdsServicesType.Name = "MdsServicesType";
            this.MdsServicesType.Size = new Size(36, 15);
            this.MdsServicesType.TabIndex = 42;
            this.MdsServicesType.Text = "Type:";
            // 
            // tempTabControl
            // 
            this.tempTabControl.Controls.Add(this.Calendar);
            this.tempTabControl.Controls.Add(this.Delayed);
            this.tempTabControl.Controls.Add(this.MsgPending);
            this.tempTabControl.Controls.Add(this.HistStats);
            this.tempTabControl.Controls.Add(this.ThreadAnal);
            this.tempTabControl.Controls.Add(this.Usage);
            this.tempTabControl.Controls.Add(this.UserAct);
            this.tempTabControl.Controls.Add(this.MapiCdo);
            this.tempTabControl.Controls.Add(this.MdsServices);
            this.tempTabControl.Controls.Add(this.tabPage3);
            this.tempTabControl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tempTabControl.Location = new Point(40, 561);
            this.tempTabControl.Name = "tempTabControl";
            this.tempTabControl.SelectedIndex = 0;
            this.tempTabControl.Size = new Size(114, 38);
            this.tempTabControl.TabIndex = 67;
            this.tempTabControl.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(106, 10);
            this.tabPage3.TabIndex = 7;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ViewButton
            // 
            this.ViewButton.Enabled = false;
            this.ViewButton.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ViewButton.Location = new Point(454, 573);
            this.ViewButton.Name = "ViewButton";
            this.ViewButton.Size = new Size(117, 26);
            this.ViewButton.TabIndex = 32;
            this.ViewButton.Text = "Browse Reports";
            this.ViewButton.UseVisualStyleBackColor = true;
            this.ViewButton.Click += new System.EventHandler(this.ViewButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Enabled = false;
            this.CancelButton.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CancelButton.Location = new Point(355, 573);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new Size(65, 26);
            this.CancelButton.TabIndex = 31;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // LogTools
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(794, 604);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.ViewButton);
            this.Controls.Add(this.tempTabControl);
            this.Controls.Add(this.ToolsTabs);
            this.Controls.Add(this.RunButton);
            this.Controls.Add(this.MenuStrip);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(0, 183);
            this.MainMenuStrip = this.MenuStrip;
            this.MaximizeBox = false;
            this.Name = "LogTools";
            this.Text = " BlackBerry Enterprise Server Log Analysis Tool";
            this.FormClosing += new FormClosingEventHandler(this.LogTools_FormClosing);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();


            this.ToolsTabs.ResumeLayout(false);
            this.MainPg.ResumeLayout(false);
            this.toolbox.ResumeLayout(false);
            this.toolbox.PerformLayout();
            this.MsgFlow.ResumeLayout(false);
            this.MsgFlow.PerformLayout();
            this.MsgFlowBox.ResumeLayout(false);
            this.MsgFlowBox.PerformLayout();
            this.console.ResumeLayout(false);
            this.console.PerformLayout();
            this.Calendar.ResumeLayout(false);
            this.CalTabControl.ResumeLayout(false);
            this.CalParse.ResumeLayout(false);
            this.CalParse.PerformLayout();
            this.CalDiff.ResumeLayout(false);
            this.CalDiff.PerformLayout();
            this.Delayed.ResumeLayout(false);
            this.Delayed.PerformLayout();
            this.DelayedBox.ResumeLayout(false);
            this.DelayedBox.PerformLayout();
            this.MsgPending.ResumeLayout(false);
            this.MsgPending.PerformLayout();
            this.MsgPendingBox.ResumeLayout(false);
            this.MsgPendingBox.PerformLayout();
            this.HistStats.ResumeLayout(false);
            this.HistStats.PerformLayout();
            this.HistStatsBox.ResumeLayout(false);
            this.HistStatsBox.PerformLayout();
            this.ThreadAnal.ResumeLayout(false);
            this.ThreadAnal.PerformLayout();
            this.Usage.ResumeLayout(false);
            this.Usage.PerformLayout();
            this.UsageBox.ResumeLayout(false);
            this.UsageBox.PerformLayout();
            this.UserAct.ResumeLayout(false);
            this.UserAct.PerformLayout();
            this.MapiCdo.ResumeLayout(false);
            this.MapiCdo.PerformLayout();
            this.MapiCdoBox.ResumeLayout(false);
            this.MapiCdoBox.PerformLayout();
            this.MdsServices.ResumeLayout(false);
            this.MdsServices.PerformLayout();
            this.tempTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
