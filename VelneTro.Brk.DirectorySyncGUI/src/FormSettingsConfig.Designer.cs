namespace VelneTro.Brk.DirectorySyncGUI
{
  partial class FormSettingsConfig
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettingsConfig));
			this.groupBoxGeneralOptions = new System.Windows.Forms.GroupBox();
			this.comboBoxConsoleLogLevel = new System.Windows.Forms.ComboBox();
			this.labelConsoleLogLevel = new System.Windows.Forms.Label();
			this.labelFileLogLevel = new System.Windows.Forms.Label();
			this.comboBoxFileLogLevel = new System.Windows.Forms.ComboBox();
			this.checkBoxNotFoundWarnings = new System.Windows.Forms.CheckBox();
			this.groupBoxPerformanceSettings = new System.Windows.Forms.GroupBox();
			this.label1MaxErrorsNotes = new System.Windows.Forms.Label();
			this.numericUpDownMaxErrors = new System.Windows.Forms.NumericUpDown();
			this.labelMaxErrors = new System.Windows.Forms.Label();
			this.labelUserCacheNotes = new System.Windows.Forms.Label();
			this.numericUpDownUserCache = new System.Windows.Forms.NumericUpDown();
			this.labelUserCache = new System.Windows.Forms.Label();
			this.numericUpDownMaxNesting = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownMaxUsers = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownMaxChanges = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownChangeDelay = new System.Windows.Forms.NumericUpDown();
			this.labelMaxNestingNotes = new System.Windows.Forms.Label();
			this.labelMaxNesting = new System.Windows.Forms.Label();
			this.labelMaxUsersNotes = new System.Windows.Forms.Label();
			this.labelMaxUsers = new System.Windows.Forms.Label();
			this.labelMaxChangesNotes = new System.Windows.Forms.Label();
			this.labelChangeDelayNotes = new System.Windows.Forms.Label();
			this.labelMaxChanges = new System.Windows.Forms.Label();
			this.labelChangeDelay = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.labelReadonlyNote = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxGeneralOptions.SuspendLayout();
			this.groupBoxPerformanceSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxErrors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserCache)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxNesting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxChanges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownChangeDelay)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxGeneralOptions
			// 
			this.groupBoxGeneralOptions.Controls.Add(this.comboBoxConsoleLogLevel);
			this.groupBoxGeneralOptions.Controls.Add(this.labelConsoleLogLevel);
			this.groupBoxGeneralOptions.Controls.Add(this.labelFileLogLevel);
			this.groupBoxGeneralOptions.Controls.Add(this.comboBoxFileLogLevel);
			this.groupBoxGeneralOptions.Controls.Add(this.checkBoxNotFoundWarnings);
			this.groupBoxGeneralOptions.Location = new System.Drawing.Point(13, 13);
			this.groupBoxGeneralOptions.Name = "groupBoxGeneralOptions";
			this.groupBoxGeneralOptions.Size = new System.Drawing.Size(403, 117);
			this.groupBoxGeneralOptions.TabIndex = 0;
			this.groupBoxGeneralOptions.TabStop = false;
			this.groupBoxGeneralOptions.Text = "General Options";
			// 
			// comboBoxConsoleLogLevel
			// 
			this.comboBoxConsoleLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.comboBoxConsoleLogLevel.Enabled = false;
			this.comboBoxConsoleLogLevel.FormattingEnabled = true;
			this.comboBoxConsoleLogLevel.Location = new System.Drawing.Point(244, 46);
			this.comboBoxConsoleLogLevel.Name = "comboBoxConsoleLogLevel";
			this.comboBoxConsoleLogLevel.Size = new System.Drawing.Size(71, 21);
			this.comboBoxConsoleLogLevel.TabIndex = 4;
			// 
			// labelConsoleLogLevel
			// 
			this.labelConsoleLogLevel.AutoSize = true;
			this.labelConsoleLogLevel.Location = new System.Drawing.Point(6, 49);
			this.labelConsoleLogLevel.Name = "labelConsoleLogLevel";
			this.labelConsoleLogLevel.Size = new System.Drawing.Size(90, 13);
			this.labelConsoleLogLevel.TabIndex = 3;
			this.labelConsoleLogLevel.Text = "Console log level:";
			// 
			// labelFileLogLevel
			// 
			this.labelFileLogLevel.AutoSize = true;
			this.labelFileLogLevel.Location = new System.Drawing.Point(6, 22);
			this.labelFileLogLevel.Name = "labelFileLogLevel";
			this.labelFileLogLevel.Size = new System.Drawing.Size(68, 13);
			this.labelFileLogLevel.TabIndex = 1;
			this.labelFileLogLevel.Text = "File log level:";
			// 
			// comboBoxFileLogLevel
			// 
			this.comboBoxFileLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.comboBoxFileLogLevel.Enabled = false;
			this.comboBoxFileLogLevel.FormattingEnabled = true;
			this.comboBoxFileLogLevel.Location = new System.Drawing.Point(244, 19);
			this.comboBoxFileLogLevel.Name = "comboBoxFileLogLevel";
			this.comboBoxFileLogLevel.Size = new System.Drawing.Size(71, 21);
			this.comboBoxFileLogLevel.TabIndex = 2;
			// 
			// checkBoxNotFoundWarnings
			// 
			this.checkBoxNotFoundWarnings.AutoSize = true;
			this.checkBoxNotFoundWarnings.Location = new System.Drawing.Point(9, 82);
			this.checkBoxNotFoundWarnings.Name = "checkBoxNotFoundWarnings";
			this.checkBoxNotFoundWarnings.Size = new System.Drawing.Size(349, 17);
			this.checkBoxNotFoundWarnings.TabIndex = 5;
			this.checkBoxNotFoundWarnings.Text = "Suppress \"User not found\" warnings when assigning users to groups";
			this.checkBoxNotFoundWarnings.UseVisualStyleBackColor = true;
			this.checkBoxNotFoundWarnings.CheckedChanged += new System.EventHandler(this.checkBoxNotFoundWarnings_CheckedChanged);
			// 
			// groupBoxPerformanceSettings
			// 
			this.groupBoxPerformanceSettings.Controls.Add(this.label1MaxErrorsNotes);
			this.groupBoxPerformanceSettings.Controls.Add(this.numericUpDownMaxErrors);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelMaxErrors);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelUserCacheNotes);
			this.groupBoxPerformanceSettings.Controls.Add(this.numericUpDownUserCache);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelUserCache);
			this.groupBoxPerformanceSettings.Controls.Add(this.numericUpDownMaxNesting);
			this.groupBoxPerformanceSettings.Controls.Add(this.numericUpDownMaxUsers);
			this.groupBoxPerformanceSettings.Controls.Add(this.numericUpDownMaxChanges);
			this.groupBoxPerformanceSettings.Controls.Add(this.numericUpDownChangeDelay);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelMaxNestingNotes);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelMaxNesting);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelMaxUsersNotes);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelMaxUsers);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelMaxChangesNotes);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelChangeDelayNotes);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelMaxChanges);
			this.groupBoxPerformanceSettings.Controls.Add(this.labelChangeDelay);
			this.groupBoxPerformanceSettings.Location = new System.Drawing.Point(13, 136);
			this.groupBoxPerformanceSettings.Name = "groupBoxPerformanceSettings";
			this.groupBoxPerformanceSettings.Size = new System.Drawing.Size(403, 197);
			this.groupBoxPerformanceSettings.TabIndex = 6;
			this.groupBoxPerformanceSettings.TabStop = false;
			this.groupBoxPerformanceSettings.Text = "Advanced Settings";
			// 
			// label1MaxErrorsNotes
			// 
			this.label1MaxErrorsNotes.AutoSize = true;
			this.label1MaxErrorsNotes.Location = new System.Drawing.Point(321, 128);
			this.label1MaxErrorsNotes.Name = "label1MaxErrorsNotes";
			this.label1MaxErrorsNotes.Size = new System.Drawing.Size(63, 13);
			this.label1MaxErrorsNotes.TabIndex = 21;
			this.label1MaxErrorsNotes.Text = "(0 = no limit)";
			// 
			// numericUpDownMaxErrors
			// 
			this.numericUpDownMaxErrors.Enabled = false;
			this.numericUpDownMaxErrors.Location = new System.Drawing.Point(244, 126);
			this.numericUpDownMaxErrors.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownMaxErrors.Name = "numericUpDownMaxErrors";
			this.numericUpDownMaxErrors.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownMaxErrors.TabIndex = 20;
			// 
			// labelMaxErrors
			// 
			this.labelMaxErrors.AutoSize = true;
			this.labelMaxErrors.Location = new System.Drawing.Point(6, 128);
			this.labelMaxErrors.Name = "labelMaxErrors";
			this.labelMaxErrors.Size = new System.Drawing.Size(227, 13);
			this.labelMaxErrors.TabIndex = 19;
			this.labelMaxErrors.Text = "Maximum number of errors allowed per domain:";
			// 
			// labelUserCacheNotes
			// 
			this.labelUserCacheNotes.AutoSize = true;
			this.labelUserCacheNotes.Location = new System.Drawing.Point(321, 156);
			this.labelUserCacheNotes.Name = "labelUserCacheNotes";
			this.labelUserCacheNotes.Size = new System.Drawing.Size(76, 13);
			this.labelUserCacheNotes.TabIndex = 24;
			this.labelUserCacheNotes.Text = "(0 = no cache)";
			// 
			// numericUpDownUserCache
			// 
			this.numericUpDownUserCache.Enabled = false;
			this.numericUpDownUserCache.Location = new System.Drawing.Point(244, 152);
			this.numericUpDownUserCache.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownUserCache.Name = "numericUpDownUserCache";
			this.numericUpDownUserCache.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownUserCache.TabIndex = 23;
			// 
			// labelUserCache
			// 
			this.labelUserCache.AutoSize = true;
			this.labelUserCache.Location = new System.Drawing.Point(6, 154);
			this.labelUserCache.Name = "labelUserCache";
			this.labelUserCache.Size = new System.Drawing.Size(212, 26);
			this.labelUserCache.TabIndex = 22;
			this.labelUserCache.Text = "Minimum number of assignments to trigger  \r\ncaching of all users in a BlackBerry domain:";
			// 
			// numericUpDownMaxNesting
			// 
			this.numericUpDownMaxNesting.Enabled = false;
			this.numericUpDownMaxNesting.Location = new System.Drawing.Point(244, 100);
			this.numericUpDownMaxNesting.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownMaxNesting.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numericUpDownMaxNesting.Name = "numericUpDownMaxNesting";
			this.numericUpDownMaxNesting.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownMaxNesting.TabIndex = 17;
			// 
			// numericUpDownMaxUsers
			// 
			this.numericUpDownMaxUsers.Enabled = false;
			this.numericUpDownMaxUsers.Location = new System.Drawing.Point(244, 74);
			this.numericUpDownMaxUsers.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownMaxUsers.Name = "numericUpDownMaxUsers";
			this.numericUpDownMaxUsers.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownMaxUsers.TabIndex = 14;
			// 
			// numericUpDownMaxChanges
			// 
			this.numericUpDownMaxChanges.Enabled = false;
			this.numericUpDownMaxChanges.Location = new System.Drawing.Point(244, 47);
			this.numericUpDownMaxChanges.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownMaxChanges.Name = "numericUpDownMaxChanges";
			this.numericUpDownMaxChanges.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownMaxChanges.TabIndex = 11;
			// 
			// numericUpDownChangeDelay
			// 
			this.numericUpDownChangeDelay.Enabled = false;
			this.numericUpDownChangeDelay.Location = new System.Drawing.Point(244, 19);
			this.numericUpDownChangeDelay.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownChangeDelay.Name = "numericUpDownChangeDelay";
			this.numericUpDownChangeDelay.Size = new System.Drawing.Size(71, 20);
			this.numericUpDownChangeDelay.TabIndex = 8;
			// 
			// labelMaxNestingNotes
			// 
			this.labelMaxNestingNotes.AutoSize = true;
			this.labelMaxNestingNotes.Location = new System.Drawing.Point(321, 103);
			this.labelMaxNestingNotes.Name = "labelMaxNestingNotes";
			this.labelMaxNestingNotes.Size = new System.Drawing.Size(74, 13);
			this.labelMaxNestingNotes.TabIndex = 18;
			this.labelMaxNestingNotes.Text = "(-1 = all levels)";
			// 
			// labelMaxNesting
			// 
			this.labelMaxNesting.AutoSize = true;
			this.labelMaxNesting.Location = new System.Drawing.Point(6, 102);
			this.labelMaxNesting.Name = "labelMaxNesting";
			this.labelMaxNesting.Size = new System.Drawing.Size(206, 13);
			this.labelMaxNesting.TabIndex = 16;
			this.labelMaxNesting.Text = "Maximum nesting level of directory groups:";
			// 
			// labelMaxUsersNotes
			// 
			this.labelMaxUsersNotes.AutoSize = true;
			this.labelMaxUsersNotes.Location = new System.Drawing.Point(321, 76);
			this.labelMaxUsersNotes.Name = "labelMaxUsersNotes";
			this.labelMaxUsersNotes.Size = new System.Drawing.Size(63, 13);
			this.labelMaxUsersNotes.TabIndex = 15;
			this.labelMaxUsersNotes.Text = "(0 = no limit)";
			// 
			// labelMaxUsers
			// 
			this.labelMaxUsers.AutoSize = true;
			this.labelMaxUsers.Location = new System.Drawing.Point(6, 76);
			this.labelMaxUsers.Name = "labelMaxUsers";
			this.labelMaxUsers.Size = new System.Drawing.Size(236, 13);
			this.labelMaxUsers.TabIndex = 13;
			this.labelMaxUsers.Text = "Maximum number of users in a BlackBerry group:";
			// 
			// labelMaxChangesNotes
			// 
			this.labelMaxChangesNotes.AutoSize = true;
			this.labelMaxChangesNotes.Location = new System.Drawing.Point(321, 49);
			this.labelMaxChangesNotes.Name = "labelMaxChangesNotes";
			this.labelMaxChangesNotes.Size = new System.Drawing.Size(63, 13);
			this.labelMaxChangesNotes.TabIndex = 12;
			this.labelMaxChangesNotes.Text = "(0 = no limit)";
			// 
			// labelChangeDelayNotes
			// 
			this.labelChangeDelayNotes.AutoSize = true;
			this.labelChangeDelayNotes.Location = new System.Drawing.Point(321, 22);
			this.labelChangeDelayNotes.Name = "labelChangeDelayNotes";
			this.labelChangeDelayNotes.Size = new System.Drawing.Size(47, 13);
			this.labelChangeDelayNotes.TabIndex = 9;
			this.labelChangeDelayNotes.Text = "seconds";
			// 
			// labelMaxChanges
			// 
			this.labelMaxChanges.AutoSize = true;
			this.labelMaxChanges.Location = new System.Drawing.Point(6, 49);
			this.labelMaxChanges.Name = "labelMaxChanges";
			this.labelMaxChanges.Size = new System.Drawing.Size(191, 13);
			this.labelMaxChanges.TabIndex = 10;
			this.labelMaxChanges.Text = "Maximum number of changes per sync:";
			// 
			// labelChangeDelay
			// 
			this.labelChangeDelay.AutoSize = true;
			this.labelChangeDelay.Location = new System.Drawing.Point(6, 22);
			this.labelChangeDelay.Name = "labelChangeDelay";
			this.labelChangeDelay.Size = new System.Drawing.Size(193, 13);
			this.labelChangeDelay.TabIndex = 7;
			this.labelChangeDelay.Text = "Throttling delay between user changes:";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(341, 365);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 26;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new System.Drawing.Point(260, 365);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 25;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// labelReadonlyNote
			// 
			this.labelReadonlyNote.AutoSize = true;
			this.labelReadonlyNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelReadonlyNote.Location = new System.Drawing.Point(21, 336);
			this.labelReadonlyNote.Name = "labelReadonlyNote";
			this.labelReadonlyNote.Size = new System.Drawing.Size(389, 26);
			this.labelReadonlyNote.TabIndex = 27;
			this.labelReadonlyNote.Text = "*Note: read-only settings must be manually set in the application configuration file.\r\n  See product documentation for further details.";
			// 
			// toolTip
			// 
			this.toolTip.IsBalloon = true;
			// 
			// FormSettingsConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(428, 397);
			this.Controls.Add(this.labelReadonlyNote);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.groupBoxPerformanceSettings);
			this.Controls.Add(this.groupBoxGeneralOptions);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSettingsConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Preferences";
			this.Load += new System.EventHandler(this.FormSettingsConfig_Load);
			this.groupBoxGeneralOptions.ResumeLayout(false);
			this.groupBoxGeneralOptions.PerformLayout();
			this.groupBoxPerformanceSettings.ResumeLayout(false);
			this.groupBoxPerformanceSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxErrors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserCache)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxNesting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxUsers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxChanges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownChangeDelay)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxGeneralOptions;
		private System.Windows.Forms.GroupBox groupBoxPerformanceSettings;
		private System.Windows.Forms.CheckBox checkBoxNotFoundWarnings;
		private System.Windows.Forms.Label labelChangeDelay;
		private System.Windows.Forms.Label labelMaxChanges;
		private System.Windows.Forms.Label labelChangeDelayNotes;
		private System.Windows.Forms.Label labelMaxChangesNotes;
		private System.Windows.Forms.Label labelMaxUsers;
		private System.Windows.Forms.Label labelMaxUsersNotes;
		private System.Windows.Forms.Label labelMaxNestingNotes;
		private System.Windows.Forms.Label labelMaxNesting;
		private System.Windows.Forms.ComboBox comboBoxFileLogLevel;
		private System.Windows.Forms.Label labelFileLogLevel;
		private System.Windows.Forms.Label labelConsoleLogLevel;
		private System.Windows.Forms.NumericUpDown numericUpDownChangeDelay;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxNesting;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxUsers;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxChanges;
		private System.Windows.Forms.ComboBox comboBoxConsoleLogLevel;
		private System.Windows.Forms.Label labelUserCache;
		private System.Windows.Forms.NumericUpDown numericUpDownUserCache;
		private System.Windows.Forms.Label labelUserCacheNotes;
		private System.Windows.Forms.Label labelMaxErrors;
		private System.Windows.Forms.Label label1MaxErrorsNotes;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxErrors;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Label labelReadonlyNote;
		private System.Windows.Forms.ToolTip toolTip;
  }
}
