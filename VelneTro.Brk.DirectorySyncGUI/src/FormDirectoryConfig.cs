namespace VelneTro.Brk.DirectorySyncGUI
{
	using System;
	using System.Globalization;
	using System.Windows.Forms;

	/// <summary>
	/// Directory settings editor.
	/// </summary>
	public partial class FormDirectoryConfig : Form
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FormDirectoryConfig"/> class.
		/// </summary>
		/// <param name="ldapProvider">LDAP configuration provider.</param>
		public FormDirectoryConfig(DirectorySyncLib.ILdapConfigProvider ldapProvider)
		{
			this.ldapConfigProvider = ldapProvider;
			this.InitializeComponent();
		}

		/// <summary>
		/// On form load event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void FormDirectoryConfig_Load(object sender, EventArgs e)
		{
			// Items must be added before LoadConfigurationSettings, because selecting an item by
			// value only works once the item is in the list.
			this.comboBoxServerDiscovery.Items.Add(FormDirectoryConfig.AutoOption);
			this.comboBoxServerDiscovery.Items.Add(FormDirectoryConfig.ManualOption);
			this.comboBoxGroupSearchMode.Items.Add(FormDirectoryConfig.AutoOption);
			this.comboBoxGroupSearchMode.Items.Add(FormDirectoryConfig.ManualOption);
			this.LoadConfigurationSettings();
		}

		/// <summary>
		/// On cancel button click event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Disabling Save makes the closing prompt treat the dialog as unchanged, so Cancel
			// drops any edits without asking.
			this.buttonSave.Enabled = false;
			this.Close();
		}

		/// <summary>
		/// On save button click event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void buttonSave_Click(object sender, EventArgs e)
		{
			this.SaveChanges();
			this.Close();
		}

		/// <summary>
		/// On form closing event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void FormDirectoryConfig_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.SaveChangesPrompt())
			{
				e.Cancel = false;
			}
			else
			{
				// Cancel in the prompt returns false and keeps the dialog open.
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// On directory server text box changed event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void textBoxDirectoryServer_TextChanged(object sender, EventArgs e)
		{
			this.ButtonSaveEnableCheck();
		}

		/// <summary>
		/// On directory path text box changed event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void textBoxDirectoryPath_TextChanged(object sender, EventArgs e)
		{
			this.ButtonSaveEnableCheck();
		}

		/// <summary>
		/// On directory port text box changed event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void textBoxPort_TextChanged(object sender, EventArgs e)
		{
			this.ButtonSaveEnableCheck();
		}
		
		/// <summary>
		/// On max results text box changed event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void textBoxMaxResults_TextChanged(object sender, EventArgs e)
		{
			this.ButtonSaveEnableCheck();
		}
		
		/// <summary>
		/// On server discovery combo box mouse wheel event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void comboBoxServerDiscovery_MouseWheel(object sender, MouseEventArgs e)
		{
			//// disable scrolling of combo box in group box control
			((HandledMouseEventArgs)e).Handled = true;
		}
		
		/// <summary>
		/// On server discovery combo box selected index change event.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void comboBoxServerDiscovery_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboBoxServerDiscovery.Text == FormDirectoryConfig.AutoOption)
			{
				this.labelDomainOrServer.Enabled = false;
				this.textBoxDomainOrServer.Clear();
				this.textBoxDomainOrServer.Enabled = false;
				this.labelPort.Enabled = false;
				this.textBoxPort.Clear();
				this.textBoxPort.Enabled = false;
			}
			else if (this.comboBoxServerDiscovery.Text == FormDirectoryConfig.ManualOption)
			{
				this.labelDomainOrServer.Enabled = true;
				this.textBoxDomainOrServer.Enabled = true;
				this.labelPort.Enabled = true;
				this.textBoxPort.Enabled = true;
			}
			
			this.ButtonSaveEnableCheck();
		}
		
		/// <summary>
		/// On port text box key press
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void textBoxPort_KeyPress(object sender, KeyPressEventArgs e)
		{
			// allow only numbers and backspace key press
			if (e.KeyChar != (char)Keys.Back)
			{
				// The values of Keys.D0 to Keys.D9 equal the characters '0' to '9', so this range
				// accepts only digits.
				if (e.KeyChar < (char)Keys.D0 || e.KeyChar > (char)Keys.D9)
				{
					e.Handled = true;
				}
			}
		}
		
		/// <summary>
		/// On max results text box key press
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void textBoxMaxResults_KeyPress(object sender, KeyPressEventArgs e)
		{
			// allow only numbers and backspace key press
			if (e.KeyChar != (char)Keys.Back)
			{
				if (e.KeyChar < (char)Keys.D0 || e.KeyChar > (char)Keys.D9)
				{
					e.Handled = true;
				}
			}
		}
		
		/// <summary>
		/// On group search combo box index changed.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void comboBoxGroupSearchMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ButtonSaveEnableCheck();
		}
		
		/// <summary>
		/// Load existing configuration settings.
		/// </summary>
		private void LoadConfigurationSettings()
		{
			// set state variable so user controls cannot disable/enable buttons
			// one user controls are set
			this.disableButtonSaveEnableCheck = this.ldapConfigProvider.LdapConfigured;
			
			// Only a configured provider suppresses the checks during load. With no configuration
			// the checks run as values are filled in, so Save can already be enabled when the
			// dialog opens.
			if (!this.ldapConfigProvider.LdapConfigured || this.ldapConfigProvider.LdapAutoDiscover)
			{
				// Selecting Automatic raises SelectedIndexChanged, which clears and disables the
				// server and port boxes.
				this.comboBoxServerDiscovery.SelectedItem = FormDirectoryConfig.AutoOption;
			}
			else
			{
				// Manual is selected before the server and port are filled in, because the
				// selection handler enables those boxes.
				this.comboBoxServerDiscovery.SelectedItem = FormDirectoryConfig.ManualOption;
				this.textBoxDomainOrServer.Text = this.ldapConfigProvider.LdapServer;
				
				// A port of 0 means none is stored, so the box stays empty.
				if (this.ldapConfigProvider.LdapPort > 0)
				{
					this.textBoxPort.Text = this.ldapConfigProvider.LdapPort.ToString(CultureInfo.InvariantCulture);
				}
			}
			
			this.textBoxSearchPathDN.Text = this.ldapConfigProvider.LdapBasePath;
			this.textBoxMaxResults.Text = this.ldapConfigProvider.LdapMaxResults.ToString(CultureInfo.InvariantCulture);
			
			//// auto option for LdapAutoGroupSearch is true option for Ldap group search is false
			if (this.ldapConfigProvider.LdapAutoGroupSearch == true)
			{
				// With a DropDownList combo box, setting Text selects the matching item.
				this.comboBoxGroupSearchMode.Text = FormDirectoryConfig.AutoOption;
			}
			else
			{
				this.comboBoxGroupSearchMode.Text = FormDirectoryConfig.ManualOption;
			}
			
			// turn off state variable so user controls can enable/disable save button
			this.disableButtonSaveEnableCheck = false;
		}
		
		/// <summary>
		/// Enable save button check.
		/// </summary>
		private void ButtonSaveEnableCheck()
		{
			// perform check is state variable is false
			if (!this.disableButtonSaveEnableCheck)
			{
				// Save starts disabled and is enabled only when some value differs from the stored
				// configuration.
				this.buttonSave.Enabled = false;
				
				// In automatic mode the server and port are not compared, because those boxes are
				// cleared.
				if (this.comboBoxServerDiscovery.Text == FormDirectoryConfig.AutoOption)
				{
					// automatic server discovery settings enable save
					if (
						(!this.ldapConfigProvider.LdapAutoDiscover) ||
						(this.textBoxSearchPathDN.Text.Trim() != this.ldapConfigProvider.LdapBasePath) ||
						(this.textBoxMaxResults.Text.Trim() != this.ldapConfigProvider.LdapMaxResults.ToString(CultureInfo.InvariantCulture)) ||
						(this.comboBoxGroupSearchMode.Text == FormDirectoryConfig.AutoOption && this.ldapConfigProvider.LdapAutoGroupSearch == false) ||
						(this.comboBoxGroupSearchMode.Text == FormDirectoryConfig.ManualOption && this.ldapConfigProvider.LdapAutoGroupSearch == true))
					{
						this.buttonSave.Enabled = true;
					}
				}
				else
				{
					// In manual mode Save stays disabled while the server or the maximum results
					// box is empty, even if other values changed.
					if (!string.IsNullOrEmpty(this.textBoxDomainOrServer.Text.Trim()) && !string.IsNullOrEmpty(this.textBoxMaxResults.Text.Trim()))
					{
						// manual server discovery settings enable save
						if (
							(this.textBoxDomainOrServer.Text.Trim() != this.ldapConfigProvider.LdapServer) ||
							(this.textBoxSearchPathDN.Text.Trim() != this.ldapConfigProvider.LdapBasePath) ||
							(this.textBoxMaxResults.Text.Trim() != this.ldapConfigProvider.LdapMaxResults.ToString(CultureInfo.InvariantCulture)) ||
							(this.comboBoxGroupSearchMode.Text == FormDirectoryConfig.AutoOption && this.ldapConfigProvider.LdapAutoGroupSearch == false) ||
							(this.comboBoxGroupSearchMode.Text == FormDirectoryConfig.ManualOption && this.ldapConfigProvider.LdapAutoGroupSearch == true))
						{
							this.buttonSave.Enabled = true;
						}
						else
						{
							// catching if either port is empty or number
							int serverPort = 0;
							
							// An empty port counts as 0, which matches a stored port of 0 ("not
							// set"), and so does one too large for an int, which SaveChanges
							// saves as 0. The key press handler lets only digits and backspace be
							// typed.
							if (!string.IsNullOrEmpty(this.textBoxPort.Text.Trim()))
							{
								int.TryParse(this.textBoxPort.Text.Trim(), out serverPort);
							}
							
							// For example, a stored port of 389 and a box holding "389" leave Save
							// disabled.
							if (serverPort != this.ldapConfigProvider.LdapPort)
							{
								this.buttonSave.Enabled = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Save changes to directory configuration.
		/// </summary>
		private void SaveChanges()
		{
			//// auto discovery
			if (this.comboBoxServerDiscovery.Text == FormDirectoryConfig.AutoOption)
			{
				this.ldapConfigProvider.LdapAutoDiscover = true;
				this.ldapConfigProvider.LdapServer = string.Empty;
				this.ldapConfigProvider.LdapPort = 0;
			}
			else
			{
				int serverPort = 0;
				this.ldapConfigProvider.LdapAutoDiscover = false;
				this.ldapConfigProvider.LdapServer = this.textBoxDomainOrServer.Text.Trim();
				
				try
				{
					// An empty port box raises FormatException, a port too large for an int
					// OverflowException, and the port is then saved as 0.
					serverPort = Convert.ToInt32(this.textBoxPort.Text);
				}
				catch (FormatException)
				{
				}
				catch (OverflowException)
				{
				}
					
				this.ldapConfigProvider.LdapPort = serverPort;
			}
			
			uint maxResults = 0;
			
			try
			{
				// An empty box, or a value too large for a uint, is saved as 0, which the dialog
				// describes as "all results".
				maxResults = Convert.ToUInt32(this.textBoxMaxResults.Text);
			}
			catch (FormatException)
			{
			}
			catch (OverflowException)
			{
			}
			
			this.ldapConfigProvider.LdapMaxResults = maxResults;
			this.ldapConfigProvider.LdapBasePath = this.textBoxSearchPathDN.Text.Trim();
			
			//// Auto group search is the auto option . Ldap search is the Manual option
			if (this.comboBoxGroupSearchMode.Text == FormDirectoryConfig.AutoOption)
			{
				this.ldapConfigProvider.LdapAutoGroupSearch = true;
			}
			else
			{
				this.ldapConfigProvider.LdapAutoGroupSearch = false;
			}

			this.ldapConfigProvider.SaveChanges();
			// Save is disabled before Close so that FormDirectoryConfig_FormClosing sees no
			// unsaved changes and does not ask a second time.
			this.buttonSave.Enabled = false;
			// DialogResult.OK tells the caller that settings were written. It is set on both the
			// Save button path and the Yes answer in the closing prompt.
			this.DialogResult = DialogResult.OK;
		}
		
		/// <summary>
		/// Prompt before saving changes
		/// </summary>
		/// <returns>Returns true if save settings is successful or unsaved changes are ignored, otherwise false.</returns>
		private bool SaveChangesPrompt()
		{
			bool success = false;
			
			// An enabled Save button is the only marker of unsaved changes, so its state must
			// follow ButtonSaveEnableCheck.
			if (this.buttonSave.Enabled)
			{
				DialogResult result = MessageBox.Show("Save changes before closing?", "Close Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

				if (result == DialogResult.Yes)
				{
					this.SaveChanges();
					success = true;
				}
				else if (result == DialogResult.No)
				{
					//// user chose to ignore unsaved changes by selecting no option
					success = true;
				}
			}
			else
			{
				success = true;
			}
			
			return success;
		}
	}
}
