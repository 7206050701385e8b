/*
 * Edits a stored connection setup in a modal dialog: the credentials for the chosen authentication
 * type, a grid of domains (label, hostname, port), and the provisioning settings. The two injected
 * providers supply both the starting values and the baseline that every later edit is compared
 * with. On Load the combo boxes are filled, then LoadConfigurationSettings copies the stored
 * values into the controls while change checks are suppressed. After that, every edit goes through
 * GroupBoxAddBBDomainsEnableCheck and ButtonSaveEnableCheck, and the Save button's enabled state
 * serves as the unsaved-changes flag. FormClosing asks to save only when Save is enabled, and
 * SaveChanges writes the controls back to the providers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using VelneTro.Brk.DirectorySyncLib;
using r = VelneTro.Brk.DirectorySyncGUI.Resources.DirectorySync;

namespace VelneTro.Brk.DirectorySyncGUI
{
    /// <summary>
    /// Keeps no configuration of its own apart from three change flags; the providers hold the
    /// stored values, and the controls hold the edited ones.
    /// </summary>
    public class FormBlackBerryConfig : Form
    {
        #region Constants (6) 

        /// <summary>
        /// The handlers compare comboBoxAuthType.Text with these strings, so the displayed text
        /// itself selects the branch; editing one string changes every comparison at once.
        /// </summary>
        private const string AuthTypeAD = "Active Directory";
        private const string AuthTypeNative = "Native";
        private const string AuthTypeSso = "Single Sign On";
        /// <summary>
        /// Used to index grid cells by column name, so they must equal the Name values given to the
        /// columns in InitializeComponent.
        /// </summary>
        private const string ColumnLabelName = "ColumnLabel";
        private const string ColumnHostnameName = "ColumnHostname";
        private const string ColumnPortName = "ColumnPort";

        #endregion Constants 


        #region Fields (5) 

        /// <summary>
        /// Supplies the credentials, auth type and domains. It is written only in SaveChanges and
        /// read as the baseline in ButtonSaveEnableCheck.
        /// </summary>
        private readonly IRealmConfigProvider realmConfigProvider;
        /// <summary>
        /// Holds the provisioning flags and the de-provisioning action, read both to load the
        /// controls and to detect changes.
        /// </summary>
        private readonly IGroupMappingProvider groupMappingProvider;
        /// <summary>
        /// True only while LoadConfigurationSettings runs.
        /// </summary>
        private bool disableButtonSaveEnableCheck;
        /// <summary>
        /// Set when a grid row is added or deleted.
        /// </summary>
        private bool forceButtonSaveEnable;
        /// <summary>
        /// Set by any finished cell edit; like forceButtonSaveEnable, it is only ever set to true.
        /// </summary>
        private bool existingDomainModified;

        #endregion Fields 


        #region Constructors (1) 

        /// <summary>
        /// The providers are stored but not read here. Controls are filled on Load, so a null
        /// provider surfaces there as a NullReferenceException rather than at construction.
        /// </summary>
        public FormBlackBerryConfig(IRealmConfigProvider realmProvider, IGroupMappingProvider mappingProvider)
        {
            this.realmConfigProvider = realmProvider;
            this.groupMappingProvider = mappingProvider;
            this.InitializeComponent();
        }

        #endregion Constructors 


        #region Methods (25) 

        // Event Handlers (18) 

        private void FormBlackBerryConfig_Load(object sender, EventArgs e)
        {
            // Item order matters: index 0 is AD. Setting SelectedIndex raises SelectedIndexChanged
            // before the stored settings are loaded. At that point the credential boxes are empty,
            // so the domain groups and Save stay disabled.
            this.comboBoxAuthType.Items.Add(AuthTypeAD);
            this.comboBoxAuthType.Items.Add(AuthTypeNative);
            this.comboBoxAuthType.Items.Add(AuthTypeSso);
            this.comboBoxAuthType.SelectedIndex = 0;

            // One item per enum value, in enum order. SaveChanges maps the text back by comparing
            // the same strings, so if two values shared a string, the first value would win.
            foreach (DeprovisioningAction deprovisioningAction in Enum.GetValues(typeof(DeprovisioningAction)))
            {
                this.comboBoxDeprovisioningAction.Items.Add(DeprovisioningActionStrings.GetString(deprovisioningAction));
            }
            this.comboBoxDeprovisioningAction.SelectedIndex = 0;

            // Must come after the items are added, because the SelectedItem assignments inside it
            // only select strings already in the lists.
            this.LoadConfigurationSettings();

            // Tooltip texts come from the string resources aliased as r.
            this.toolTip.SetToolTip(this.checkBoxEnableProvisioning, r.EnableProvisioningTooltip);
            this.toolTip.SetToolTip(this.checkBoxEnableDeprovisioning, r.EnableDeprovisioningTooltip);
            this.toolTip.SetToolTip(this.comboBoxDeprovisioningAction, r.DeprovisioningActionTooltip);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.SaveChanges();
            // SaveChanges clears the Save button first, so the closing prompt does not ask again.
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Disabling Save first makes the closing prompt skip asking, so Cancel discards
            // changes.
            this.buttonSave.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// Checks every grid row against both the trimmed label and the trimmed hostname, and
        /// rejects the new domain if either one matches. For example, with a row labelled "Main",
        /// input " Main " is rejected, while "main" is accepted.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dataGridViewDomains.Rows.Count; i++)
            {
                // Duplicate check compares the trimmed input with the stored cell value, and is
                // case-sensitive.
                if (this.dataGridViewDomains.Rows[i].Cells[ColumnLabelName].Value != null &&
                    this.dataGridViewDomains.Rows[i].Cells[ColumnLabelName].Value.Equals(this.textBoxBBDomainLabel.Text.Trim()))
                {
                    // The message quotes the untrimmed text as typed.
                    MessageBox.Show("Label: \"" + this.textBoxBBDomainLabel.Text + "\" Already Exists");
                    return;
                }
                if (this.dataGridViewDomains.Rows[i].Cells[ColumnHostnameName].Value != null &&
                    this.dataGridViewDomains.Rows[i].Cells[ColumnHostnameName].Value.Equals(this.textBoxBBDomainHostname.Text.Trim()))
                {
                    MessageBox.Show("Hostname: \"" + this.textBoxBBDomainHostname.Text + "\" Already Exists");
                    return;
                }
            }
            // Only an added domain counts as a change, not a rejected one.
            this.forceButtonSaveEnable = true;
            // The port is stored as raw text; it is only parsed when saving.
            this.dataGridViewDomains.Rows.Add(this.textBoxBBDomainLabel.Text.Trim(), this.textBoxBBDomainHostname.Text.Trim(), this.textBoxBBDomainPort.Text);
            // Clearing the label and hostname boxes raises TextChanged, which runs
            // ButtonAddEnableCheck and disables Add again.
            this.textBoxBBDomainLabel.Clear();
            this.textBoxBBDomainHostname.Clear();
            this.textBoxBBDomainPort.Clear();
            // The Add button sits inside groupBoxAddBBDomains, so that group is enabled here, and
            // the forced flag turns Save on.
            this.ButtonSaveEnableCheck();
        }

        /// <summary>
        /// Marking the wheel event handled stops scrolling from changing the auth type, which would
        /// otherwise clear credential boxes. The cast relies on WinForms passing
        /// HandledMouseEventArgs for wheel events.
        /// </summary>
        private void comboBoxAuthType_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void comboBoxAuthType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // AD enables all three boxes without clearing them, so any values they still hold are
            // kept.
            if (this.comboBoxAuthType.Text == AuthTypeAD)
            {
                this.labelUserName.Enabled = true;
                this.textBoxUserName.Enabled = true;
                this.labelPassword.Enabled = true;
                this.textBoxPassword.Enabled = true;
                this.labelDomain.Enabled = true;
                this.textBoxDomain.Enabled = true;
            }
            else if (this.comboBoxAuthType.Text == AuthTypeNative)
            {
                this.labelUserName.Enabled = true;
                this.textBoxUserName.Enabled = true;
                this.labelPassword.Enabled = true;
                this.textBoxPassword.Enabled = true;
                this.labelDomain.Enabled = false;
                // Native and SSO clear the fields they do not use, so a switch back to AD starts
                // with an empty domain.
                this.textBoxDomain.Clear();
                this.textBoxDomain.Enabled = false;
            }
            else if (this.comboBoxAuthType.Text == AuthTypeSso)
            {
                this.labelUserName.Enabled = false;
                // Each Clear raises TextChanged and reruns GroupBoxAddBBDomainsEnableCheck. The
                // final call below settles the state after all boxes are cleared.
                this.textBoxUserName.Clear();
                this.textBoxUserName.Enabled = false;
                this.labelPassword.Enabled = false;
                this.textBoxPassword.Clear();
                this.textBoxPassword.Enabled = false;
                this.labelDomain.Enabled = false;
                this.textBoxDomain.Clear();
                this.textBoxDomain.Enabled = false;
            }
            // Enable states have just changed, so the groups are recomputed, and Save with them.
            this.GroupBoxAddBBDomainsEnableCheck();
        }

        /// <summary>
        /// Typing in any credential box reruns the group check, which then reruns the Save check.
        /// </summary>
        private void textBoxUserName_TextChanged(object sender, EventArgs e)
        {
            this.GroupBoxAddBBDomainsEnableCheck();
        }

        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            this.GroupBoxAddBBDomainsEnableCheck();
        }

        private void textBoxDomain_TextChanged(object sender, EventArgs e)
        {
            this.GroupBoxAddBBDomainsEnableCheck();
        }

        /// <summary>
        /// Only the label and hostname drive Add. The port box has no TextChanged handler, so the
        /// port never blocks adding.
        /// </summary>
        private void textBoxLabel_TextChanged(object sender, EventArgs e)
        {
            this.ButtonAddEnableCheck();
        }

        private void textBoxBBDomainHostname_TextChanged(object sender, EventArgs e)
        {
            this.ButtonAddEnableCheck();
        }


        private void dataGridViewDomains_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the delete image in a data row removes that row; RowIndex -1 is the
            // header.
            if (this.IsANonHeaderImageCell(e))
            {
                // Removes the row at once without confirmation.
                dataGridViewDomains.Rows.RemoveAt(e.RowIndex);
                this.forceButtonSaveEnable = true;
                this.ButtonSaveEnableCheck();
            }
        }

        private void dataGridViewDomains_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any finished cell edit counts as a change, even if the value is unchanged.
            this.existingDomainModified = true;
            this.ButtonSaveEnableCheck();
        }

        private void FormBlackBerryConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning false from the prompt (Cancel pressed) keeps the form open.
            if (this.SaveChangesPrompt())
            {
                // Cancel is assigned on both paths, so the prompt's result alone decides whether
                // closing goes ahead.
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void checkBoxEnableProvisioning_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxEnableProvisioning.Checked)
            {
                // Only makes de-provisioning selectable; it stays unchecked until the user checks
                // it.
                this.checkBoxEnableDeprovisioning.Enabled = true;
            }
            else
            {
                // De-provisioning requires provisioning; unchecking provisioning also unchecks
                // de-provisioning, which disables the action combo in its own handler.
                this.checkBoxEnableDeprovisioning.Enabled = false;
                // This raises the de-provisioning CheckedChanged only if the box was checked.
                this.checkBoxEnableDeprovisioning.Checked = false;
            }
            this.ButtonSaveEnableCheck();
        }

        private void checkBoxEnableDeprovisioning_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxEnableDeprovisioning.Checked)
            {
                DialogResult dialogResult = DialogResult.Yes;
                // While settings are loading, the stored de-provisioning choice is taken as
                // already confirmed, so no warning box appears on open.
                if (!this.disableButtonSaveEnableCheck)
                {
                    // The No button leads to the else branch below, which unchecks the box.
                    dialogResult = MessageBox.Show(r.DeprovisioningWarningDialog, "De-provisioning Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }

                if (dialogResult == DialogResult.Yes)
                {
                    this.labelDeprovisioningAction.Enabled = true;
                    this.comboBoxDeprovisioningAction.Enabled = true;
                }
                else
                {
                    // Unchecking here raises CheckedChanged again; that nested call takes the
                    // unchecked branch and disables the action controls.
                    this.checkBoxEnableDeprovisioning.Checked = false;
                }
            }
            else
            {
                this.labelDeprovisioningAction.Enabled = false;
                this.comboBoxDeprovisioningAction.Enabled = false;
            }
            // Runs in both the outer call and the nested call after a No answer; the nested run
            // already reflects the unchecked state.
            this.ButtonSaveEnableCheck();
        }

        /// <summary>
        /// The chosen action's text is compared with the stored action's string in
        /// ButtonSaveEnableCheck.
        /// </summary>
        private void comboBoxDeprovisioningAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ButtonSaveEnableCheck();
        }

        /// <summary>
        /// Same wheel suppression as the auth type combo, so scrolling cannot change the action.
        /// </summary>
        private void comboBoxDeprovisioningAction_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }


        // Methods (7) 

        private void GroupBoxAddBBDomainsEnableCheck()
        {
            // Both groups start disabled and are re-enabled only when every box the selected type
            // requires is non-blank after trimming. For example, Native with user name "admin" and
            // password "   " stays disabled. Because the grid group is toggled too, deleting and
            // editing rows is locked along with adding.
            this.groupBoxAddBBDomains.Enabled = false;
            this.groupBoxBBDomains.Enabled = false;

            if (this.comboBoxAuthType.Text == AuthTypeAD)
            {
                if (!string.IsNullOrEmpty(this.textBoxUserName.Text.Trim()) &&
                    !string.IsNullOrEmpty(this.textBoxPassword.Text.Trim()) &&
                    !string.IsNullOrEmpty(this.textBoxDomain.Text.Trim()))
                {
                    this.groupBoxAddBBDomains.Enabled = true;
                    this.groupBoxBBDomains.Enabled = true;
                }
            }
            else if (this.comboBoxAuthType.Text == AuthTypeNative)
            {
                if (!string.IsNullOrEmpty(this.textBoxUserName.Text.Trim()) &&
                    !string.IsNullOrEmpty(this.textBoxPassword.Text.Trim()))
                {
                    this.groupBoxAddBBDomains.Enabled = true;
                    this.groupBoxBBDomains.Enabled = true;
                }
            }
            else if (this.comboBoxAuthType.Text == AuthTypeSso)
            {
                this.groupBoxAddBBDomains.Enabled = true;
                this.groupBoxBBDomains.Enabled = true;
            }
            // Save depends on the group's enabled state, so it is recomputed after the group
            // changes.
            this.ButtonSaveEnableCheck();
        }

        private void ButtonAddEnableCheck()
        {
            // Add needs a non-blank label and hostname; whitespace-only text counts as blank.
            this.buttonAdd.Enabled = false;
            if (!string.IsNullOrEmpty(this.textBoxBBDomainLabel.Text.Trim()) &&
                !string.IsNullOrEmpty(this.textBoxBBDomainHostname.Text.Trim()))
            {
                this.buttonAdd.Enabled = true;
            }
        }

        /// <summary>
        /// Recomputes whether Save is enabled. Save is first cleared, then set if any source of
        /// change applies. Nothing can be saved while the add-domain group is disabled, i.e. while
        /// the credentials required by the selected auth type are incomplete.
        /// </summary>
        private void ButtonSaveEnableCheck()
        {
            // While loading, Save keeps whatever state it already has, which is disabled as set in
            // InitializeComponent.
            if (!this.disableButtonSaveEnableCheck)
            {
                this.buttonSave.Enabled = false;
                if (this.groupBoxAddBBDomains.Enabled)
                {
                    // forceButtonSaveEnable is set by adding or deleting a row and is never
                    // cleared in this form, so after one grid change Save stays available whenever
                    // the credentials are complete.
                    if (this.forceButtonSaveEnable || this.existingDomainModified)
                    {
                        this.buttonSave.Enabled = true;
                    }

                    // Enable save button after user modifies provisioning settings
                    if (this.checkBoxEnableProvisioning.Checked != this.groupMappingProvider.IsProvisioningEnabled ||
                        this.checkBoxEnableDeprovisioning.Checked != this.groupMappingProvider.IsDeprovisioningEnabled ||
                        this.comboBoxDeprovisioningAction.Text != DeprovisioningActionStrings.GetString(this.groupMappingProvider.DeprovisioningAction))
                    {
                        this.buttonSave.Enabled = true;
                    }

                    // Enable save button after user modifies settings
                    if (this.comboBoxAuthType.Text == AuthTypeAD)
                    {
                        // Compares trimmed text with the stored values, but SaveChanges stores the
                        // untrimmed text, so trailing spaces do not mark the form as changed yet
                        // are saved once Save is enabled for another reason.
                        if ((this.realmConfigProvider.AuthType != RealmLib.AuthType.ActiveDirectory) ||
                            (this.textBoxUserName.Text.Trim() != this.realmConfigProvider.UserName) ||
                            (this.textBoxPassword.Text.Trim() != this.realmConfigProvider.Password) ||
                            (this.textBoxDomain.Text.Trim() != this.realmConfigProvider.LogOnDomain))
                        {
                            this.buttonSave.Enabled = true;
                        }
                    }
                    else if (this.comboBoxAuthType.Text == AuthTypeNative)
                    {
                        // Native is stored as AuthType.Bas, so any other stored type counts as a
                        // change.
                        if ((this.realmConfigProvider.AuthType != RealmLib.AuthType.Bas) ||
                            (this.textBoxUserName.Text.Trim() != this.realmConfigProvider.UserName) ||
                            (this.textBoxPassword.Text.Trim() != this.realmConfigProvider.Password))
                        {
                            this.buttonSave.Enabled = true;
                        }
                    }
                    else if (this.comboBoxAuthType.Text == AuthTypeSso)
                    {
                        // For SSO, only a switch from non-SSO counts as a change; the cleared
                        // credential boxes are not compared.
                        if (!this.realmConfigProvider.UseBasSso)
                        {
                            this.buttonSave.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ColumnDelete is the grid's only image column, so this is true exactly for clicks in the
        /// delete column on a data row.
        /// </summary>
        private bool IsANonHeaderImageCell(DataGridViewCellEventArgs cellEvent)
        {
            // Row index -1 is the column header row, which has no data row to delete.
            if (this.dataGridViewDomains.Columns[cellEvent.ColumnIndex] is DataGridViewImageColumn && cellEvent.RowIndex != -1)
            {
                return true;
            }

            return false;
        }

        private void LoadConfigurationSettings()
        {
            // Suppresses ButtonSaveEnableCheck and the de-provisioning warning while controls are
            // filled from stored settings; must be reset to false at the end, or Save stays
            // disabled and the warning never shows.
            this.disableButtonSaveEnableCheck = true;

            // For SSO, the user name and password boxes are not filled; selecting SSO clears and
            // disables them.
            if (this.realmConfigProvider.UseBasSso)
            {
                this.comboBoxAuthType.SelectedItem = AuthTypeSso;
            }
            else
            {
                // A stored AuthType that is neither value leaves the combo on AD (selected on
                // Load), while the user name and password are still filled.
                if (this.realmConfigProvider.AuthType == RealmLib.AuthType.ActiveDirectory)
                {
                    this.comboBoxAuthType.SelectedItem = AuthTypeAD;
                    this.textBoxDomain.Text = this.realmConfigProvider.LogOnDomain;
                }
                else if (this.realmConfigProvider.AuthType == RealmLib.AuthType.Bas)
                {
                    this.comboBoxAuthType.SelectedItem = AuthTypeNative;
                }

                // Each assignment raises TextChanged and reruns the group check, but the Save
                // check does nothing while loading.
                this.textBoxUserName.Text = this.realmConfigProvider.UserName;
                this.textBoxPassword.Text = this.realmConfigProvider.Password;
            }

            // Ports of zero or less load as an empty cell; SaveChanges turns an empty cell back
            // into 0, so such ports round-trip as 0.
            if (this.realmConfigProvider.Domains.Count > 0)
            {
                foreach (var domain in this.realmConfigProvider.Domains)
                {
                    string domainPort = null;
                    // For example, port 443 loads as "443", and port 0 or -1 loads as an empty
                    // cell.
                    if (domain.Port > 0)
                    {
                        domainPort = domain.Port.ToString(CultureInfo.InvariantCulture);
                    }

                    // Values fill the label, hostname and port columns in order; the delete column
                    // shows its image.
                    this.dataGridViewDomains.Rows.Add(domain.Name, domain.HostName, domainPort);
                }

                // Rows are shown sorted by label; SaveChanges sorts again so domains are stored in
                // label order.
                this.dataGridViewDomains.Sort(this.dataGridViewDomains.Columns[ColumnLabelName], System.ComponentModel.ListSortDirection.Ascending);
            }

            // Load provisioning setting to GUI
            this.checkBoxEnableProvisioning.Checked = this.groupMappingProvider.IsProvisioningEnabled;
            // Provisioning is set first, so its handler enables the de-provisioning box before
            // this checks it. The warning box is suppressed because loading is still flagged.
            this.checkBoxEnableDeprovisioning.Checked = this.groupMappingProvider.IsDeprovisioningEnabled;
            // Selecting an item that is not in the list leaves the default first action selected.
            this.comboBoxDeprovisioningAction.SelectedItem = DeprovisioningActionStrings.GetString(this.groupMappingProvider.DeprovisioningAction);

            // Save is not recomputed after loading, so the form opens with Save disabled until the
            // first edit triggers a check.
            this.disableButtonSaveEnableCheck = false;
        }

        /// <summary>
        /// Copies the control state into both providers, then calls SaveChanges on the realm
        /// provider. Callers are the Save button and the Yes answer in SaveChangesPrompt.
        /// </summary>
        private void SaveChanges()
        {
            // SSO writes only the flag; the stored AuthType, user name, password and domain are
            // left as they were.
            if (this.comboBoxAuthType.Text == AuthTypeSso)
            {
                this.realmConfigProvider.UseBasSso = true;
            }
            else
            {
                this.realmConfigProvider.UseBasSso = false;

                if (this.comboBoxAuthType.Text == AuthTypeAD)
                {
                    this.realmConfigProvider.AuthType = RealmLib.AuthType.ActiveDirectory;
                    // The logon domain is written only for AD, so saving as Native keeps the
                    // previously stored domain.
                    this.realmConfigProvider.LogOnDomain = this.textBoxDomain.Text;
                }
                else if (this.comboBoxAuthType.Text == AuthTypeNative)
                {
                    this.realmConfigProvider.AuthType = RealmLib.AuthType.Bas;
                }

                this.realmConfigProvider.UserName = this.textBoxUserName.Text;
                this.realmConfigProvider.Password = this.textBoxPassword.Text;
            }

            if (this.dataGridViewDomains.Rows.Count > 0)
            {
                // Sorting before the loop means domains are added to the provider in ascending
                // label order.
                this.dataGridViewDomains.Sort(this.dataGridViewDomains.Columns[ColumnLabelName], ListSortDirection.Ascending);
                // The stored list is rebuilt from the grid on every save; both branches clear it,
                // so an empty grid saves no domains.
                this.realmConfigProvider.ClearDomains();

                foreach (DataGridViewRow dataGridViewRow in this.dataGridViewDomains.Rows)
                {
                    // Assumes every row has label and hostname set; the Add button requires both,
                    // but a cell cleared by editing would make Value null here.
                    string domainLabel = dataGridViewRow.Cells[ColumnLabelName].Value.ToString();
                    string domainHostname = dataGridViewRow.Cells[ColumnHostnameName].Value.ToString();
                    int domainPort = 0;
                    // A null or empty port cell saves as 0. As worked examples, "8080" saves 8080
                    // and "-5" saves -5, which the next load shows as an empty cell.
                    if (dataGridViewRow.Cells[ColumnPortName].Value != null &&
                        !string.IsNullOrEmpty(dataGridViewRow.Cells[ColumnPortName].Value.ToString()))
                    {
                        try
                        {
                            // A port that is not a number, or is outside the int range, is
                            // saved as 0.
                            domainPort = Convert.ToInt32(dataGridViewRow.Cells[ColumnPortName].Value);
                        }
                        catch (FormatException)
                        {
                        }
                        catch (OverflowException)
                        {
                        }
                    }
                    // Each row becomes one domain entry added to the just-cleared list.
                    this.realmConfigProvider.AddDomain(new BBDomainSettings(domainLabel, domainHostname, domainPort));
                }
            }
            else
            {
                this.realmConfigProvider.ClearDomains();
            }

            // Set provisioning setting
            this.groupMappingProvider.IsProvisioningEnabled = this.checkBoxEnableProvisioning.Checked;
            this.groupMappingProvider.IsDeprovisioningEnabled = this.checkBoxEnableDeprovisioning.Checked;
            // Maps the displayed text back to the enum value; if no text matches, the stored
            // action is left unchanged.
            foreach (DeprovisioningAction deprovisioningAction in Enum.GetValues(typeof(DeprovisioningAction)))
            {
                if (DeprovisioningActionStrings.GetString(deprovisioningAction) == this.comboBoxDeprovisioningAction.Text)
                {
                    this.groupMappingProvider.DeprovisioningAction = deprovisioningAction;
                    break;
                }
            }

            // Only realmConfigProvider is told to persist; the provisioning values are just
            // assigned on groupMappingProvider.
            this.realmConfigProvider.SaveChanges();
            // Disabling Save means the closing prompt that follows finds nothing to ask about.
            // DialogResult OK tells the caller that a save took place.
            this.buttonSave.Enabled = false;
            this.DialogResult = DialogResult.OK;
        }

        private bool SaveChangesPrompt()
        {
            // True means the form may close: after Yes (save) or No (discard), or when Save is
            // disabled and there is nothing to ask about.
            bool saveSuccessful = false;

            if (this.buttonSave.Enabled)
            {
                DialogResult dialogResult = MessageBox.Show("Save changes before closing?", "Close Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (dialogResult == DialogResult.Yes)
                {
                    // Yes saves and then lets the form close, No closes without saving, and Cancel
                    // leaves saveSuccessful false, which keeps the form open.
                    this.SaveChanges();
                    saveSuccessful = true;
                }
                else if (dialogResult == DialogResult.No)
                {
                    saveSuccessful = true;
                }
            }
            else
            {
                saveSuccessful = true;
            }

            return saveSuccessful;
        }

        /// <summary>
        /// components owns the ToolTip; the child controls are disposed by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods 


        #region Windows Form Designer generated code

        /// <summary>
        /// Created in InitializeComponent; the ToolTip is registered with it so that Dispose
        /// releases it.
        /// </summary>
        private IContainer components;
        private GroupBox groupBoxCredentials;
        private Label labelUserName;
        private Label labelPassword;
        private Label labelAuthType;
        private TextBox textBoxDomain;
        private TextBox textBoxPassword;
        private TextBox textBoxUserName;
        private ComboBox comboBoxAuthType;
        private Label labelDomain;
        private GroupBox groupBoxBBDomains;
        /// <summary>
        /// Users cannot add or delete rows directly, so rows enter only through Add or loading and
        /// leave only through the delete column.
        /// </summary>
        private DataGridView dataGridViewDomains;
        /// <summary>
        /// Starts disabled in InitializeComponent, and only ButtonSaveEnableCheck enables it.
        /// </summary>
        private Button buttonSave;
        private Button buttonCancel;
        private Label labelRequired;
        private GroupBox groupBoxAddBBDomains;
        private Button buttonAdd;
        private TextBox textBoxBBDomainPort;
        private Label labelBBDomainPort;
        private TextBox textBoxBBDomainHostname;
        private Label labelBBDomainHostname;
        private TextBox textBoxBBDomainLabel;
        private Label labelBBDomainLabel;
        private GroupBox groupBoxProvisioningOptions;
        private CheckBox checkBoxEnableDeprovisioning;
        private CheckBox checkBoxEnableProvisioning;
        private Label labelDeprovisioningAction;
        private ComboBox comboBoxDeprovisioningAction;
        private ToolTip toolTip;
        private DataGridViewTextBoxColumn ColumnLabel;
        private DataGridViewTextBoxColumn ColumnHostname;
        private DataGridViewTextBoxColumn ColumnPort;
        /// <summary>
        /// The only image column, so IsANonHeaderImageCell treats any click on it as a delete
        /// request.
        /// </summary>
        private DataGridViewImageColumn ColumnDelete;

        /// <summary>
        /// Builds the controls and wires every event handler used above. The domain groups, Save,
        /// Add, the de-provisioning checkbox and the action controls all start disabled. Layout is
        /// suspended while the controls are built and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormBlackBerryConfig));
            this.groupBoxCredentials = new GroupBox();
            this.textBoxDomain = new TextBox();
            this.textBoxPassword = new TextBox();
            this.textBoxUserName = new TextBox();
            this.comboBoxAuthType = new ComboBox();
            this.labelDomain = new Label();
            this.labelUserName = new Label();
            this.labelPassword = new Label();
            this.labelAuthType = new Label();
            this.groupBoxBBDomains = new GroupBox();
            this.dataGridViewDomains = new DataGridView();
            this.ColumnLabel = new DataGridViewTextBoxColumn();
            this.ColumnHostname = new DataGridViewTextBoxColumn();
            this.ColumnPort = new DataGridViewTextBoxColumn();
            this.ColumnDelete = new DataGridViewImageColumn();
            this.buttonSave = new Button();
            this.buttonCancel = new Button();
            this.labelRequired = new Label();
            this.groupBoxAddBBDomains = new GroupBox();
            this.buttonAdd = new Button();
            this.textBoxBBDomainPort = new TextBox();
            this.labelBBDomainPort = new Label();
            this.textBoxBBDomainHostname = new TextBox();
            this.labelBBDomainHostname = new Label();
            this.textBoxBBDomainLabel = new TextBox();
            this.labelBBDomainLabel = new Label();
            this.groupBoxProvisioningOptions = new GroupBox();
            this.labelDeprovisioningAction = new Label();
            this.comboBoxDeprovisioningAction = new ComboBox();
            this.checkBoxEnableDeprovisioning = new CheckBox();
            this.checkBoxEnableProvisioning = new CheckBox();
            this.toolTip = new ToolTip(this.components);
            this.groupBoxCredentials.SuspendLayout();
            this.groupBoxBBDomains.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewDomains)).BeginInit();
            this.groupBoxAddBBDomains.SuspendLayout();
            this.groupBoxProvisioningOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCredentials
            // 
            this.groupBoxCredentials.Controls.Add(this.textBoxDomain);
            this.groupBoxCredentials.Controls.Add(this.textBoxPassword);
            this.groupBoxCredentials.Controls.Add(this.textBoxUserName);
            this.groupBoxCredentials.Controls.Add(this.comboBoxAuthType);
            this.groupBoxCredentials.Controls.Add(this.labelDomain);
            this.groupBoxCredentials.Controls.Add(this.labelUserName);
            this.groupBoxCredentials.Controls.Add(this.labelPassword);
            this.groupBoxCredentials.Controls.Add(this.labelAuthType);
            this.groupBoxCredentials.Location = new Point(12, 113);
            this.groupBoxCredentials.Name = "groupBoxCredentials";
            this.groupBoxCredentials.Size = new Size(396, 123);
            this.groupBoxCredentials.TabIndex = 5;
            this.groupBoxCredentials.TabStop = false;
            this.groupBoxCredentials.Text = "Administrator Credentials";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.Location = new Point(152, 95);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.Size = new Size(201, 20);
            this.textBoxDomain.TabIndex = 13;
            this.textBoxDomain.TextChanged += new EventHandler(this.textBoxDomain_TextChanged);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(152, 69);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(201, 20);
            this.textBoxPassword.TabIndex = 11;
            this.textBoxPassword.TextChanged += new EventHandler(this.textBoxPassword_TextChanged);
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new Point(152, 43);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new Size(201, 20);
            this.textBoxUserName.TabIndex = 9;
            this.textBoxUserName.TextChanged += new EventHandler(this.textBoxUserName_TextChanged);
            // 
            // comboBoxAuthType
            // 
            this.comboBoxAuthType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAuthType.FormattingEnabled = true;
            this.comboBoxAuthType.Location = new Point(152, 16);
            this.comboBoxAuthType.Name = "comboBoxAuthType";
            this.comboBoxAuthType.Size = new Size(201, 21);
            this.comboBoxAuthType.TabIndex = 7;
            this.comboBoxAuthType.MouseWheel += new MouseEventHandler(this.comboBoxAuthType_MouseWheel);
            this.comboBoxAuthType.SelectedIndexChanged += new EventHandler(this.comboBoxAuthType_SelectedIndexChanged);
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Location = new Point(6, 98);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new Size(53, 13);
            this.labelDomain.TabIndex = 12;
            this.labelDomain.Text = "* Domain:";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new Point(6, 46);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new Size(65, 13);
            this.labelUserName.TabIndex = 8;
            this.labelUserName.Text = "* Username:";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(6, 72);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(63, 13);
            this.labelPassword.TabIndex = 10;
            this.labelPassword.Text = "* Password:";
            // 
            // labelAuthType
            // 
            this.labelAuthType.AutoSize = true;
            this.labelAuthType.Location = new Point(6, 19);
            this.labelAuthType.Name = "labelAuthType";
            this.labelAuthType.Size = new Size(112, 13);
            this.labelAuthType.TabIndex = 6;
            this.labelAuthType.Text = "* Authentication Type:";
            // 
            // groupBoxBBDomains
            // 
            this.groupBoxBBDomains.Controls.Add(this.dataGridViewDomains);
            this.groupBoxBBDomains.Enabled = false;
            this.groupBoxBBDomains.Location = new Point(12, 336);
            this.groupBoxBBDomains.Name = "groupBoxBBDomains";
            this.groupBoxBBDomains.Size = new Size(400, 128);
            this.groupBoxBBDomains.TabIndex = 22;
            this.groupBoxBBDomains.TabStop = false;
            this.groupBoxBBDomains.Text = "BlackBerry Domains";
            // 
            // dataGridViewDomains
            // 
            this.dataGridViewDomains.AllowUserToAddRows = false;
            this.dataGridViewDomains.AllowUserToDeleteRows = false;
            this.dataGridViewDomains.AllowUserToResizeColumns = false;
            this.dataGridViewDomains.AllowUserToResizeRows = false;
            this.dataGridViewDomains.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDomains.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDomains.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDomains.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnLabel,
            this.ColumnHostname,
            this.ColumnPort,
            this.ColumnDelete});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewDomains.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewDomains.Dock = DockStyle.Fill;
            this.dataGridViewDomains.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.dataGridViewDomains.Location = new Point(3, 16);
            this.dataGridViewDomains.MultiSelect = false;
            this.dataGridViewDomains.Name = "dataGridViewDomains";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDomains.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewDomains.RowHeadersVisible = false;
            this.dataGridViewDomains.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewDomains.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDomains.ShowEditingIcon = false;
            this.dataGridViewDomains.Size = new Size(394, 109);
            this.dataGridViewDomains.TabIndex = 23;
            this.dataGridViewDomains.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewDomains_CellEndEdit);
            this.dataGridViewDomains.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewDomains_CellContentClick);
            // 
            // ColumnLabel
            // 
            this.ColumnLabel.HeaderText = "Label";
            this.ColumnLabel.Name = "ColumnLabel";
            this.ColumnLabel.Width = 130;
            // 
            // ColumnHostname
            // 
            this.ColumnHostname.HeaderText = "Hostname";
            this.ColumnHostname.Name = "ColumnHostname";
            this.ColumnHostname.Width = 165;
            // 
            // ColumnPort
            // 
            this.ColumnPort.HeaderText = "Port";
            this.ColumnPort.Name = "ColumnPort";
            this.ColumnPort.Width = 50;
            // 
            // ColumnDelete
            // 
            this.ColumnDelete.HeaderText = "Delete";
            this.ColumnDelete.Image = ((Image)(resources.GetObject("ColumnDelete.Image")));
            this.ColumnDelete.Name = "ColumnDelete";
            this.ColumnDelete.Resizable = DataGridViewTriState.True;
            this.ColumnDelete.Width = 45;
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new Point(256, 470);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(75, 23);
            this.buttonSave.TabIndex = 25;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(337, 470);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 26;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // labelRequired
            // 
            this.labelRequired.AutoSize = true;
            this.labelRequired.ForeColor = SystemColors.ControlText;
            this.labelRequired.Location = new Point(12, 475);
            this.labelRequired.Name = "labelRequired";
            this.labelRequired.Size = new Size(57, 13);
            this.labelRequired.TabIndex = 24;
            this.labelRequired.Text = "* Required";
            // 
            // groupBoxAddBBDomains
            // 
            this.groupBoxAddBBDomains.Controls.Add(this.buttonAdd);
            this.groupBoxAddBBDomains.Controls.Add(this.textBoxBBDomainPort);
            this.groupBoxAddBBDomains.Controls.Add(this.labelBBDomainPort);
            this.groupBoxAddBBDomains.Controls.Add(this.textBoxBBDomainHostname);
            this.groupBoxAddBBDomains.Controls.Add(this.labelBBDomainHostname);
            this.groupBoxAddBBDomains.Controls.Add(this.textBoxBBDomainLabel);
            this.groupBoxAddBBDomains.Controls.Add(this.labelBBDomainLabel);
            this.groupBoxAddBBDomains.Enabled = false;
            this.groupBoxAddBBDomains.Location = new Point(12, 242);
            this.groupBoxAddBBDomains.Name = "groupBoxAddBBDomains";
            this.groupBoxAddBBDomains.Size = new Size(397, 88);
            this.groupBoxAddBBDomains.TabIndex = 14;
            this.groupBoxAddBBDomains.TabStop = false;
            this.groupBoxAddBBDomains.Text = "Add BlackBerry Domain";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Enabled = false;
            this.buttonAdd.Location = new Point(316, 62);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(75, 23);
            this.buttonAdd.TabIndex = 21;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // textBoxBBDomainPort
            // 
            this.textBoxBBDomainPort.Location = new Point(341, 36);
            this.textBoxBBDomainPort.Name = "textBoxBBDomainPort";
            this.textBoxBBDomainPort.Size = new Size(50, 20);
            this.textBoxBBDomainPort.TabIndex = 20;
            // 
            // labelBBDomainPort
            // 
            this.labelBBDomainPort.AutoSize = true;
            this.labelBBDomainPort.Location = new Point(338, 20);
            this.labelBBDomainPort.Name = "labelBBDomainPort";
            this.labelBBDomainPort.Size = new Size(29, 13);
            this.labelBBDomainPort.TabIndex = 19;
            this.labelBBDomainPort.Text = "Port:";
            // 
            // textBoxBBDomainHostname
            // 
            this.textBoxBBDomainHostname.Location = new Point(163, 36);
            this.textBoxBBDomainHostname.Name = "textBoxBBDomainHostname";
            this.textBoxBBDomainHostname.Size = new Size(172, 20);
            this.textBoxBBDomainHostname.TabIndex = 18;
            this.textBoxBBDomainHostname.TextChanged += new EventHandler(this.textBoxBBDomainHostname_TextChanged);
            // 
            // labelBBDomainHostname
            // 
            this.labelBBDomainHostname.AutoSize = true;
            this.labelBBDomainHostname.Location = new Point(160, 20);
            this.labelBBDomainHostname.Name = "labelBBDomainHostname";
            this.labelBBDomainHostname.Size = new Size(65, 13);
            this.labelBBDomainHostname.TabIndex = 17;
            this.labelBBDomainHostname.Text = "* Hostname:";
            // 
            // textBoxBBDomainLabel
            // 
            this.textBoxBBDomainLabel.Location = new Point(10, 36);
            this.textBoxBBDomainLabel.Name = "textBoxBBDomainLabel";
            this.textBoxBBDomainLabel.Size = new Size(147, 20);
            this.textBoxBBDomainLabel.TabIndex = 16;
            this.textBoxBBDomainLabel.TextChanged += new EventHandler(this.textBoxLabel_TextChanged);
            // 
            // labelBBDomainLabel
            // 
            this.labelBBDomainLabel.AutoSize = true;
            this.labelBBDomainLabel.Location = new Point(7, 20);
            this.labelBBDomainLabel.Name = "labelBBDomainLabel";
            this.labelBBDomainLabel.Size = new Size(43, 13);
            this.labelBBDomainLabel.TabIndex = 15;
            this.labelBBDomainLabel.Text = "* Label:";
            // 
            // groupBoxProvisioningOptions
            // 
            this.groupBoxProvisioningOptions.Controls.Add(this.labelDeprovisioningAction);
            this.groupBoxProvisioningOptions.Controls.Add(this.comboBoxDeprovisioningAction);
            this.groupBoxProvisioningOptions.Controls.Add(this.checkBoxEnableDeprovisioning);
            this.groupBoxProvisioningOptions.Controls.Add(this.checkBoxEnableProvisioning);
            this.groupBoxProvisioningOptions.Location = new Point(11, 12);
            this.groupBoxProvisioningOptions.Name = "groupBoxProvisioningOptions";
            this.groupBoxProvisioningOptions.Size = new Size(397, 94);
            this.groupBoxProvisioningOptions.TabIndex = 0;
            this.groupBoxProvisioningOptions.TabStop = false;
            this.groupBoxProvisioningOptions.Text = "Provisioning Options";
            // 
            // labelDeprovisioningAction
            // 
            this.labelDeprovisioningAction.AutoSize = true;
            this.labelDeprovisioningAction.Enabled = false;
            this.labelDeprovisioningAction.Location = new Point(32, 68);
            this.labelDeprovisioningAction.Name = "labelDeprovisioningAction";
            this.labelDeprovisioningAction.Size = new Size(115, 13);
            this.labelDeprovisioningAction.TabIndex = 3;
            this.labelDeprovisioningAction.Text = "De-provisioning action:";
            // 
            // comboBoxDeprovisioningAction
            // 
            this.comboBoxDeprovisioningAction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDeprovisioningAction.Enabled = false;
            this.comboBoxDeprovisioningAction.FormattingEnabled = true;
            this.comboBoxDeprovisioningAction.Location = new Point(153, 65);
            this.comboBoxDeprovisioningAction.Name = "comboBoxDeprovisioningAction";
            this.comboBoxDeprovisioningAction.Size = new Size(201, 21);
            this.comboBoxDeprovisioningAction.TabIndex = 4;
            this.comboBoxDeprovisioningAction.MouseWheel += new MouseEventHandler(this.comboBoxDeprovisioningAction_MouseWheel);
            this.comboBoxDeprovisioningAction.SelectedIndexChanged += new EventHandler(this.comboBoxDeprovisioningAction_SelectedIndexChanged);
            // 
            // checkBoxEnableDeprovisioning
            // 
            this.checkBoxEnableDeprovisioning.AutoSize = true;
            this.checkBoxEnableDeprovisioning.Enabled = false;
            this.checkBoxEnableDeprovisioning.Location = new Point(10, 42);
            this.checkBoxEnableDeprovisioning.Name = "checkBoxEnableDeprovisioning";
            this.checkBoxEnableDeprovisioning.Size = new Size(359, 17);
            this.checkBoxEnableDeprovisioning.TabIndex = 2;
            this.checkBoxEnableDeprovisioning.Text = "Enable user de-provisioning when removed from provisioning mappings";
            this.checkBoxEnableDeprovisioning.UseVisualStyleBackColor = true;
            this.checkBoxEnableDeprovisioning.CheckedChanged += new EventHandler(this.checkBoxEnableDeprovisioning_CheckedChanged);
            // 
            // checkBoxEnableProvisioning
            // 
            this.checkBoxEnableProvisioning.AutoSize = true;
            this.checkBoxEnableProvisioning.Location = new Point(10, 19);
            this.checkBoxEnableProvisioning.Name = "checkBoxEnableProvisioning";
            this.checkBoxEnableProvisioning.Size = new Size(301, 17);
            this.checkBoxEnableProvisioning.TabIndex = 1;
            this.checkBoxEnableProvisioning.Text = "Enable user provisioning with virtual provisioning mappings";
            this.checkBoxEnableProvisioning.UseVisualStyleBackColor = true;
            this.checkBoxEnableProvisioning.CheckedChanged += new EventHandler(this.checkBoxEnableProvisioning_CheckedChanged);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // FormBlackBerryConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(421, 504);
            this.Controls.Add(this.groupBoxProvisioningOptions);
            this.Controls.Add(this.groupBoxAddBBDomains);
            this.Controls.Add(this.labelRequired);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxBBDomains);
            this.Controls.Add(this.groupBoxCredentials);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBlackBerryConfig";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configure BlackBerry Group Search";
            this.Load += new EventHandler(this.FormBlackBerryConfig_Load);
            this.FormClosing += new FormClosingEventHandler(this.FormBlackBerryConfig_FormClosing);
            this.groupBoxCredentials.ResumeLayout(false);
            this.groupBoxCredentials.PerformLayout();
            this.groupBoxBBDomains.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewDomains)).EndInit();
            this.groupBoxAddBBDomains.ResumeLayout(false);
            this.groupBoxAddBBDomains.PerformLayout();
            this.groupBoxProvisioningOptions.ResumeLayout(false);
            this.groupBoxProvisioningOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
