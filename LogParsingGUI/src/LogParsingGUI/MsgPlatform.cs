/*
 * Runs a small dialog for picking one of three radio buttons, one of them preselected. The owner
 * reads the choice through the getter methods, can preset it by control name with setVal, and
 * tracks edits through the change flag.
 */
using System;
using System.Windows.Forms;

namespace LogParsingGUI
{
    public partial class MsgPlatform : Form
    {
        private bool change = false;
        //instantiate
        public MsgPlatform()
        {
            InitializeComponent();
            //default-- exchange
            Exchange.Checked = true;

        }
        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Switching buttons raises CheckedChanged on both the old and the new button, so change is
        /// set twice.
        /// </summary>
        private void Exchange_CheckedChanged(object sender, EventArgs e)
        {
            change = true;
        }
        private void Domino_CheckedChanged(object sender, EventArgs e)
        {
            change = true;
        }
        private void GroupWise_CheckedChanged(object sender, EventArgs e)
        {
            change = true;
        }
        public bool getExchangeSelect() {
            return this.Exchange.Checked;
        }
        public bool getDominoSelect()
        {
            return  this.Domino.Checked;
        }
        /// <summary>
        /// Checks each top-level control by Name. A name with no match leaves the selection as it
        /// is, while a match that flips a button sets change through the CheckedChanged handlers.
        /// </summary>
        public void setVal(string name) {
            foreach (Control ctrl in this.Controls)
            { 
                if(ctrl.Name == name)
                {
                    (ctrl as RadioButton).Checked = true;
                }
            
            }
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
    }
}
