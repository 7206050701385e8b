/*
 * A fixed-size dialog whose public, read-only, multi-line box comm shows whatever text the caller
 * puts in it; OK, Enter or Escape closes it.
 */
using System;
using System.Windows.Forms;

namespace LogParsingGUI
{
    /// <summary>
    /// Shows the command line that Run would start; the main form fills comm before showing it.
    /// </summary>
    public class Command : Form
    {
        public TextBox comm;
        private Button okButton;

        public Command()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            comm = new TextBox();
            okButton = new Button();
            SuspendLayout();
            // 
            // comm
            // 
            comm.Location = new System.Drawing.Point(12, 12);
            comm.Multiline = true;
            comm.Name = "comm";
            comm.ReadOnly = true;
            comm.ScrollBars = ScrollBars.Vertical;
            comm.Size = new System.Drawing.Size(520, 90);
            comm.TabIndex = 0;
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new System.Drawing.Point(478, 110);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(54, 23);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            // 
            // Command
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = okButton;
            ClientSize = new System.Drawing.Size(544, 142);
            Controls.Add(okButton);
            Controls.Add(comm);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Command";
            Text = "Command";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
