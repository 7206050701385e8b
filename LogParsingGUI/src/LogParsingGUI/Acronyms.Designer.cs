using System.Drawing;
using System.Windows.Forms;

namespace LogParsingGUI
{
    partial class Acronyms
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Acronyms));
            this.agentL = new System.Windows.Forms.Label();
            this.agent = new System.Windows.Forms.TextBox();
            this.dispatcher = new System.Windows.Forms.TextBox();
            this.dispL = new System.Windows.Forms.Label();
            this.router = new System.Windows.Forms.TextBox();
            this.routL = new System.Windows.Forms.Label();
            this.MDS = new System.Windows.Forms.TextBox();
            this.mdsL = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.labelTip = new System.Windows.Forms.ToolTip(this.components);
            this.warn = new System.Windows.Forms.Label();
            this.AcrsBox = new System.Windows.Forms.GroupBox();
            this.debugBox = new System.Windows.Forms.GroupBox();
            this.browse = new System.Windows.Forms.Button();
            this.debugfile = new System.Windows.Forms.TextBox();
            this.Debuglabel = new System.Windows.Forms.Label();
            this.debug = new System.Windows.Forms.CheckBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.AcrsBox.SuspendLayout();
            this.debugBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // agentL
            // 
            this.agentL.AutoSize = true;
            this.agentL.Location = new System.Drawing.Point(79, 33);
            this.agentL.Name = "agentL";
            this.agentL.Size = new System.Drawing.Size(92, 13);
            this.agentL.TabIndex = 0;
            this.agentL.Text = "Messaging Agent:";
            // 
            // agent
            // 
            this.agent.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.agent.Location = new System.Drawing.Point(177, 30);
            this.agent.Name = "agent";
            this.agent.Size = new System.Drawing.Size(68, 20);
            this.agent.TabIndex = 3;
            this.agent.Text = "MAGT";
            this.agent.TextChanged += new System.EventHandler(this.agent_TextChanged);
            this.agent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.agent_MouseDoubleClick);
            this.agent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.agent_MouseClick);
            // 
            // dispatcher
            // 
            this.dispatcher.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dispatcher.Location = new System.Drawing.Point(177, 81);
            this.dispatcher.Name = "dispatcher";
            this.dispatcher.Size = new System.Drawing.Size(68, 20);
            this.dispatcher.TabIndex = 5;
            this.dispatcher.Text = "DISP";
            this.dispatcher.TextChanged += new System.EventHandler(this.dispatcher_TextChanged);
            this.dispatcher.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dispatcher_MouseDoubleClick);
            this.dispatcher.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dispatcher_MouseClick);
            // 
            // dispL
            // 
            this.dispL.AutoSize = true;
            this.dispL.Location = new System.Drawing.Point(79, 84);
            this.dispL.Name = "dispL";
            this.dispL.Size = new System.Drawing.Size(61, 13);
            this.dispL.TabIndex = 2;
            this.dispL.Text = "Dispatcher:";
            // 
            // router
            // 
            this.router.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.router.Location = new System.Drawing.Point(405, 34);
            this.router.Name = "router";
            this.router.Size = new System.Drawing.Size(68, 20);
            this.router.TabIndex = 4;
            this.router.Text = "ROUT";
            this.router.TextChanged += new System.EventHandler(this.router_TextChanged);
            this.router.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.router_MouseDoubleClick);
            this.router.MouseClick += new System.Windows.Forms.MouseEventHandler(this.router_MouseClick);
            // 
            // routL
            // 
            this.routL.AutoSize = true;
            this.routL.Location = new System.Drawing.Point(357, 37);
            this.routL.Name = "routL";
            this.routL.Size = new System.Drawing.Size(42, 13);
            this.routL.TabIndex = 4;
            this.routL.Text = "Router:";
            // 
            // MDS
            // 
            this.MDS.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.MDS.Location = new System.Drawing.Point(405, 85);
            this.MDS.Name = "MDS";
            this.MDS.Size = new System.Drawing.Size(68, 20);
            this.MDS.TabIndex = 6;
            this.MDS.Text = "MDAT";
            this.MDS.TextChanged += new System.EventHandler(this.MDS_TextChanged);
            this.MDS.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MDS_MouseDoubleClick);
            this.MDS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MDS_MouseClick);
            // 
            // mdsL
            // 
            this.mdsL.AutoSize = true;
            this.mdsL.Location = new System.Drawing.Point(357, 88);
            this.mdsL.Name = "mdsL";
            this.mdsL.Size = new System.Drawing.Size(34, 13);
            this.mdsL.TabIndex = 6;
            this.mdsL.Text = "MDS:";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(470, 350);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(60, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // warn
            // 
            this.warn.Location = new System.Drawing.Point(79, 147);
            this.warn.Name = "warn";
            this.warn.Size = new System.Drawing.Size(402, 18);
            this.warn.TabIndex = 9;
            this.warn.Text = "Note: Please do not change these identifiers unless you have customized identifie" +
                "rs.";
            // 
            // AcrsBox
            // 
            this.AcrsBox.Controls.Add(this.routL);
            this.AcrsBox.Controls.Add(this.warn);
            this.AcrsBox.Controls.Add(this.agentL);
            this.AcrsBox.Controls.Add(this.agent);
            this.AcrsBox.Controls.Add(this.MDS);
            this.AcrsBox.Controls.Add(this.router);
            this.AcrsBox.Controls.Add(this.mdsL);
            this.AcrsBox.Controls.Add(this.dispatcher);
            this.AcrsBox.Controls.Add(this.dispL);
            this.AcrsBox.Location = new System.Drawing.Point(28, 161);
            this.AcrsBox.Name = "AcrsBox";
            this.AcrsBox.Size = new System.Drawing.Size(577, 168);
            this.AcrsBox.TabIndex = 10;
            this.AcrsBox.TabStop = false;
            this.AcrsBox.Text = "Log Identifiers";
            // 
            // debugBox
            // 
            this.debugBox.Controls.Add(this.browse);
            this.debugBox.Controls.Add(this.debugfile);
            this.debugBox.Controls.Add(this.Debuglabel);
            this.debugBox.Controls.Add(this.debug);
            this.debugBox.Location = new System.Drawing.Point(28, 24);
            this.debugBox.Name = "debugBox";
            this.debugBox.Size = new System.Drawing.Size(577, 100);
            this.debugBox.TabIndex = 11;
            this.debugBox.TabStop = false;
            this.debugBox.Text = "Output Verbosity";
            // 
            // browse
            // 
            this.browse.Enabled = false;
            this.browse.Location = new System.Drawing.Point(544, 57);
            this.browse.Name = "browse";
            this.browse.Size = new System.Drawing.Size(27, 23);
            this.browse.TabIndex = 2;
            this.browse.Text = "...";
            this.browse.UseVisualStyleBackColor = true;
            this.browse.Click += new System.EventHandler(this.browse_Click);
            // 
            // debugfile
            // 
            this.debugfile.Enabled = false;
            this.debugfile.Location = new System.Drawing.Point(111, 60);
            this.debugfile.Name = "debugfile";
            this.debugfile.Size = new System.Drawing.Size(427, 20);
            this.debugfile.TabIndex = 1;
            this.debugfile.TextChanged += new System.EventHandler(this.debugfile_TextChanged);
            // 
            // Debuglabel
            // 
            this.Debuglabel.AutoSize = true;
            this.Debuglabel.Enabled = false;
            this.Debuglabel.Location = new System.Drawing.Point(9, 63);
            this.Debuglabel.Name = "Debuglabel";
            this.Debuglabel.Size = new System.Drawing.Size(96, 13);
            this.Debuglabel.TabIndex = 4;
            this.Debuglabel.Text = "Debug Output File:";
            // 
            // debug
            // 
            this.debug.AutoSize = true;
            this.debug.Location = new System.Drawing.Point(12, 24);
            this.debug.Name = "debug";
            this.debug.Size = new System.Drawing.Size(108, 17);
            this.debug.TabIndex = 0;
            this.debug.Text = "Debug Log Level";
            this.debug.UseVisualStyleBackColor = true;
            this.debug.CheckedChanged += new System.EventHandler(this.debug_CheckedChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(545, 350);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(60, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // Acronyms
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(644, 385);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.debugBox);
            this.Controls.Add(this.AcrsBox);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Acronyms";
            this.Text = "Debug Log Identifiers";
            this.AcrsBox.ResumeLayout(false);
            this.AcrsBox.PerformLayout();
            this.debugBox.ResumeLayout(false);
            this.debugBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label agentL;
        private System.Windows.Forms.TextBox agent;
        private System.Windows.Forms.TextBox dispatcher;
        private System.Windows.Forms.Label dispL;
        private System.Windows.Forms.TextBox router;
        private System.Windows.Forms.Label routL;
        private System.Windows.Forms.TextBox MDS;
        private System.Windows.Forms.Label mdsL;
        private System.Windows.Forms.Button okButton;
        private bool change = false;
        private System.Windows.Forms.ToolTip labelTip;
        private System.Windows.Forms.Label warn;
        private System.Windows.Forms.GroupBox AcrsBox;
        private System.Windows.Forms.GroupBox debugBox;
        private System.Windows.Forms.TextBox debugfile;
        private System.Windows.Forms.Label Debuglabel;
        private System.Windows.Forms.CheckBox debug;
        private System.Windows.Forms.Button browse;
        private System.Windows.Forms.Button cancelButton;

        #region on-line behavior
        private void MDS_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MDS.Text == "")
            {
                MDS.ForeColor = SystemColors.InactiveCaption;
                MDS.Text = "MDAT";
            }

        }
        private void router_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (router.Text == "")
            {
                router.ForeColor = SystemColors.InactiveCaption;
                router.Text = "ROUT";
            }


        }

        private void dispatcher_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dispatcher.Text == "")
            {
                dispatcher.ForeColor = SystemColors.InactiveCaption;
                dispatcher.Text = "DISP";
            }


        }

        private void agent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (agent.Text == "")
            {
                agent.ForeColor = SystemColors.InactiveCaption;
                agent.Text = "MAGT";
            }
        }

        private void MDS_MouseClick(object sender, MouseEventArgs e)
        {
            if (MDS.ForeColor == SystemColors.InactiveCaption){
                MDS.ForeColor = SystemColors.WindowText;
                MDS.Clear();
            }
            
        }

        private void router_MouseClick(object sender, MouseEventArgs e)
        {
            if (router.ForeColor == SystemColors.InactiveCaption)
            {
                router.ForeColor = SystemColors.WindowText;
                router.Clear();
            }
        }

        private void dispatcher_MouseClick(object sender, MouseEventArgs e)
        {
            if (dispatcher.ForeColor == SystemColors.InactiveCaption)
            {
                dispatcher.ForeColor = SystemColors.WindowText;
                dispatcher.Clear();
            }
        }

        private void agent_MouseClick(object sender, MouseEventArgs e)
        {
            if (agent.ForeColor == SystemColors.InactiveCaption)
            {
                agent.ForeColor = SystemColors.WindowText;
                agent.Clear();
            }
        }
        #endregion
    }
}
