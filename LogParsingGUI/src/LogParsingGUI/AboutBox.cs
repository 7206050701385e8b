/*
 * Shows a fixed-size About dialog with the product name and version, read from Application after
 * the controls are built; OK, Enter or Escape closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LogParsingGUI
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public class AboutBox : Form
    {
        private Label productName;
        private Label version;
        private Button okButton;

        public AboutBox()
        {
            // Must run first: it creates the labels that the next lines fill.
            InitializeComponent();
            productName.Text = Application.ProductName;
            version.Text = "Version " + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            productName = new Label();
            version = new Label();
            okButton = new Button();
            SuspendLayout();
            // 
            // productName
            // 
            productName.AutoSize = true;
            productName.Location = new Point(12, 15);
            productName.Name = "productName";
            productName.TabIndex = 0;
            // 
            // version
            // 
            version.AutoSize = true;
            version.Location = new Point(12, 40);
            version.Name = "version";
            version.TabIndex = 1;
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(218, 70);
            okButton.Name = "okButton";
            okButton.Size = new Size(54, 23);
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(okButton_Click);
            // 
            // AboutBox
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = okButton;
            ClientSize = new Size(284, 102);
            Controls.Add(okButton);
            Controls.Add(version);
            Controls.Add(productName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }

        // Shown modeless (Show), so OK closes it itself.
        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
