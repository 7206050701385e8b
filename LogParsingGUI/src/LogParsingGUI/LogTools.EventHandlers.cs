/*
 * Handles the LogTools form's events. Browse buttons fill path boxes, and tool menu items and the
 * main-page list swap which tool page ToolsTabs shows by parking the others in tempTabControl.
 * Nearly every input handler sets ConfigChange, so unsaved edits are tracked until saving clears
 * it. Folder boxes whose names end in _L or _OL hold a grey placeholder default folder:
 * FolderMouseClick clears it, FolderDoubleClick restores it and FoldertextChanged turns it black
 * once edited. The Run button follows Currtab, the required text boxes and the Exchange and Domino
 * choices read from msg.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using Microsoft.Win32;

namespace LogParsingGUI
{
   public partial class LogTools : Form
    {         
        #region events
             /// <summary>
             /// The folder browse handlers share one shape: FolderBrowse gets the box, and its
             /// result is written straight back into that box. They have no empty-string check,
             /// unlike the file browse handlers further down, which keep the old text when
             /// FileBrowse returns "".
             /// </summary>
             private void UserActLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(UserAct_L);
           
            UserAct_L.Text = path; 
        }

        /// <summary>
        /// Output-folder counterpart of the handler above, for the UserAct page's _OL box; the same
        /// pairing of an _L and an _OL handler repeats for HistStats, ThreadAnal and MsgPending.
        /// </summary>
        private void UserActOLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(UserAct_OL);
           
            UserAct_OL.Text = path; 
        }

 

        private void HistStatsLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(HistStats_L);
            
            HistStats_L.Text = path; 
        }

        private void HistStatsOLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(HistStats_OL);
             
            HistStats_OL.Text = path;
        }

        private void ThreadAnalLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(ThreadAnal_L);
            
            ThreadAnal_L.Text = path; 
        }

        private void ThreadAnalOLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(ThreadAnal_OL);
             
            ThreadAnal_OL.Text = path; 
        }

        /// <summary>
        /// The MsgPending pair of folder boxes is reached from handlers named Pending rather than
        /// MsgPending.
        /// </summary>
        private void PendingLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(MsgPending_L);
            
            MsgPending_L.Text = path;
        }

        private void PendingOLBrowse_Click(object sender, EventArgs e)
        {
            string path = FolderBrowse(MsgPending_OL);
             
            MsgPending_OL.Text = path;
        }

        /// <summary>
        /// For the file browse handlers, an empty string from FileBrowse leaves the box's current
        /// text in place, so an earlier pick survives; any other result replaces it.
        /// </summary>
        private void Delay_inputBrowse_Click(object sender, EventArgs e)
        {
            string path = FileBrowse();
           
            if (path != "")
            {
                Delayed_inputVal.Text = path;
            }
        }

        private void MapiCdo_inputBrowse_Click(object sender, EventArgs e)
        {
            string path = FileBrowse();
             
            if (path != "")
            {
                MapiCdo_inputVal.Text = path;
            }
        }

        /// <summary>
        /// Fills the MapiCdo events file box rather than its input box; the events file and the
        /// input file are picked through separate buttons.
        /// </summary>
        private void MapiCdo_eventsBrowse_Click(object sender, EventArgs e)
        {
            string path = FileBrowse();
           
            if (path != "")
            {
                MapiCdo_eventsfile.Text = path ;
            }
        }

        private void Usage_inputBrowse_Click(object sender, EventArgs e)
        {
            string path = FileBrowse();
            
            if (path != "")
            {
                Usage_inputVal.Text = path;
            }
            
        }

        private void MsgFlow_inputBrowse_Click(object sender, EventArgs e)
        {
            string path = FileBrowse();
            
            if (path != "")
            {
                MsgFlow_inputVal.Text = path;
            }
        }

        private void HistStats_inputBrowse_Click(object sender, EventArgs e)
        {
           
            string path = FileBrowse();
            
            if (path != "")
            {
                HistStats_inputVal.Text = path;
            }
        }

        private void Pending_inputBrowse_Click(object sender, EventArgs e)
        {
            string path = FileBrowse();
             
            if (path != "")
            {
                MsgPending_inputVal.Text = path;
            }
        }

     
        
        /// <summary>
        /// Close goes through the form's normal closing path, so any FormClosing handling on
        /// LogTools runs before the window goes.
        /// </summary>
        private void exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void debugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            acr.showWin();
        }

        /// <summary>
        /// Reapplies the default folders and then recolours every folder box, while keeping
        /// ConfigChange as it was on entry, because each FoldertextChanged call below sets it to
        /// true.
        /// </summary>
        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // savedConfigChange ends up equal to ConfigChange as it stood before any
            // FoldertextChanged call in this handler.
            bool savedConfigChange = false;
            if (ConfigChange)
            {
                savedConfigChange = true; 
            }
            // Only OK writes the defaults, into both the shown tab control and the parked pages in
            // tempTabControl; on any other result the recolouring below still runs against the
            // existing text.
            DialogResult diagRes = defaultWin.showWin();
            if (diagRes == DialogResult.OK)
            {
                defaultEntries(ToolsTabs);
                defaultEntries(tempTabControl);
            }

            
            // Only direct children of the current tool page are checked; FoldertextChanged turns a
            // grey placeholder black when its text no longer matches the defaults now in force.
            foreach (System.Windows.Forms.Control ctl in CurrTabCtrl.Controls)
            {
                if (ctl is TextBox)
                {
                    if (ctl.Name.EndsWith("_OL") || ctl.Name.EndsWith("_L"))
                    {
                        FoldertextChanged(ctl as TextBox);
                    }
                }
            }
            // The Calendar folder boxes are named one by one because the loops only look at direct
            // children of a page.
            FoldertextChanged(CalParse_L);
            FoldertextChanged(CalParse_OL);
            FoldertextChanged(CalDiff_L);
            FoldertextChanged(CalDiff_OL);

            // Parked pages are covered too, so a tool opened later shows matching colours; the
            // foreach casts each item of tempTabControl to TabPage.
            foreach(TabPage page in tempTabControl.Controls)
            {
                foreach(System.Windows.Forms.Control ctl in page.Controls)
                {
                    if (ctl is TextBox)
                    {
                        if (ctl.Name.EndsWith("_OL") || ctl.Name.EndsWith("_L"))
                        {
                            FoldertextChanged(ctl as TextBox);
                        }
                    }
                }

            }
            // Puts the flag back, so this handler leaves ConfigChange as it found it whether or
            // not OK was pressed.
            ConfigChange = savedConfigChange; 
        }



        /// <summary>
        /// Reads the platform choice after the modal dialog and sets which tools are usable. The
        /// blocks run in order, and later ones override earlier ones. No Exchange disables the
        /// Exchange-only menu items and pages; no platform at all disables the Calendar pages.
        /// Either platform re-enables Calendar and sets Run, and Exchange re-enables everything and
        /// defers to RunButtonEnable. For example, with Domino only, Currtab "MapiCdo" ends with
        /// Run disabled and Currtab "MsgFlow" ends with it enabled.
        /// </summary>
        private void MsgPlatform_Click(object sender, EventArgs e)
        {
            // The dialog's return value is not used; the selection is read from msg's getters
            // however the dialog was closed.
            msg.ShowDialog();
            // Whether the tool shown is one that can only be run with Exchange.
            bool exchangeToolShown = Currtab == "Delayed" || Currtab == "MapiCdo" || Currtab == "UserAct";
            if(!msg.getExchangeSelect())
            {
                
                this.DelayedNotifications.Enabled = false;
                this.MapiCdoErrors.Enabled = false;
                // AvailIndex is the menu item that opens the UserAct page (see AvailIndex_Click),
                // so it is disabled along with the other Exchange-only tools.
                this.AvailIndex.Enabled = false;
                this.Delayed.Enabled = false;
                this.MapiCdo.Enabled = false;
                this.UserAct.Enabled = false;
                DelayWarning.Text = warning;
                UserActWarning.Text = warning;
                mapiCdoWarning.Text = warning;

                // Run is switched off only when the page on screen is one of the three just
                // disabled; other tabs keep their state here.
                if (exchangeToolShown)
                {
                    RunButton.Enabled = false;
                }

            }
            if(!msg.getExchangeSelect() && !msg.getDominoSelect())
            {
                this.CalParse.Enabled = false;
                this.CalDiff.Enabled = false;
                this.CalSync.Enabled = false;
                CalParseWarning.Text = Calwarning;
                CalDiffWarning.Text = Calwarning;
                // "Calendar" is the Currtab value for the page holding CalParse and CalDiff;
                // CalSync is disabled alongside them but gets no warning text.
                if (Currtab == "Calendar")
                {
                    RunButton.Enabled = false;
                }
               
            }
            if(msg.getExchangeSelect() || msg.getDominoSelect())
            {
                this.CalParse.Enabled = true;
                this.CalDiff.Enabled = true;
                this.CalSync.Enabled = true;
                CalParseWarning.Text = "";
                CalDiffWarning.Text = "";
                 // The run button is turned on for every tool when either platform is selected,
                 // except a tool that needs Exchange when Exchange is not selected; the Exchange
                 // block below then calls RunButtonEnable, which may correct it for the current tab.
                 RunButton.Enabled = msg.getExchangeSelect() || !exchangeToolShown;


            }

            if (msg.getExchangeSelect())
            {
                this.DelayedNotifications.Enabled = true;
                this.MapiCdoErrors.Enabled = true;
                this.AvailIndex.Enabled = true;
                this.Delayed.Enabled = true;
                this.MapiCdo.Enabled = true;
                this.UserAct.Enabled = true;
                DelayWarning.Text = "";
                UserActWarning.Text = "";
                mapiCdoWarning.Text = "";

                // Only reached with Exchange selected, so the value set in the previous block is
                // replaced by whatever RunButtonEnable decides for the current tab.
                RunButtonEnable(); 
            }
        }
        /// <summary>
        /// Makes toolName's page the only tool page in ToolsTabs. The caller has already added that
        /// page, so the loop below skips it by name and SelectTab can find it. Menu items whose
        /// Name differs from toolName are unchecked, and a matching item's Checked state is left as
        /// it was.
        /// </summary>
        private void ToolNameCheck(string toolName, System.Windows.Forms.Control Toolctrl)
        {
            foreach (ToolStripMenuItem item in this.ToolMenu.DropDownItems)
            {
                if (item.Name != toolName)
                {
                    item.Checked = false;
                }

            }
            // A copy is walked, as the pages move out of ToolsTabs below.
            foreach (Control toolItem in new System.Collections.ArrayList(this.ToolsTabs.Controls))
            {
                if (toolItem.Name != "MainPg" && toolItem.Name != "console" && toolItem.Name != toolName && toolItem is TabPage)
                {
                    // console is taken out and put back around each move, so it stays the last tab
                    // after the chosen tool.
                    ToolsTabs.Controls.Remove(console);
                    ToolsTabs.Controls.Remove(toolItem);
                    tempTabControl.Controls.Add(toolItem);
                    ToolsTabs.Controls.Add(console);
                    // The selection, Currtab, CurrTabCtrl and the Run button are set again for
                    // every page moved, and each pass writes the same values.
                    ToolsTabs.SelectTab(toolName);
                    Currtab = toolName;
                    this.CurrTabCtrl = Toolctrl;
                    this.RunButton.Enabled = true;
                    // Moves every tool tab except the main page, the console and the chosen tool
                    // out to tempTabControl, so only one tool tab is shown at a time.
                    RunButtonEnable();
                    
                }
                
            }

            // Once a tool page is open, the main page is dropped from the strip; OpenTool_Click
            // does the same.
            if (ToolsTabs.Controls.Contains(MainPg))
            {
                ToolsTabs.Controls.Remove(MainPg);
            }
            // The report path belongs to the previous tool's run; clearing it makes
            // ViewButton_Click fall back to DefaultPath until a new path is stored.
            ViewButton.Enabled = false;
            OutReportsPath = "";
            // Under Mono, a page that reaches the selected index through removals stays hidden.
            ToolsTabs.SelectedTab.Show();
            AddToolTips();
            // Switching tools counts as a configuration change, so the flag is set even if nothing
            // was typed.
            ConfigChange = true;
        }


        /// <summary>
        /// The tool menu handlers share one shape. If the tool is already current, nothing happens.
        /// Otherwise its page is added to ToolsTabs, which takes it out of tempTabControl because a
        /// control has only one parent, and ToolNameCheck parks the rest. Currtab values double as
        /// page names, such as "Delayed" here.
        /// </summary>
        private void DelayedNotifications_Click(object sender, EventArgs e)
        {
             
            if (Currtab != "Delayed") {
                    ToolsTabs.Controls.Add(Delayed);
                ToolNameCheck("Delayed", Delayed);
                
            }
             

        }

        /// <summary>
        /// Opens the HistStats page, in the same way as DelayedNotifications_Click.
        /// </summary>
        private void HistoricalStats_Click(object sender, EventArgs e)
        {
           if(Currtab!="HistStats"){
                ToolsTabs.Controls.Add(HistStats);
                  ToolNameCheck("HistStats", HistStats);
                 
            }
        }
        private void MapiCdoErrors_Click(object sender, EventArgs e)
        {
            if (Currtab != "MapiCdo")
            {
                ToolsTabs.Controls.Add(MapiCdo);
                ToolNameCheck("MapiCdo", MapiCdo);
                   
            }

        }
      

        /// <summary>
        /// The menu item is named for push versus pull, but the page and the Currtab value are
        /// "MdsServices".
        /// </summary>
        private void MDSPushvsPull_Click(object sender, EventArgs e)
        {
            if (Currtab != "MdsServices")
            {
                ToolsTabs.Controls.Add(MdsServices);
                ToolNameCheck("MdsServices", MdsServices);
                    
            }

        }

        private void Messageflow_Click(object sender, EventArgs e)
        {
            if (Currtab != "MsgFlow")
            {
                ToolsTabs.Controls.Add(MsgFlow);
                ToolNameCheck("MsgFlow", MsgFlow);
                   
            }
        }

        private void Pending_Click(object sender, EventArgs e)
        {

            if (Currtab != "MsgPending")
            {
                ToolsTabs.Controls.Add(MsgPending);
                ToolNameCheck("MsgPending", MsgPending);
                
            }
        }

        /// <summary>
        /// NoResponseCheck opens the ThreadAnal page.
        /// </summary>
        private void NoResponseCheck_Click(object sender, EventArgs e)
        {
            if (Currtab != "ThreadAnal")
            {
                ToolsTabs.Controls.Add(ThreadAnal);
                ToolNameCheck("ThreadAnal", ThreadAnal);

            }
        
            }

        /// <summary>
        /// OutofCoverage opens the Usage page.
        /// </summary>
        private void OutofCoverage_Click(object sender, EventArgs e)
        {
            if (Currtab != "Usage")
            {
                ToolsTabs.Controls.Add(Usage);
                ToolNameCheck("Usage", Usage);

            }
        }

        /// <summary>
        /// AvailIndex opens the UserAct page; this menu item is the one MsgPlatform_Click disables
        /// when Exchange is not selected.
        /// </summary>
        private void AvailIndex_Click(object sender, EventArgs e)
        {
            if (Currtab != "UserAct")
            {
                ToolsTabs.Controls.Add(UserAct);
                ToolNameCheck("UserAct", UserAct);

            }
        }

        /// <summary>
        /// Each folder box passes itself to FoldertextChanged, so the recolouring rule lives in one
        /// method.
        /// </summary>
        private void ThreadAnal_OL_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(ThreadAnal_OL);
        }

        /// <summary>
        /// ClearConfig unchecks every radio button, so the "all" choice is checked again afterwards
        /// to leave one option selected. Both date pickers are disabled and their check boxes
        /// cleared, matching what the date check handlers do for an unchecked box.
        /// </summary>
        private void MsgFlowClear_Click(object sender, EventArgs e)
        {
            ClearConfig(MsgFlow);
            MsgFlow_all.Checked = true;
            MsgFlow_startdate.Enabled = false;
            MsgFlow_startdateCheck.Checked = false;
            MsgFlow_enddateCheck.Checked = false;
            MsgFlow_enddate.Enabled = false;
            
 
        }
        
        /// <summary>
        /// Resets a page depth first: any child with children of its own, such as a group box, is
        /// cleared recursively before its own type is checked. Text boxes are emptied, and folder
        /// boxes ending in _L or _OL are then refilled with the grey default by FolderDoubleClick,
        /// which acts only on empty text. Radio buttons and check boxes are unchecked, and every
        /// recursion level sets ConfigChange.
        /// </summary>
        private void ClearConfig(System.Windows.Forms.Control mainCtrl)
        {
            foreach(System.Windows.Forms.Control ctrl in mainCtrl.Controls)
            {
                
                if(ctrl.Controls.Count >0)
                {
                    ClearConfig(ctrl);
                }
                if(ctrl is TextBox)
                {
                    (ctrl as TextBox).Clear();
                    // The box is cleared first so that FolderDoubleClick sees empty text. For
                    // example, a typed folder in MsgFlow_L becomes the grey in-folder default from
                    // defaultWin, or DefaultPath when that default is empty.
                    if (ctrl.Name.EndsWith("_L") || ctrl.Name.EndsWith("_OL"))
                    {
                        FolderDoubleClick(ctrl); 
                    }
                  }

                // Radio buttons and check boxes are checked separately; after this loop a page has
                // no radio selected until the caller checks one.
                if (ctrl is RadioButton)
                 {
                    (ctrl as RadioButton).Checked = false;
                }
                
                if (ctrl is CheckBox){
                    (ctrl as CheckBox).Checked = false;
                }
                  
              } 
            ConfigChange = true; 
        }

        /// <summary>
        /// HistStats gets its "all" radio back after the reset, as do most pages below; ThreadAnal
        /// and UserAct have none set.
        /// </summary>
        private void HistStatsClear_Click(object sender, EventArgs e)
        {
            ClearConfig(HistStats);
            HistStats_all.Checked = true;
        }

        private void ThreadAnalClear_Click(object sender, EventArgs e)
        {
            ClearConfig(ThreadAnal);
        }

        /// <summary>
        /// Same reset as MsgFlow, applied to the start and end time pickers and their check boxes.
        /// </summary>
        private void PendingClear_Click(object sender, EventArgs e)
        {
             ClearConfig(MsgPending);
            MsgPending_all.Checked = true;
            MsgPending_starttime.Enabled = false;
            MsgPending_starttimeCheck.Checked = false;
            MsgPending_endtimeCheck.Checked = false;
            MsgPending_endtime.Enabled = false;
        }

        private void DelayClear_Click(object sender, EventArgs e)
        {
             ClearConfig(Delayed);
             Delayed_all.Checked = true;
        }

        private void MapiCdoClear_Click(object sender, EventArgs e)
        {
             ClearConfig(MapiCdo);
             MapiCdo_all.Checked = true;
        }

        private void MdsServicesClear_Click(object sender, EventArgs e)
        {
            ClearConfig(MdsServices);
            MdsServices_all.Checked = true;
        }

        /// <summary>
        /// Usage_t is emptied and disabled to match Usage_freq, which ClearConfig just unchecked;
        /// Usage_freq_CheckedChanged enables Usage_t only while that box is checked.
        /// </summary>
        private void UsageClear_Click(object sender, EventArgs e)
        {
           
            ClearConfig(Usage);
            Usage_t.Text = "";
            Usage_t.Enabled = false;
            Usage_all.Checked = true;
        }

        private void UserActClear_Click(object sender, EventArgs e)
        {
             ClearConfig(UserAct);
        }

        /// <summary>
        /// Maps the list's display text to the key msgbubble uses for descriptions; the keys are
        /// the same ones OpenTool_Click uses. A string that matches none of them leaves ToolDescrip
        /// unchanged.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolslist.SelectedItem.ToString() == "Historical Statistics")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("HistStats");
            }
            if (toolslist.SelectedItem.ToString() == "Calendar Synchronization Reporting")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("Calendar");
            }
            if (toolslist.SelectedItem.ToString() == "Delayed Notifications Monitoring")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("Delayed");
            }
            if (toolslist.SelectedItem.ToString() == "MAPI and CDO Error Monitoring")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("MapiCdo");
            }
            if (toolslist.SelectedItem.ToString() == "MDS Services Data Monitoring")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("MdsServices");
            }
            if (toolslist.SelectedItem.ToString() == "Message Flow Reporting")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("MsgFlow");
            }
            if (toolslist.SelectedItem.ToString() == "Thread Analyzer")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("ThreadAnal");
            }
            if (toolslist.SelectedItem.ToString() == "Message Pending Delivery")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("MsgPending");
            }
            if (toolslist.SelectedItem.ToString() == "Usage Monitoring")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("Usage");
            }
            if (toolslist.SelectedItem.ToString() == "User Activity Reporting")
            {
                ToolDescrip.Text = msgbubble.GetToolDescrip("UserAct");
            }
        }

        /// <summary>
        /// An empty OutReportsPath is replaced by DefaultPath and kept, so later clicks use it too;
        /// if the folder does not exist, the click does nothing.
        /// </summary>
        private void ViewButton_Click(object sender, EventArgs e)
        {
            if (OutReportsPath == "")
            {
                OutReportsPath = DefaultPath;
            }
            if (System.IO.Directory.Exists(OutReportsPath))
            {
                LinkClicked(OutReportsPath);
            }
        }

        /// <summary>
        /// Builds the command preview: the tool's command from msgbubble, a space, then the
        /// arguments from Command(). The Calendar tool also inserts the mode of its selected
        /// sub-page, so with CalDiff selected the text reads the tool command, " -diff ", then the
        /// arguments.
        /// </summary>
        private void commandToBeRunToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Currtab == "Calendar")
            {
                if (CalTabControl.SelectedTab == CalParse)
                {
                    comWin.comm.Text = msgbubble.GetToolMsg(Currtab) +" -parse "+ this.Command();
                }
                else
                {
                    comWin.comm.Text = msgbubble.GetToolMsg(Currtab) +" -diff " + this.Command();
                }
            }
            else
            {
                comWin.comm.Text = msgbubble.GetToolMsg(Currtab) +" "+ this.Command();
            }
            comWin.ShowDialog();
        }

        /// <summary>
        /// Opens the tool picked in the main page's list. Nothing happens without a selection. The
        /// display text maps to the same keys as listBox1_SelectedIndexChanged, and tool stays ""
        /// when nothing matches, in which case no parked page comes back.
        /// </summary>
        private void OpenTool_Click(object sender, EventArgs e)
        {
            string tool = "";
             if (toolslist.SelectedItem == null)
            {
                 return;
            }
            if (toolslist.SelectedItem.ToString() == "Historical Statistics")
            {
                tool = "HistStats";
            }
            if (toolslist.SelectedItem.ToString() == "Calendar Synchronization Reporting")
            {
                tool = "Calendar";
            }
            if (toolslist.SelectedItem.ToString() == "Delayed Notifications Monitoring")
            {
                tool = "Delayed";
            }
            if (toolslist.SelectedItem.ToString() == "MAPI and CDO Error Monitoring")
            {
                tool = "MapiCdo";
            }
            if (toolslist.SelectedItem.ToString() == "MDS Services Data Monitoring")
            {
                tool = "MdsServices";
            }
            if (toolslist.SelectedItem.ToString() == "Message Flow Reporting")
            {
                tool = "MsgFlow";
            }
            if (toolslist.SelectedItem.ToString() == "Thread Analyzer")
            {
                tool = "ThreadAnal";
            }
            if (toolslist.SelectedItem.ToString() == "Message Pending Delivery")
            {
                tool = "MsgPending";
            }
            if (toolslist.SelectedItem.ToString() == "Usage Monitoring")
            {
                tool = "Usage";
            }
            if (toolslist.SelectedItem.ToString() == "User Activity Reporting")
            {
                tool = "UserAct";
            }

            // Same tab swap as ToolNameCheck, but driven by the list on the main page: every tab
            // other than console and the main page is parked in tempTabControl, then the chosen
            // one is brought back. A copy is walked, as the pages move out of ToolsTabs.
            foreach (Control toolItem in new System.Collections.ArrayList(this.ToolsTabs.Controls))
            {
                // Unlike ToolNameCheck, this loop does not exclude the chosen page; it is parked
                // too and brought back by the loop below.
                if (toolItem.Name != "console" && toolItem.Name != "MainPg")
                {
                    ToolsTabs.Controls.Remove(toolItem);
                    ToolsTabs.Controls.Remove(console);
                    tempTabControl.Controls.Add(toolItem);
                }

            }
            // The chosen page is added before console so that console ends up last, and MainPg is
            // removed because a tool page now fills the strip.
            foreach (Control tool1 in tempTabControl.Controls)
            {
                if (tool1.Name == tool)
                {
                    ToolsTabs.Controls.Add(tool1);
                    ToolsTabs.Controls.Add(console);
                    ToolsTabs.Controls.Remove(MainPg);
                    ToolsTabs.SelectTab(tool1.Name);
                    Currtab = tool;
                    this.CurrTabCtrl = tool1;
                    this.RunButton.Enabled = true;
                    RunButtonEnable();
                    
                }
            }
           
          
            ViewButton.Enabled = false;
            OutReportsPath = "";
            // Under Mono, a page that reaches the selected index through removals stays hidden.
            ToolsTabs.SelectedTab.Show();
            AddToolTips();
            ConfigChange = true;
        }

       
      
        /// <summary>
        /// When processCaller is null, the click does nothing.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
           if(processCaller != null)
                processCaller.Cancel();

          
        }

        /// <summary>
        /// Drives the Run button from a required text box, but only when name is the current tab,
        /// so edits on parked pages do not touch it. Text is trimmed first, so a box holding only
        /// spaces counts as empty: with Currtab "MsgFlow", "  " in MsgFlow_uVal disables Run and
        /// "abc" enables it. ConfigChange is set in every case.
        /// </summary>
        private void ReqTextBoxChange(string name, Control textb)
        {
            if (textb.Text.Trim() == "" && Currtab == name)
            {
                RunButton.Enabled = false;
            }
            else if (textb.Text.Trim() != "" && Currtab == name)
            {
                RunButton.Enabled = true;
            }
            ConfigChange = true; 
        }

        /// <summary>
        /// Both Pending_u_TextChanged and MsgPending_uVal_TextChanged route MsgPending_uVal through
        /// ReqTextBoxChange, so either wiring gives the same result.
        /// </summary>
        private void Pending_u_TextChanged(object sender, EventArgs e)
        {
             ReqTextBoxChange("MsgPending", MsgPending_uVal);
        }

        private void MsgFlow_u_TextChanged(object sender, EventArgs e)
        {
            ReqTextBoxChange("MsgFlow", MsgFlow_uVal);
        }

        private void HistStats_u_TextChanged(object sender, EventArgs e)
        {
            ReqTextBoxChange("HistStats", HistStats_uVal);
        }

        private void Delay_u_TextChanged(object sender, EventArgs e)
        {
            ReqTextBoxChange("Delayed", Delayed_uVal);
        }

        private void Usage_u_TextChanged(object sender, EventArgs e)
        {
             ReqTextBoxChange("Usage", Usage_uVal);
        }

        private void MapiCdo_u_TextChanged(object sender, EventArgs e)
        {
             ReqTextBoxChange("MapiCdo", MapiCdo_uVal);
        }

        private void MsgFlow_input_TextChanged(object sender, EventArgs e)
        {
             ReqTextBoxChange("MsgFlow", MsgFlow_inputVal);
        }

        private void MsgFlow_L_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(MsgFlow_L);
        }

        private void MsgFlow_OL_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(MsgFlow_OL);
        }

        /// <summary>
        /// The HistStats input file box is not passed to ReqTextBoxChange, so its text never
        /// changes the Run button.
        /// </summary>
        private void HistStats_input_TextChanged(object sender, EventArgs e)
        {
            ConfigChange = true; 
        }

        private void HistStats_L_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(HistStats_L);
        }

        private void HistStats_OL_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(HistStats_OL);
        }
        /// <summary>
        /// Turns a grey placeholder into normal text once it holds something other than a default.
        /// The box stays grey while its text equals DefaultPath or the matching default from
        /// defaultWin: the in folder for names ending _L, the out folder for names ending _OL. A
        /// name ending _OL does not end with _L, so only one of the two checks can apply. Black
        /// text is never turned grey here.
        /// </summary>
        private void FoldertextChanged(TextBox box)
        {
            if ((box.ForeColor == SystemColors.InactiveCaption) && (box.Text != DefaultPath))
            {
                if (box.Name.EndsWith("_L") && box.Text != defaultWin.getInText())
                {
                    box.ForeColor = SystemColors.WindowText;
                }
                if (box.Name.EndsWith("_OL") && box.Text != defaultWin.getOutText())
                {
                    box.ForeColor = SystemColors.WindowText;
                }
                
            }
            // Set on every call, even when the colour is unchanged, which is why
            // defaultToolStripMenuItem_Click saves and restores the flag around its calls.
            ConfigChange = true;
        }
        private void ThreadAnal_L_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(ThreadAnal_L);
        }

        private void ThreadAnal_type_TextChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void ThreadAnal_NoFP_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void Delay_input_TextChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void Delay_L_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(Delayed_L);
        }

        private void Delay_OL_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(Delayed_OL);
        }

        private void Usage_input_TextChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void Usage_L_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(Usage_L);
        }

        private void Usage_OL_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(Usage_OL);
        }

        private void Usage_user_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        /// <summary>
        /// Usage_t is usable only while Usage_freq is checked; UsageClear_Click also disables it.
        /// </summary>
        private void Usage_freq_CheckedChanged(object sender, EventArgs e)
        {
            if (Usage_freq.Checked)
            {
                Usage_t.Enabled = true;
            }
            else
            { 
                Usage_t.Enabled = false;
            }
            ConfigChange = true;
        }

        private void Usage_t_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void UserAct_L_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(UserAct_L);
        }

        private void UserAct_OL_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(UserAct_OL);
        }

        private void MsgPending_input_TextChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MsgPending_L_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(MsgPending_L);
        }

        private void MsgPending_OL_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(MsgPending_OL);
        }

        private void MsgPending_user_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MsgPending_pending_TextChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void Pending_onlyhigh_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MsgPending_time_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MsgPending_starttime_ValueChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MsgPending_endtime_ValueChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MapiCdo_input_TextChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MapiCdo_L_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(MapiCdo_L);
        }

        private void MapiCdo_OL_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(MapiCdo_OL);
        }

        private void MapiCdo_raw_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MapiCdo_user_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MapiCdo_list_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MapiCdo_override_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }
        private void MapiCdo_eventsfile_TextChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }
        private void MapiCdo_events_TextChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }
        private void MdsServices_L_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(MdsServices_L);
        }

        private void MdsServices_OL_TextChanged(object sender, EventArgs e)
        {
            FoldertextChanged(MdsServices_OL);
        }

        private void MdsServices_pull_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MdsServices_push_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MsgFlow_startdate_ValueChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MsgFlow_user_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MsgFlow_multiday_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void MsgFlow_enddate_ValueChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        private void HistStats_user_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
        }

        /// <summary>
        /// The flag is cleared only after SaveConfig returns; if SaveConfig throws, ConfigChange
        /// keeps its value.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveConfig();
            ConfigChange = false; 
        }

       
        #endregion
       
        #region enterMouseControls

        /// <summary>
        /// Grey text marks a placeholder, so the first click empties the box and switches to the
        /// normal colour for typing; a box already in the normal colour keeps its text.
        /// </summary>
        private void FolderMouseClick(System.Windows.Forms.Control ctrl)
        {
            if (ctrl.ForeColor == SystemColors.InactiveCaption)
            {
                
                ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
                (ctrl as TextBox).Clear();
            }
        }
        /// <summary>
        /// Puts the grey placeholder back into an empty folder box. The _L suffix picks the in
        /// folder from defaultWin and any other name the out folder; DefaultPath is used when that
        /// default is empty. The text written always equals DefaultPath or the matching defaultWin
        /// value, so a later FoldertextChanged call on the box leaves it grey.
        /// </summary>
        private void FolderDoubleClick(System.Windows.Forms.Control ctrl)
        {
            bool inValue = false;
            if(ctrl.Name.EndsWith("_L"))
            {
                inValue = true;
            }
            // A box with any text in it, placeholder or not, is left alone.
            if (ctrl.Text == "")
            {
                ctrl.ForeColor = SystemColors.InactiveCaption;
    
                if (inValue)
                {
                    if (defaultWin.getInText() == "")
                    {
                        ctrl.Text = DefaultPath;
                    }
                    else
                    {
                        ctrl.Text = defaultWin.getInText();
                    }
                }
                else
                {
                    if (defaultWin.getOutText() == "")
                    {
                        ctrl.Text = DefaultPath;
                    }
                    else
                    {
                        ctrl.Text = defaultWin.getOutText();
                    }
                }
                
            }
        }
        #endregion

        /// <summary>
        /// Asks the current tool for its help output through RunCmd, using the command name
        /// msgbubble maps Currtab to, which is the same lookup the command preview uses.
        /// </summary>
        private void toolHelp_Click(object sender, EventArgs e)
        {
            string currToolName = msgbubble.GetToolMsg(Currtab);
            RunCmd(currToolName, "-help", 1); //running Help window
        }

        /// <summary>
        /// The end time can only be chosen once a start time is on. Unchecking the start box
        /// disables the start picker, the end check box and the end picker, but leaves the end
        /// check box's Checked value as it is.
        /// </summary>
        private void MsgPending_starttimeCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (MsgPending_starttimeCheck.Checked)
            {
                MsgPending_starttime.Enabled = true;
                MsgPending_endtimeCheck.Enabled = true;
            }

            if (!MsgPending_starttimeCheck.Checked)
            {
                MsgPending_starttime.Enabled = false;
                MsgPending_endtimeCheck.Enabled = false;
                MsgPending_endtime.Enabled = false;
            }
            ConfigChange = true;


        }

        private void MsgPending_endtimeCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (MsgPending_endtimeCheck.Checked)
            {
                MsgPending_endtime.Enabled = true;
            }

            if (!MsgPending_endtimeCheck.Checked)
            {
                MsgPending_endtime.Enabled = false;

            }
            ConfigChange = true;

        }

        /// <summary>
        /// MsgFlow's start and end dates are switched independently, unlike MsgPending, where the
        /// end time depends on the start time box.
        /// </summary>
        private void MsgFlow_startdateCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (MsgFlow_startdateCheck.Checked)
            {
                MsgFlow_startdate.Enabled = true;
            }

            if (!MsgFlow_startdateCheck.Checked)
            {
                MsgFlow_startdate.Enabled = false;
            }
            ConfigChange = true;

        }

        private void MsgFlow_enddateCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (MsgFlow_enddateCheck.Checked)
            {
                MsgFlow_enddate.Enabled = true;
            }

            if (!MsgFlow_enddateCheck.Checked)
            {
                MsgFlow_enddate.Enabled = false;
            }
            ConfigChange = true;

        }

        /// <summary>
        /// These three only mark the configuration as changed; the _1 handlers do the same as the
        /// earlier push and pull handlers.
        /// </summary>
        private void MdsServices_all_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true; 
        }

        private void MdsServices_pull_CheckedChanged_1(object sender, EventArgs e)
        {
            ConfigChange = true; 

        }

        private void MdsServices_push_CheckedChanged_1(object sender, EventArgs e)
        {
            ConfigChange = true;

        }

        /// <summary>
        /// Handles a radio that makes a text box, and for file inputs its browse button, the
        /// required input. Both are disabled first and enabled only while radiob is checked. When
        /// it is checked, Run is enabled if Exchange is selected or the tab is not Delayed, MapiCdo
        /// or UserAct, then forced off if the trimmed box is blank. For example, on MapiCdo with
        /// Exchange off and text "x", neither enabling branch runs and Run keeps its previous
        /// state. An unchecked radio leaves Run untouched.
        /// </summary>
        private void User_uChange(RadioButton radiob, TextBox tbox, Button browse)
        {

             tbox.Enabled = false;
             if (browse != null)
                 browse.Enabled = false;

            if (radiob.Checked)
            {
                tbox.Enabled = true;
                if (browse != null)
                    browse.Enabled = true;
                if(msg.getExchangeSelect())
                    RunButton.Enabled = true;
                

                if (Currtab != "Delayed" && Currtab != "MapiCdo" && Currtab != "UserAct")
                {
                    RunButton.Enabled = true;
                }
                if (tbox.Text.Trim() == "")
                {
                    RunButton.Enabled = false;
                }
                
            }
            ConfigChange = true;
        }

        /// <summary>
        /// This handler drives the MsgFlow user radio, with no browse button; the _1 handler below
        /// drives the input file radio and its browse button.
        /// </summary>
        private void MsgFlowAddFile_CheckedChanged(object sender, EventArgs e)
        {
             User_uChange(MsgFlow_u, MsgFlow_uVal, null);
        }

        private void MsgFlowAddFile_CheckedChanged_1(object sender, EventArgs e)
        {
            User_uChange(MsgFlow_input, MsgFlow_inputVal, MsgFlow_inputBrowse);

        }

        /// <summary>
        /// Fills the description dialog with the current tool's name and text from msgbubble before
        /// showing it modally.
        /// </summary>
        private void toolDes_Click(object sender, EventArgs e)
        {
            string desc = msgbubble.GetToolDescrip(Currtab);
            string name = msgbubble.GetToolName(Currtab);
            toolDesBox.setNameDescrip(name, desc);
            toolDesBox.ShowDialog();
        }
        #region tool
        private void MapiCdo_u_CheckedChanged(object sender, EventArgs e)
        {
            User_uChange(MapiCdo_u, MapiCdo_uVal, null);
        }

        private void MapiCdo_input_CheckedChanged(object sender, EventArgs e)
        {
            User_uChange(MapiCdo_input, MapiCdo_inputVal, MapiCdo_inputBrowse);
        }

        /// <summary>
        /// The MsgPending page has both a user box and an input file box that feed the Run button
        /// through ReqTextBoxChange.
        /// </summary>
        private void MsgPending_uVal_TextChanged(object sender, EventArgs e)
        {
            ReqTextBoxChange("MsgPending", MsgPending_uVal);
            
        }

        private void MapiCdo_inputVal_TextChanged(object sender, EventArgs e)
        {
            ReqTextBoxChange("MapiCdo", MapiCdo_inputVal);
             
        }

        /// <summary>
        /// MapiCdo runs need Exchange, so checking "all" enables Run only when Exchange is
        /// selected; unchecking it leaves Run as it was.
        /// </summary>
        private void MapiCdo_all_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
            if (MapiCdo_all.Checked && msg.getExchangeSelect())
            {
                RunButton.Enabled = true;
            }
        }

        /// <summary>
        /// MsgPending has no Exchange condition, so checking "all" always enables Run.
        /// </summary>
        private void MsgPending_all_CheckedChanged(object sender, EventArgs e)
        {
            ConfigChange = true;
            if (MsgPending_all.Checked)
            {
                RunButton.Enabled = true;
            }
        }

        private void MsgPending_u_CheckedChanged(object sender, EventArgs e)
        {
            User_uChange(MsgPending_u, MsgPending_uVal, null);
        }

        private void MsgPending_input_CheckedChanged(object sender, EventArgs e)
        {
            User_uChange(MsgPending_input, MsgPending_inputVal, MsgPending_inputBrowse);
        }

        private void MsgPending_inputVal_TextChanged(object sender, EventArgs e)
        {
            ReqTextBoxChange("MsgPending", MsgPending_inputVal);
        }

        private void MapiCdo_uVal_TextChanged(object sender, EventArgs e)
        {
            ReqTextBoxChange("MapiCdo", MapiCdo_uVal);
        }
        #endregion
        

    }
}
