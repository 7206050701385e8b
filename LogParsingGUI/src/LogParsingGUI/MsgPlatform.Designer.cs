namespace LogParsingGUI
{
    partial class MsgPlatform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgPlatform));
            this.MsgPlat = new System.Windows.Forms.Label();
            this.Domino = new System.Windows.Forms.RadioButton();
            this.Exchange = new System.Windows.Forms.RadioButton();
            this.GroupWise = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MsgPlat
            // 
            this.MsgPlat.AutoSize = true;
            this.MsgPlat.Location = new System.Drawing.Point(25, 21);
            this.MsgPlat.Name = "MsgPlat";
            this.MsgPlat.Size = new System.Drawing.Size(102, 13);
            this.MsgPlat.TabIndex = 0;
            this.MsgPlat.Text = "Messaging Platform:";
            // 
            // Domino
            // 
            this.Domino.AutoSize = true;
            this.Domino.Location = new System.Drawing.Point(28, 96);
            this.Domino.Name = "Domino";
            this.Domino.Size = new System.Drawing.Size(136, 17);
            this.Domino.TabIndex = 2;
            this.Domino.TabStop = true;
            this.Domino.Text = "IBM® Lotus® Domino®";
            this.Domino.UseVisualStyleBackColor = true;
            this.Domino.CheckedChanged += new System.EventHandler(this.Domino_CheckedChanged);
            // 
            // Exchange
            // 
            this.Exchange.AutoSize = true;
            this.Exchange.Checked = true;
            this.Exchange.Location = new System.Drawing.Point(28, 53);
            this.Exchange.Name = "Exchange";
            this.Exchange.Size = new System.Drawing.Size(127, 17);
            this.Exchange.TabIndex = 1;
            this.Exchange.TabStop = true;
            this.Exchange.Text = "Microsoft® Exchange";
            this.Exchange.UseVisualStyleBackColor = true;
            this.Exchange.CheckedChanged += new System.EventHandler(this.Exchange_CheckedChanged);
            // 
            // GroupWise
            // 
            this.GroupWise.AutoSize = true;
            this.GroupWise.Location = new System.Drawing.Point(28, 142);
            this.GroupWise.Name = "GroupWise";
            this.GroupWise.Size = new System.Drawing.Size(127, 17);
            this.GroupWise.TabIndex = 3;
            this.GroupWise.TabStop = true;
            this.GroupWise.Text = "Novell® GroupWise®";
            this.GroupWise.UseVisualStyleBackColor = true;
            this.GroupWise.CheckedChanged += new System.EventHandler(this.GroupWise_CheckedChanged);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(130, 181);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(52, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // MsgPlatform
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 214);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.GroupWise);
            this.Controls.Add(this.Exchange);
            this.Controls.Add(this.Domino);
            this.Controls.Add(this.MsgPlat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MsgPlatform";
            this.Text = "Messaging Platform";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label MsgPlat;
        private System.Windows.Forms.RadioButton Domino;
        private System.Windows.Forms.RadioButton Exchange;
        private System.Windows.Forms.RadioButton GroupWise;
        private System.Windows.Forms.Button okButton;

    }
}
