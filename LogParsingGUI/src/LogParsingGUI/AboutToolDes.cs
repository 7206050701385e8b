/*
 * A fixed-size dialog that shows a tool's name in bold above a 420 by 150 description area.
 * setNameDescrip fills both, and OK, Enter or Escape closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LogParsingGUI
{
    /// <summary>
    /// Shows the name and description of the current tool (Help > Tool Description).
    /// </summary>
    public class AboutToolDes : Form
    {
        private Label toolName;
        private Label toolDescrip;
        private Button okButton;

        public AboutToolDes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            toolName = new Label();
            toolDescrip = new Label();
            okButton = new Button();
            SuspendLayout();
            // 
            // toolName
            // 
            toolName.AutoSize = true;
            toolName.Font = new Font(Font, FontStyle.Bold);
            toolName.Location = new Point(12, 12);
            toolName.Name = "toolName";
            toolName.TabIndex = 0;
            // 
            // toolDescrip
            // 
            toolDescrip.Location = new Point(12, 40);
            toolDescrip.Name = "toolDescrip";
            toolDescrip.Size = new Size(420, 150);
            toolDescrip.TabIndex = 1;
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(378, 198);
            okButton.Name = "okButton";
            okButton.Size = new Size(54, 23);
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            // 
            // AboutToolDes
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = okButton;
            ClientSize = new Size(444, 230);
            Controls.Add(okButton);
            Controls.Add(toolDescrip);
            Controls.Add(toolName);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutToolDes";
            Text = "Tool Description";
            ResumeLayout(false);
            PerformLayout();
        }

        public void setNameDescrip(string name, string descrip)
        {
            toolName.Text = name;
            toolDescrip.Text = descrip;
        }
    }
}
