namespace VelneTro.Brk.DirectorySyncGUI
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Directory settings editor.
	/// </summary>
	public partial class FormDirectoryConfig : Form
	{
		/// <summary>
		/// Option when program should attempt to automatically find directory server.
		/// </summary>
		private const string AutoOption = "Automatic";
		
		/// <summary>
		/// Option when program should use manually specified group server.
		/// </summary>
		private const string ManualOption = "Manual";

		/// <summary>
		/// Container of components used in form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label labelDomainOrServer;
		private System.Windows.Forms.Label labelPort;
		private System.Windows.Forms.Label labelSearchPathDN;
		private System.Windows.Forms.TextBox textBoxDomainOrServer;
		private System.Windows.Forms.TextBox textBoxPort;
		private System.Windows.Forms.TextBox textBoxSearchPathDN;
		private System.Windows.Forms.GroupBox groupBoxConfigureDirectory;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelRequired;
		private System.Windows.Forms.Label labelDefaultPort;
		private System.Windows.Forms.ComboBox comboBoxServerDiscovery;
		private System.Windows.Forms.Label labelServerDiscovery;
		private System.Windows.Forms.Label labelMaxResultsInfo;
		private System.Windows.Forms.TextBox textBoxMaxResults;
		private System.Windows.Forms.Label labelMaxResults;
		private System.Windows.Forms.Label labelExampleDN;
		private System.Windows.Forms.ComboBox comboBoxGroupSearchMode;
		private System.Windows.Forms.Label labelGroupSearch;
		
		/// <summary>
		/// Configuration provider for microsoft directory services options.
		/// </summary>
		private readonly DirectorySyncLib.ILdapConfigProvider ldapConfigProvider;
		
		/// <summary>
		/// State variable that facilitates button save enabled or disabled.
		/// </summary>
		private bool disableButtonSaveEnableCheck;
		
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDirectoryConfig));
			this.labelDomainOrServer = new System.Windows.Forms.Label();
			this.labelPort = new System.Windows.Forms.Label();
			this.labelSearchPathDN = new System.Windows.Forms.Label();
			this.textBoxDomainOrServer = new System.Windows.Forms.TextBox();
			this.textBoxPort = new System.Windows.Forms.TextBox();
			this.textBoxSearchPathDN = new System.Windows.Forms.TextBox();
			this.groupBoxConfigureDirectory = new System.Windows.Forms.GroupBox();
			this.comboBoxGroupSearchMode = new System.Windows.Forms.ComboBox();
			this.labelGroupSearch = new System.Windows.Forms.Label();
			this.labelExampleDN = new System.Windows.Forms.Label();
			this.labelMaxResultsInfo = new System.Windows.Forms.Label();
			this.textBoxMaxResults = new System.Windows.Forms.TextBox();
			this.labelMaxResults = new System.Windows.Forms.Label();
			this.comboBoxServerDiscovery = new System.Windows.Forms.ComboBox();
			this.labelServerDiscovery = new System.Windows.Forms.Label();
			this.labelDefaultPort = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelRequired = new System.Windows.Forms.Label();
			this.groupBoxConfigureDirectory.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelDomainOrServer
			// 
			this.labelDomainOrServer.AutoSize = true;
			this.labelDomainOrServer.Enabled = false;
			this.labelDomainOrServer.Location = new System.Drawing.Point(7, 47);
			this.labelDomainOrServer.Name = "labelDomainOrServer";
			this.labelDomainOrServer.Size = new System.Drawing.Size(99, 13);
			this.labelDomainOrServer.TabIndex = 0;
			this.labelDomainOrServer.Text = "* Domain or Server:";
			// 
			// labelPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.Enabled = false;
			this.labelPort.Location = new System.Drawing.Point(15, 73);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(29, 13);
			this.labelPort.TabIndex = 1;
			this.labelPort.Text = "Port:";
			// 
			// labelSearchPathDN
			// 
			this.labelSearchPathDN.AutoSize = true;
			this.labelSearchPathDN.Location = new System.Drawing.Point(15, 99);
			this.labelSearchPathDN.Name = "labelSearchPathDN";
			this.labelSearchPathDN.Size = new System.Drawing.Size(88, 13);
			this.labelSearchPathDN.TabIndex = 2;
			this.labelSearchPathDN.Text = "Search Path DN:";
			// 
			// textBoxDomainOrServer
			// 
			this.textBoxDomainOrServer.Enabled = false;
			this.textBoxDomainOrServer.Location = new System.Drawing.Point(111, 44);
			this.textBoxDomainOrServer.Name = "textBoxDomainOrServer";
			this.textBoxDomainOrServer.Size = new System.Drawing.Size(199, 20);
			this.textBoxDomainOrServer.TabIndex = 2;
			this.textBoxDomainOrServer.TextChanged += new System.EventHandler(this.textBoxDirectoryServer_TextChanged);
			// 
			// textBoxPort
			// 
			this.textBoxPort.Enabled = false;
			this.textBoxPort.Location = new System.Drawing.Point(111, 70);
			this.textBoxPort.Name = "textBoxPort";
			this.textBoxPort.Size = new System.Drawing.Size(60, 20);
			this.textBoxPort.TabIndex = 3;
			this.textBoxPort.TextChanged += new System.EventHandler(this.textBoxPort_TextChanged);
			this.textBoxPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPort_KeyPress);
			// 
			// textBoxSearchPathDN
			// 
			this.textBoxSearchPathDN.Location = new System.Drawing.Point(111, 96);
			this.textBoxSearchPathDN.Name = "textBoxSearchPathDN";
			this.textBoxSearchPathDN.Size = new System.Drawing.Size(199, 20);
			this.textBoxSearchPathDN.TabIndex = 4;
			this.textBoxSearchPathDN.TextChanged += new System.EventHandler(this.textBoxDirectoryPath_TextChanged);
			// 
			// groupBoxConfigureDirectory
			// 
			this.groupBoxConfigureDirectory.Controls.Add(this.comboBoxGroupSearchMode);
			this.groupBoxConfigureDirectory.Controls.Add(this.labelGroupSearch);
			this.groupBoxConfigureDirectory.Controls.Add(this.labelExampleDN);
			this.groupBoxConfigureDirectory.Controls.Add(this.labelMaxResultsInfo);
			this.groupBoxConfigureDirectory.Controls.Add(this.textBoxMaxResults);
			this.groupBoxConfigureDirectory.Controls.Add(this.labelMaxResults);
			this.groupBoxConfigureDirectory.Controls.Add(this.comboBoxServerDiscovery);
			this.groupBoxConfigureDirectory.Controls.Add(this.labelServerDiscovery);
			this.groupBoxConfigureDirectory.Controls.Add(this.labelDefaultPort);
			this.groupBoxConfigureDirectory.Controls.Add(this.textBoxDomainOrServer);
			this.groupBoxConfigureDirectory.Controls.Add(this.textBoxSearchPathDN);
			this.groupBoxConfigureDirectory.Controls.Add(this.labelDomainOrServer);
			this.groupBoxConfigureDirectory.Controls.Add(this.textBoxPort);
			this.groupBoxConfigureDirectory.Controls.Add(this.labelPort);
			this.groupBoxConfigureDirectory.Controls.Add(this.labelSearchPathDN);
			this.groupBoxConfigureDirectory.Location = new System.Drawing.Point(12, 12);
			this.groupBoxConfigureDirectory.Name = "groupBoxConfigureDirectory";
			this.groupBoxConfigureDirectory.Size = new System.Drawing.Size(316, 201);
			this.groupBoxConfigureDirectory.TabIndex = 0;
			this.groupBoxConfigureDirectory.TabStop = false;
			this.groupBoxConfigureDirectory.Text = "Directory Settings";
			// 
			// comboBoxGroupSearchMode
			// 
			this.comboBoxGroupSearchMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGroupSearchMode.FormattingEnabled = true;
			this.comboBoxGroupSearchMode.Location = new System.Drawing.Point(111, 173);
			this.comboBoxGroupSearchMode.Name = "comboBoxGroupSearchMode";
			this.comboBoxGroupSearchMode.Size = new System.Drawing.Size(73, 21);
			this.comboBoxGroupSearchMode.TabIndex = 6;
			this.comboBoxGroupSearchMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroupSearchMode_SelectedIndexChanged);
			// 
			// labelGroupSearch
			// 
			this.labelGroupSearch.AutoSize = true;
			this.labelGroupSearch.Location = new System.Drawing.Point(7, 176);
			this.labelGroupSearch.Name = "labelGroupSearch";
			this.labelGroupSearch.Size = new System.Drawing.Size(81, 13);
			this.labelGroupSearch.TabIndex = 14;
			this.labelGroupSearch.Text = "* Group search:";
			// 
			// labelExampleDN
			// 
			this.labelExampleDN.AutoSize = true;
			this.labelExampleDN.Enabled = false;
			this.labelExampleDN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelExampleDN.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExampleDN.Location = new System.Drawing.Point(109, 121);
			this.labelExampleDN.Name = "labelExampleDN";
			this.labelExampleDN.Size = new System.Drawing.Size(201, 13);
			this.labelExampleDN.TabIndex = 13;
			this.labelExampleDN.Text = "(Example: OU=Groups,DC=abc,DC=com)";
			// 
			// labelMaxResultsInfo
			// 
			this.labelMaxResultsInfo.AutoSize = true;
			this.labelMaxResultsInfo.Enabled = false;
			this.labelMaxResultsInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelMaxResultsInfo.Location = new System.Drawing.Point(177, 147);
			this.labelMaxResultsInfo.Name = "labelMaxResultsInfo";
			this.labelMaxResultsInfo.Size = new System.Drawing.Size(105, 13);
			this.labelMaxResultsInfo.TabIndex = 12;
			this.labelMaxResultsInfo.Text = "Set to 0 for all results";
			// 
			// textBoxMaxResults
			// 
			this.textBoxMaxResults.Location = new System.Drawing.Point(111, 144);
			this.textBoxMaxResults.Name = "textBoxMaxResults";
			this.textBoxMaxResults.Size = new System.Drawing.Size(60, 20);
			this.textBoxMaxResults.TabIndex = 5;
			this.textBoxMaxResults.Text = "1000";
			this.textBoxMaxResults.TextChanged += new System.EventHandler(this.textBoxMaxResults_TextChanged);
			this.textBoxMaxResults.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxResults_KeyPress);
			// 
			// labelMaxResults
			// 
			this.labelMaxResults.AutoSize = true;
			this.labelMaxResults.Location = new System.Drawing.Point(6, 147);
			this.labelMaxResults.Name = "labelMaxResults";
			this.labelMaxResults.Size = new System.Drawing.Size(99, 13);
			this.labelMaxResults.TabIndex = 10;
			this.labelMaxResults.Text = "* Maximum Results:";
			// 
			// comboBoxServerDiscovery
			// 
			this.comboBoxServerDiscovery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxServerDiscovery.FormattingEnabled = true;
			this.comboBoxServerDiscovery.Location = new System.Drawing.Point(111, 17);
			this.comboBoxServerDiscovery.Name = "comboBoxServerDiscovery";
			this.comboBoxServerDiscovery.Size = new System.Drawing.Size(73, 21);
			this.comboBoxServerDiscovery.TabIndex = 1;
			this.comboBoxServerDiscovery.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.comboBoxServerDiscovery_MouseWheel);
			this.comboBoxServerDiscovery.SelectedIndexChanged += new System.EventHandler(this.comboBoxServerDiscovery_SelectedIndexChanged);
			// 
			// labelServerDiscovery
			// 
			this.labelServerDiscovery.AutoSize = true;
			this.labelServerDiscovery.Location = new System.Drawing.Point(7, 20);
			this.labelServerDiscovery.Name = "labelServerDiscovery";
			this.labelServerDiscovery.Size = new System.Drawing.Size(98, 13);
			this.labelServerDiscovery.TabIndex = 9;
			this.labelServerDiscovery.Text = "* Server Discovery:";
			// 
			// labelDefaultPort
			// 
			this.labelDefaultPort.AutoSize = true;
			this.labelDefaultPort.Enabled = false;
			this.labelDefaultPort.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelDefaultPort.Location = new System.Drawing.Point(177, 73);
			this.labelDefaultPort.Name = "labelDefaultPort";
			this.labelDefaultPort.Size = new System.Drawing.Size(65, 13);
			this.labelDefaultPort.TabIndex = 8;
			this.labelDefaultPort.Text = "Default: 389";
			// 
			// buttonSave
			// 
			this.buttonSave.Enabled = false;
			this.buttonSave.Location = new System.Drawing.Point(172, 221);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 7;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(253, 221);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelRequired
			// 
			this.labelRequired.AutoSize = true;
			this.labelRequired.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelRequired.Location = new System.Drawing.Point(12, 224);
			this.labelRequired.Name = "labelRequired";
			this.labelRequired.Size = new System.Drawing.Size(57, 13);
			this.labelRequired.TabIndex = 9;
			this.labelRequired.Text = "* Required";
			// 
			// FormDirectoryConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(339, 251);
			this.Controls.Add(this.labelRequired);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.groupBoxConfigureDirectory);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDirectoryConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configure Directory Group Search";
			this.Load += new System.EventHandler(this.FormDirectoryConfig_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDirectoryConfig_FormClosing);
			this.groupBoxConfigureDirectory.ResumeLayout(false);
			this.groupBoxConfigureDirectory.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
