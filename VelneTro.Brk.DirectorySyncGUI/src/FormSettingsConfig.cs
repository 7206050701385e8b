/*
 * Shows a settings provider's directory-sync values in a dialog where only the "not found" warning
 * flag can be changed. The constructor fills both log-level lists, and the Load handler copies
 * provider values into the controls, then disables Save. Ticking the checkbox enables Save, which
 * writes the flag back, persists it and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VelneTro.Brk.DirectorySyncGUI.Resources;
using VelneTro.Brk.DirectorySyncLib;


namespace VelneTro.Brk.DirectorySyncGUI
{
  /**
 * @brief %Configuration form for the %DirectorySync application
 * settings supplied by a settings provider.
 * Allows users to modify and save the settings.
 */
  public partial class FormSettingsConfig : Form
  {
    /// <summary>
    /// Held for the form's lifetime: read on Load, written on Save.
    /// </summary>
    private readonly IDirectorySyncSettingsProvider settings;

		public FormSettingsConfig(IDirectorySyncSettingsProvider settingsProvider)
		{
			settings = settingsProvider;
			InitializeComponent();
			// The cast level value is used directly as the index, so this order has to follow the
			// numbering of the level values; for example, 3 selects "Info".
			Object[] items = { "None", "Error", "Warning", "Info", "Debug", "Trace" };
			comboBoxFileLogLevel.Items.AddRange(items);
			comboBoxConsoleLogLevel.Items.AddRange(items);
		}

		private void FormSettingsConfig_Load(object sender, EventArgs e)
		{
			LoadExistingSettings();
			// Must follow LoadExistingSettings, because setting Checked there can raise
			// CheckedChanged, which enables Save.
			this.buttonSave.Enabled = false;
			
			// Create ToolTip
			toolTip.SetToolTip(this.checkBoxNotFoundWarnings, Resources.DirectorySync.SuppressNotFoundWarningTooltip);
			toolTip.SetToolTip(this.labelChangeDelay, Resources.DirectorySync.ChangeDelayTooltip);
			toolTip.SetToolTip(this.labelMaxChanges, Resources.DirectorySync.MaxChangesTooltip);
			toolTip.SetToolTip(this.labelMaxUsers, Resources.DirectorySync.MaxUsersTooltip);
			toolTip.SetToolTip(this.labelMaxNesting, Resources.DirectorySync.MaxNestingTooltip);
			toolTip.SetToolTip(this.labelMaxErrors, Resources.DirectorySync.MaxErrorsTooltip);
			toolTip.SetToolTip(this.labelUserCache, Resources.DirectorySync.UserCacheTooltip);
		}

		private void LoadExistingSettings()
		{
			try
			{
				// A value above 5 or below -1 makes SelectedIndex throw, and the catch then
				// selects the last item, "Trace".
				this.comboBoxFileLogLevel.SelectedIndex = (int)(settings.FileLogLevel);
			}
			catch (ArgumentOutOfRangeException)
			{
				this.comboBoxFileLogLevel.SelectedIndex = this.comboBoxFileLogLevel.Items.Count - 1;
			}

			try
			{
				this.comboBoxConsoleLogLevel.SelectedIndex = (int)(settings.ConsoleLogLevel);
			}
			catch (ArgumentOutOfRangeException)
			{
				this.comboBoxConsoleLogLevel.SelectedIndex = this.comboBoxConsoleLogLevel.Items.Count - 1;
			}

			checkBoxNotFoundWarnings.Checked = settings.SuppressNotFoundWarnings;
			// These assignments throw if a value is outside the control's Minimum to Maximum
			// range, and nothing here catches that.
			numericUpDownChangeDelay.Value = settings.ChangeDelay;
			numericUpDownMaxChanges.Value = settings.MaxNumberOfChanges;
			numericUpDownMaxErrors.Value = settings.MaxNumberOfErrors;
			numericUpDownMaxNesting.Value = settings.MaxNestingLevel;
			numericUpDownMaxUsers.Value = settings.MaxNumberOfUsersInBBGroup;
			numericUpDownUserCache.Value = settings.BBUserCacheThreshold;
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			// Only the warning flag is written back to the provider; the other controls are
			// disabled and are shown read-only. Cancel closes without saving.
			settings.SuppressNotFoundWarnings = checkBoxNotFoundWarnings.Checked;
			settings.SaveChanges();
			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void checkBoxNotFoundWarnings_CheckedChanged(object sender, EventArgs e)
		{
			// Any toggle enables Save, even one back to the loaded value.
			this.buttonSave.Enabled = true;
		}
  }
}
