/*
 * Routes mouse events from twenty-two paired controls on the main tool form to two shared helpers,
 * and asks whether to save settings when the form closes. Each of the eleven name prefixes has an
 * _L and an _OL control, and each control has both a single-click and a double-click handler.
 * Every handler ignores sender and passes its own named field to FolderMouseClick or
 * FolderDoubleClick. The closing handler checks the form's ConfigChange flag and the GetChange
 * results of acr, defaultWin and msg, then offers Yes, No and Cancel before the window goes away.
 */
using System.Windows.Forms;

namespace LogParsingGUI
{
    public partial class LogTools : System.Windows.Forms.Form
    {
        /// <summary>
        /// The helper receives the control field itself rather than sender, so a handler wired to
        /// the wrong control would still act on the one named here.
        /// </summary>
        private void CalDiff_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(CalDiff_OL);
        }
        /// <summary>
        /// Single clicks go to FolderMouseClick with the same control its double-click handler
        /// uses, keeping the pair's behaviour in the two helpers.
        /// </summary>
        private void CalDiff_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(CalDiff_OL);
        }
        private void CalDiff_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(CalDiff_L);
        }
        private void CalDiff_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(CalDiff_L);
        }
        /// <summary>
        /// Renaming CalParse_OL means changing both of its handlers here, as each names the field
        /// directly.
        /// </summary>
        private void CalParse_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(CalParse_OL);
        }
        private void CalParse_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(CalParse_OL);
        }
        private void CalParse_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(CalParse_L);
        }
        private void CalParse_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(CalParse_L);
        }
        private void HistStats_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(HistStats_L);
        }
        private void HistStats_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(HistStats_OL);
        }
        private void Delayed_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(Delayed_OL);
        }
        private void Delayed_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(Delayed_L);
        }
        /// <summary>
        /// Adding a new pair of controls needs four handlers like these: a click and a double-click
        /// for both the _L and the _OL box.
        /// </summary>
        private void MdsServices_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(MdsServices_L);
        }
        private void MdsServices_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(MdsServices_OL);
        }
        private void ThreadAnal_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(ThreadAnal_OL);
        }
        private void ThreadAnal_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(ThreadAnal_L);
        }
        private void MsgPending_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(MsgPending_L);
        }
        private void MsgPending_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(MsgPending_OL);
        }
        private void UserAct_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(UserAct_OL);
        }
        private void UserAct_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(UserAct_L);
        }
        private void Usage_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(Usage_L);
        }

        private void Usage_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(Usage_OL);
        }

        private void MapiCdo_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(MapiCdo_OL);
        }

        private void MapiCdo_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(MapiCdo_L);
        }

        private void MsgFlow_L_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(MsgFlow_L);
        }

        private void MsgFlow_OL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(MsgFlow_OL);
        }

        /// <summary>
        /// Single-click handlers for the remaining nine pairs follow; each forwards to
        /// FolderMouseClick just as its double-click twin forwards to FolderDoubleClick.
        /// </summary>
        private void MapiCdo_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(MapiCdo_L);
        }

        private void MapiCdo_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(MapiCdo_OL);
        }

        private void MdsServices_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(MdsServices_OL);
        }

        private void MdsServices_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(MdsServices_L);
        }

        private void Usage_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(Usage_L);
        }

        private void Usage_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(Usage_OL);
        }

        private void UserAct_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(UserAct_OL);
        }

        private void UserAct_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(UserAct_L);
        }

        private void HistStats_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(HistStats_L);
        }

        private void HistStats_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(HistStats_OL);
        }

        private void MsgPending_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(MsgPending_L);
        }

        private void MsgPending_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(MsgPending_OL);
        }

        private void Delayed_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(Delayed_OL);
        }

        private void Delayed_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(Delayed_L);
        }

        private void ThreadAnal_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(ThreadAnal_L);
        }

        private void ThreadAnal_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(ThreadAnal_OL);
        }

        private void MsgFlow_OL_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(MsgFlow_OL);
        }

        private void MsgFlow_L_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(MsgFlow_L);
        }

        /// <summary>
        /// Runs on every close attempt, including the window frame's close box; setting e.Cancel is
        /// the only way it keeps the form open.
        /// </summary>
        private void LogTools_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The || chain stops at the first true operand, so once ConfigChange is set none of
            // the GetChange calls run; with nothing changed, the form closes with no prompt.
            if (ConfigChange || acr.GetChange() || defaultWin.GetChange() || msg.GetChange())
            {
                // Yes saves and then lets the close go on, No closes without saving, and Cancel
                // keeps the form open.
                DialogResult rslt = MessageBox.Show("The settings have been changed.\nDo you wish to save the changes?", " BlackBerry® Enterprise Server Log Analysis Tools", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (rslt == DialogResult.Yes)
                {
                    // The form still closes after SaveConfig returns, since e.Cancel stays false
                    // on this branch.
                    SaveConfig();
                }
                // No flag is reset here, so the same prompt appears again on the next close
                // attempt after a cancel.
                if (rslt == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

    }
}
