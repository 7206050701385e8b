/*
 * Runs a dialog for editing four log identifier boxes and the debug log setting, with a grey-text
 * placeholder scheme and a cancel path that restores earlier values. A box coloured
 * InactiveCaption is treated as showing its default: the click handlers clear it, the double-click
 * handlers refill an empty box, and TextboxChange switches the colour back once the text differs.
 * The owner calls showWin, which snapshots every text box and check box into two Hashtables and
 * then opens the form modally; cancelButton_Click writes that snapshot back. Every edit sets the
 * shared change flag, which the owner reads and resets through GetChange and SetChange.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace LogParsingGUI
{
    public partial class Acronyms : Form
    {

        /// <summary>
        /// Holds the last shown text of each text box, and "0" or "1" for each check box, keyed by
        /// control Name; showWin fills it and cancel reads it back.
        /// </summary>
        Hashtable TextBoxVal;
        /// <summary>
        /// Holds true for each text box whose colour marked it as showing its default when the
        /// snapshot was taken.
        /// </summary>
        Hashtable DefaultBoxVal;

        public Acronyms()
        {
            InitializeComponent();
            // LabelTips must come after InitializeComponent, since it reads AcrsBox, labelTip and
            // the debug controls that the designer code creates.
            LabelTips();
            TextBoxVal = new Hashtable();
            DefaultBoxVal = new Hashtable();
        }

        /// <summary>
        /// Initialized at declaration, so it exists before the constructor body calls LabelTips.
        /// </summary>
        MsgBubble msgbubble = new MsgBubble();
        // set up tooltips
        private void LabelTips()
        {
            foreach (Control ctrl in this.AcrsBox.Controls)
            {
                if (ctrl is Label)
                {
                    // Every Label in the group gets a tooltip looked up by its control Name,
                    // including the warn note, so renaming a label changes the key passed to
                    // GetAcroMsg.
                    labelTip.SetToolTip(ctrl, msgbubble.GetAcroMsg(ctrl.Name));
                }
            }
            labelTip.SetToolTip(this.Debuglabel, msgbubble.GetParamMsg("debugfile"));
            labelTip.SetToolTip(this.debug, msgbubble.GetParamMsg("debug"));
        }

        // user 'presses' OK
        private void okButton_Click(object sender, EventArgs e)
        {
            // Close only hides a form opened with ShowDialog, so the edited values stay in the
            // controls for the next showWin.
            this.Close();

        }
        // set up action for change
        private void TextboxChange(TextBox inputBox, string abr)
        {
            // Example: tabbing into a grey "MAGT" box and typing X gives "MAGTX", which differs
            // from abr, so the text turns normal. A double-click refill sets grey first and then
            // "MAGT", which matches abr, so it stays grey.
            if (inputBox.ForeColor == SystemColors.InactiveCaption && inputBox.Text != abr)
                inputBox.ForeColor = SystemColors.WindowText;

            // Set on every text change, including placeholder clears and refills, so a click alone
            // marks the settings changed.
            change = true;
        }
        //Text change events
        private void agent_TextChanged(object sender, EventArgs e)
        {
            TextboxChange(agent, "MAGT");
        }

        private void dispatcher_TextChanged(object sender, EventArgs e)
        {
            TextboxChange(dispatcher, "DISP");
        }

        private void router_TextChanged(object sender, EventArgs e)
        {
            TextboxChange(router, "ROUT");
        }

        private void MDS_TextChanged(object sender, EventArgs e)
        {
            TextboxChange(MDS, "MDAT");
        }
        // get change
        public bool GetChange()
        {
            return this.change;
        }
        //set change
        public void SetChange(bool val)
        {
            change = val;
        }

        // enable disable debug file choice
        private void debug_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the box marks a change in either direction; the output file box, its label
            // and the browse button are usable only while it is checked.
            change = true;
            if (this.debug.Checked)
            {
                this.debugfile.Enabled = true;
                this.Debuglabel.Enabled = true;
                this.browse.Enabled = true;
            }
            else
            {
                this.debugfile.Enabled = false;
                this.Debuglabel.Enabled = false;
                this.browse.Enabled = false;
            }
        }

        // for browse button
        private void browse_Click(object sender, EventArgs e)
        {
            // The chosen path lands in debugfile, whose TextChanged marks the change; a cancelled
            // file dialog leaves the box alone.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.debugfile.Text = openFileDialog1.FileName;
            }
            openFileDialog1.Dispose();
        }

        // for debugfile change
        private void debugfile_TextChanged(object sender, EventArgs e)
        {
            change = true;
        }
        //  Show window-- populate hash to store current values
        public void showWin()
        {
            // Walks only one level inside each GroupBox, so controls placed directly on the form
            // or nested deeper are not captured.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is GroupBox)
                {
                    foreach (Control nctrl in ctrl.Controls)
                    {
                        if (nctrl is TextBox)
                        {
                            TextBoxVal[nctrl.Name] = nctrl.Text;
                            DefaultBoxVal[nctrl.Name] = false;
                            // The grey colour is the only record that a box holds its default, so
                            // it is stored alongside the text.
                            if (nctrl.ForeColor == SystemColors.InactiveCaption)
                            {
                                DefaultBoxVal[nctrl.Name] = true;
                            }
                        }
                        if (nctrl is CheckBox)
                        {
                            TextBoxVal[nctrl.Name] = "0";
                            if ((nctrl as CheckBox).Checked)
                                TextBoxVal[nctrl.Name] = "1";

                        }
                    }
                }
            }

            // Blocks until the form closes through OK, Cancel or the window frame.
            this.ShowDialog();
        }

        // cancel- to go back to original selection
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Cancel is also the form's CancelButton and carries DialogResult.Cancel, so the
            // dialog closes after this restore.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is GroupBox)
                {
                    foreach (Control nctrl in ctrl.Controls)
                    {
                        if (nctrl is TextBox)
                        {
                            // Assigning Text raises TextChanged when the value differs, which runs
                            // TextboxChange again and sets change.
                            nctrl.Text = TextBoxVal[nctrl.Name] as string;
                            if ((bool)DefaultBoxVal[nctrl.Name] == true)
                            {
                                nctrl.ForeColor = SystemColors.InactiveCaption;
                            }
                        }
                        if (nctrl is CheckBox)
                        {
                            (nctrl as CheckBox).Checked = false;
                            // Setting Checked runs debug_CheckedChanged whenever the value flips,
                            // which also toggles the label and browse button along with debugfile.
                            this.debugfile.Enabled = false;
                            if (TextBoxVal[nctrl.Name] as string == "1")
                            {
                                (nctrl as CheckBox).Checked = true;
                                this.debugfile.Enabled = true;
                            }
                        }
                    }
                }
            }

        }
    }
}
