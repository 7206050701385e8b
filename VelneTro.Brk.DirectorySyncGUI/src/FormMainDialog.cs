/*
 * Main window of a directory sync tool. It loads directory groups and BlackBerry groups into two
 * filterable list boxes on background workers and lets the user pair one item from each into a
 * mapping grid. It saves the grid through the controller's mapping provider and runs a preview or
 * execute pass in a temporary console. The controller is created in Load, and every later handler
 * uses it. Each worker's DoWork writes a field that its completed handler reads on the UI thread.
 * The Save button's Enabled state marks unsaved grid edits: it gates Preview and Execute and
 * triggers the save prompt on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using VelneTro.Brk.DirectorySyncGUI.Resources;
using VelneTro.Brk.DirectorySyncLib;

namespace VelneTro.Brk.DirectorySyncGUI
{
  public class FormMainDialog : Form
  {
    /// <summary>
    /// The designer assigns these constants as the grid columns' Name values, and the code reads
    /// cells by the same constants, so renaming one changes both sides together.
    /// </summary>
    private const string ColumnDirectoryPathName = "ColumnDirectoryPath";
    private const string ColumnBlackBerryGroupName = "ColumnBlackBerryGroup";
    private const string ColumnBlackBerryDomainName = "ColumnBlackBerryDomain";
    private const string ColumnEnableDisableName = "ColumnEnableDisable";
    private const string ColumnNestedName = "ColumnNested";
    /// <summary>
    /// Exit code passed to Environment.Exit when the controller can't be constructed.
    /// </summary>
    private const int ReturnError = -1;

    #region Private Data Members

    /// <summary>
    /// Assigned once in Load; the handlers below dereference it without a null check, so they rely
    /// on Load having succeeded.
    /// </summary>
    private DirectorySyncController controller;
    /// <summary>
    /// Key is the text shown in the list; Value becomes the list's SelectedValue and is stored as
    /// the mapping's directory path. Written on the worker thread, read on the UI thread after
    /// completion.
    /// </summary>
    private IDictionary<string, string> directoryGroups;
    /// <summary>
    /// Written by the BlackBerry worker and bound as the Value column, so a list selection yields
    /// the BBGroupInfo object itself.
    /// </summary>
    private IList<BBGroupInfo> bbGroups;
    /// <summary>
    /// Both binding sources live for the form's lifetime; each reload swaps in a new DataTable as
    /// DataSource, and the filter text boxes set Filter on them.
    /// </summary>
    private readonly BindingSource directoryGroupsBindingSource = new BindingSource();
    private readonly BindingSource bbGroupsBindingSource = new BindingSource();
    /// <summary>
    /// Set for the whole synchronous run in RunPreviewOrExecute; the button handlers check it and
    /// return early while it is set.
    /// </summary>
    private bool previewOrExecuteRunning;

    #endregion Private Data Members


    #region Constructor

    public FormMainDialog()
    {
      // Builds the controls and wires every event handler, including Load and FormClosing.
      InitializeComponent();
    }

    #endregion Constructor


    #region Form Overrides Implementation

    /// <summary>
    /// The controller must exist before anything else here. If construction fails, the process
    /// exits with ReturnError instead of continuing with a null controller.
    /// </summary>
    private void FormMainDialog_Load(object sender, EventArgs e)
    {
      try
      {
        // Only ApplicationException is caught here; any other exception from the constructor
        // propagates out of Load.
        controller = new DirectorySyncController();
      }
      catch (ApplicationException ex)
      {
        MessageBox.Show("Error initializing application: " + ex.Message, "Application Error Message",
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        Environment.Exit(ReturnError);
      }

      // Group lists are loaded only for sides that are configured. Unconfigured sides stay
      // disabled as set by the designer.
      if (controller.LdapConfigProvider.LdapConfigured)
      {
        // The path text is filled in only when LDAP is configured; otherwise the box stays empty
        // and disabled.
        SetRichTextBoxPathDataText();

        // In auto mode the full group list is fetched now and filtered locally. In manual mode
        // nothing is fetched until the user enters a term and presses the search button.
        if (controller.LdapConfigProvider.LdapAutoGroupSearch)
        {
          PrepareDirectoryListForLoad();
          backgroundWorkerGetDirectoryGroups.RunWorkerAsync();
        }
        else
        {
          // Enabled even with no list loaded, because in manual mode the text box holds the search
          // term.
          textBoxDirectoryFilter.Enabled = true;
        }
      }

      if (controller.RealmConfigProvider.RealmConfigured)
      {
        // PrepareBBListForLoad also writes the configured domain names into the domains box before
        // the worker starts.
        PrepareBBListForLoad();
        backgroundWorkerGetBBGroups.RunWorkerAsync();
      }

      // Runs whether or not LDAP is configured, so the filter icon or the search button is always
      // chosen from the current mode.
      ShowDirectoryFilterPictureBox(controller.LdapConfigProvider.LdapAutoGroupSearch);
      // Saved mappings appear in the grid even if neither side is configured.
      LoadConfigurationMappings();
      toolTip.SetToolTip(checkboxForceSync, DirectorySync.ForceSyncTooltip);
    }

    protected override void Dispose(bool disposing)
    {
      // Standard designer pattern: components owns the tool tip, and base.Dispose handles the
      // child controls.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Form Overrides Implementation


    #region File Menu Implementation

    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Close raises FormClosing, so the unsaved-changes prompt still applies to Exit.
      Close();
    }

    #endregion File Menu Implementation


    #region Help Menu Implementation

    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Shown modally and disposed right after it closes.
      AboutBox dialog = new AboutBox();
      dialog.ShowDialog();
      dialog.Dispose();
    }

    #endregion Help Menu Implementation


    #region Edit Menu Implementation

    private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The settings dialog works on the controller's settings provider directly; this form reads
      // nothing back from it.
      FormSettingsConfig dialog = new FormSettingsConfig(controller.DirectorySyncSettingsProvider);
      dialog.ShowDialog();
      dialog.Dispose();
    }

    #endregion Edit Menu Implementation


    #region Directory Group Search Implementation

    private void buttonConfigureDirectory_Click(object sender, EventArgs e)
    {
      // Blocks reconfiguration while a run is in progress.
      if (previewOrExecuteRunning)
      {
        return;
      }

      // The dialog edits the controller's LDAP provider in place; after OK the form re-reads every
      // LDAP setting from it.
      FormDirectoryConfig dialog = new FormDirectoryConfig(controller.LdapConfigProvider);
      if (dialog.ShowDialog() == DialogResult.OK)
      {
        // Set before the mode-dependent controls change. In auto mode the TextChanged handler
        // reads the new mode and sets a match-all filter.
        textBoxDirectoryFilter.Text = "";
        ShowDirectoryFilterPictureBox(controller.LdapConfigProvider.LdapAutoGroupSearch);
        // In manual mode this leaves the box ready for a search term. In auto mode a successful
        // load enables it again anyway.
        textBoxDirectoryFilter.Enabled = controller.LdapConfigProvider.LdapConfigured;
        SetRichTextBoxPathDataText();

        if (controller.LdapConfigProvider.LdapAutoGroupSearch)
        {
          PrepareDirectoryListForLoad();
          backgroundWorkerGetDirectoryGroups.RunWorkerAsync();
        }
        else
        {
          // Manual mode shows nothing until a search runs, so groups from the earlier auto load
          // are unbound here.
          listBoxDirectoryGroups.DataSource = null;
        }
      }
      dialog.Dispose();
    }

    private void listBoxDirectoryGroups_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Both list boxes route their selection changes to the same enable check.
      ButtonAddMapEnableCheck();
    }

    private void textBoxDirectoryFilter_TextChanged(object sender, EventArgs e)
    {
      if (!controller.LdapConfigProvider.LdapAutoGroupSearch)
      {
        return;
      }

      // The filter is applied to the cached list only in auto-search mode. In manual mode the same
      // text box holds the server-side search term used by buttonDirectorySearch_Click.
      directoryGroupsBindingSource.Filter = "Key LIKE '%" + EscapeFilterString(textBoxDirectoryFilter.Text) + "%'";
      // When exactly one group matches, the list box selects it automatically, so the add button
      // may become enabled. Otherwise the selection is cleared so a hidden item can't stay
      // selected.
      if (listBoxDirectoryGroups.Items.Count == 1)
      {
        // Selection state is re-checked here without clearing the automatic single-match
        // selection.
        ButtonAddMapEnableCheck();
      }
      else
      {
        // When the index actually changes, SelectedIndexChanged fires and ButtonAddMapEnableCheck
        // disables the add button.
        listBoxDirectoryGroups.SelectedIndex = -1;
      }
    }

    /// <summary>
    /// Runs on a worker thread. It must not touch controls; results go through the directoryGroups
    /// field, which the completed handler reads on the UI thread.
    /// </summary>
    private void backgroundWorkerGetDirectoryGroups_DoWork(object sender, DoWorkEventArgs e)
    {
      // Cleared first, so a failed call leaves null rather than the previous result set.
      directoryGroups = null;
      // A null argument (from auto search, or an empty manual search) is passed as a null filter
      // to GetDirectoryGroups.
      string searchFilter = e.Argument as string;
      // An exception thrown here is captured by the BackgroundWorker and arrives as e.Error in the
      // completed handler, never as a crash on this thread.
      directoryGroups = controller.GetDirectoryGroups(searchFilter);
    }

    private void backgroundWorkerGetDirectoryGroups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // The controls are restored before the outcome is checked, so they come back on error and on
      // empty results too.
      pictureBoxDirectoryLoading.Visible = false;
      buttonConfigureDirectory.Enabled = true;
      // Clearing the text in auto mode fires TextChanged, which resets the binding filter for the
      // newly loaded list.
      if (controller.LdapConfigProvider.LdapAutoGroupSearch)
      {
        textBoxDirectoryFilter.Text = "";
      }
      else
      {
        // Reverses the disable done in buttonDirectorySearch_Click; it can't start a second search
        // while this worker is busy.
        buttonDirectorySearch.Enabled = true;
      }

      if (e.Error != null)
      {
        String exErrorMessage = "Exception retrieving Directory groups: " +
          Environment.NewLine + Environment.NewLine + e.Error.Message;

        MessageBox.Show(exErrorMessage, "Directory Group Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else if (directoryGroups != null && directoryGroups.Count > 0)
      {
        // A DataTable is used because its default view supports row filter expressions, which the
        // BindingSource.Filter strings depend on.
        DataTable groupDataTable = new DataTable();
        groupDataTable.Columns.Add("Key");
        groupDataTable.Columns.Add("Value");

        foreach (KeyValuePair<string, string> keyValuePairEntry in directoryGroups)
        {
          groupDataTable.Rows.Add(keyValuePairEntry.Key, keyValuePairEntry.Value);
        }

        // The binding source is repointed before the list binds to it, so the list picks up the
        // new table.
        directoryGroupsBindingSource.DataSource = groupDataTable;
        listBoxDirectoryGroups.DisplayMember = "Key";
        listBoxDirectoryGroups.ValueMember = "Value";
        listBoxDirectoryGroups.DataSource = directoryGroupsBindingSource;
        // Binding selects the first row by default; clearing it keeps the add button off until the
        // user picks a group.
        listBoxDirectoryGroups.SelectedIndex = -1;

        // The list and its filter are enabled only after a non-empty load; an empty or failed load
        // leaves them as they were.
        labelPath.Enabled = true;
        richTextBoxPathData.Enabled = true;
        textBoxDirectoryFilter.Enabled = true;
        listBoxDirectoryGroups.Enabled = true;
      }
      else
      {
        // Also reached when the search matched nothing. The list stays unbound because
        // PrepareDirectoryListForLoad cleared it.
        MessageBox.Show("No Directory groups to display.  Check the configuration/search.",
          "Directory Group Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    #endregion Directory Group Search Implmentation


    #region BlackBerry Group Implementation

    private void buttonConfigureBB_Click(object sender, EventArgs e)
    {
      if (previewOrExecuteRunning)
      {
        return;
      }

      // The BlackBerry dialog receives the mapping provider as well as the realm settings.
      FormBlackBerryConfig dialog = new FormBlackBerryConfig(controller.RealmConfigProvider, controller.GroupMappingProvider);
      if (dialog.ShowDialog() == DialogResult.OK)
      {
        // Each OK triggers a full reload of domains and groups, even if nothing changed.
        PrepareBBListForLoad();
        backgroundWorkerGetBBGroups.RunWorkerAsync();
      }
      dialog.Dispose();
    }

    private void listBoxBBGroups_SelectedIndexChanged(object sender, EventArgs e)
    {
      ButtonAddMapEnableCheck();
    }

    private void textBoxBBFilter_TextChanged(object sender, EventArgs e)
    {
      // Unlike the directory filter, this one applies in every mode. Because "*" is escaped,
      // typing "*" yields "Key LIKE '%[*]%'", which keeps only the rows marked as provisioning
      // groups.
      bbGroupsBindingSource.Filter = "Key LIKE '%" + EscapeFilterString(textBoxBBFilter.Text) + "%'";
      if (listBoxBBGroups.Items.Count == 1)
      {
        ButtonAddMapEnableCheck();
      }
      else
      {
        listBoxBBGroups.SelectedIndex = -1;
      }
    }

    /// <summary>
    /// Runs on a worker thread. With no domains configured, bbGroups stays null and the completed
    /// handler reports that there are no groups.
    /// </summary>
    private void backgroundWorkerGetBlackBerryGroups_DoWork(object sender, DoWorkEventArgs e)
    {
      bbGroups = null;
      // With no domains, the controller isn't called at all.
      if (controller.RealmConfigProvider.Domains.Count > 0)
      {
        bbGroups = controller.GetBlackBerryGroups();
      }
    }

    private void backgroundWorkerGetBlackBerryGroups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Clearing the text fires TextChanged, which resets the filter to match all rows before the
      // new table is bound.
      pictureBoxBBLoading.Visible = false;
      textBoxBBFilter.Text = "";
      // Only the configure button is re-enabled unconditionally; the list and filter wait for a
      // non-empty result.
      buttonConfigureBB.Enabled = true;

      if (e.Error != null)
      {
        String exErrorMessage = "Exception retrieving BlackBerry groups: " +
          Environment.NewLine + Environment.NewLine + e.Error.Message;

        MessageBox.Show(exErrorMessage, "BlackBerry Group Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        // Domain errors are collected even when some groups loaded, so a partial failure is still
        // reported as a warning after the list is filled.
        ICollection<string> errors = controller.GetBBDomainErrors();

        // Built even when errors is empty, but shown only when errors.Count is above zero.
        string errorString = "Errors:" + Environment.NewLine + Environment.NewLine;
        foreach (string error in errors)
        {
          errorString += error + Environment.NewLine;
        }

        if (bbGroups != null && bbGroups.Count > 0)
        {
          DataTable groupDataTable = new DataTable();
          groupDataTable.Columns.Add("Key");
          // Typed as BBGroupInfo so the list's SelectedValue can be cast straight back in
          // buttonCreateGroupMapping_Click.
          groupDataTable.Columns.Add("Value", typeof(BBGroupInfo));

          foreach (BBGroupInfo bbGroup in bbGroups)
          {
            // The display key comes from BBGroupInfo.ToString; duplicate checks and saving use
            // BBGroupName and BBDomain, not this key.
            string key = bbGroup.ToString();
            if (bbGroup.IsProvisioningGroup)
            {
              // Provisioning groups are marked with a leading asterisk in the display key only.
              // The bound BBGroupInfo value stays unchanged.
              key = "*" + key;
            }

            groupDataTable.Rows.Add(key, bbGroup);
          }

          bbGroupsBindingSource.DataSource = groupDataTable;
          listBoxBBGroups.DisplayMember = "Key";
          listBoxBBGroups.ValueMember = "Value";
          listBoxBBGroups.DataSource = bbGroupsBindingSource;
          // Same reason as the directory list: no initial selection, so the add button stays
          // disabled.
          listBoxBBGroups.SelectedIndex = -1;

          labelBBDomains.Enabled = true;
          richTextBoxBBDomainsData.Enabled = true;
          textBoxBBFilter.Enabled = true;
          listBoxBBGroups.Enabled = true;

          if (errors.Count > 0)
          {
            String bbGroupErrorMessage = "Failed to retrieve groups from one or more BlackBerry domains." +
                Environment.NewLine + Environment.NewLine +
                errorString;

            MessageBox.Show(bbGroupErrorMessage, "BlackBerry Group Message", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
          }
        }
        else
        {
          // Also reached when no domains are configured, since bbGroups then stays null.
          var messageString = "No BlackBerry groups to display.  Please check the configuration.";
          if (errors.Count > 0)
          {
            messageString += Environment.NewLine + Environment.NewLine + errorString;
          }

          MessageBox.Show(messageString, "BlackBerry Group Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }

    #endregion BlackBerry Group Implementation


    #region Group Mapping Implementation

    /// <summary>
    /// The button is enabled only when both lists have a selection, so both SelectedValue reads are
    /// expected to be non-null here.
    /// </summary>
    private void buttonCreateGroupMapping_Click(object sender, EventArgs e)
    {
      // Blocks edits to the grid during a run.
      if (previewOrExecuteRunning)
      {
        return;
      }

      // The directory list's Value column, so this is the dictionary value from
      // GetDirectoryGroups, not the shown key.
      String directoryPath = listBoxDirectoryGroups.SelectedValue.ToString();
      BBGroupInfo bbGroupInfo = (BBGroupInfo)listBoxBBGroups.SelectedValue;

      String bbGroupName = bbGroupInfo.BBGroupName;
      String bbGroupDomain = bbGroupInfo.BBDomain;

      // A mapping is a duplicate only if path, group name and domain all match. The same pair with
      // a different Nested or Enabled value is still rejected.
      for (int rowCount = 0; rowCount < dataGridViewMappings.Rows.Count; rowCount++)
      {
        // The cells hold strings, so Equals compares ordinally and case-sensitively. "CN=Sales"
        // and "cn=sales" count as different paths, and both rows are allowed.
        if ((dataGridViewMappings.Rows[rowCount].Cells[ColumnDirectoryPathName].Value != null && 
             dataGridViewMappings.Rows[rowCount].Cells[ColumnDirectoryPathName].Value.Equals(directoryPath))
            &&
            (dataGridViewMappings.Rows[rowCount].Cells[ColumnBlackBerryGroupName].Value != null &&
             dataGridViewMappings.Rows[rowCount].Cells[ColumnBlackBerryGroupName].Value.Equals(bbGroupName))
            &&
            (dataGridViewMappings.Rows[rowCount].Cells[ColumnBlackBerryDomainName].Value != null &&
             dataGridViewMappings.Rows[rowCount].Cells[ColumnBlackBerryDomainName].Value.Equals(bbGroupDomain)))
        {
          // The message shows the group via BBGroupInfo.ToString, which is the display key without
          // the provisioning asterisk.
          String strMsg = "Mapping: \"" + directoryPath + ":" + bbGroupInfo + "\" Already Exists";
          MessageBox.Show(strMsg, "Add Mapping Message");
          return;
        }
      }

      // Values are given in grid column order: path, nested, domain, group, enabled. New mappings
      // start non-nested and enabled.
      dataGridViewMappings.Rows.Add(directoryPath, false, bbGroupDomain, bbGroupName, true);
      // Clearing both selections fires SelectedIndexChanged, which disables the add button until a
      // new pair is picked.
      listBoxDirectoryGroups.SelectedIndex = -1;
      listBoxBBGroups.SelectedIndex = -1;
      // Marks unsaved changes; buttonSave_EnabledChanged then disables the run controls if any
      // mappings were saved before.
      buttonSave.Enabled = true;
    }

    private void dataGridViewMappings_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      // RowIndex is -1 for header clicks.
      if (IsANonHeaderImageCell(e))
      {
        // Removed from the grid only. The stored mapping goes away on the next save, because
        // SaveChanges rebuilds the full set from the grid.
        dataGridViewMappings.Rows.RemoveAt(e.RowIndex);
        buttonSave.Enabled = true;
      }
      else if (IsANonHeaderCheckBoxCell(e))
      {
        // The clicked column may be Nested or Enabled, the grid's two checkbox columns, so the
        // cell is read by name.
        String columnName = dataGridViewMappings.Columns[e.ColumnIndex].Name;
        // A checkbox cell's value is committed only after leaving edit mode, so the value is
        // toggled directly here.
        if ((Boolean)dataGridViewMappings.Rows[e.RowIndex].Cells[columnName].Value)
        {
          dataGridViewMappings.Rows[e.RowIndex].Cells[columnName].Value = false;
        }
        else
        {
          dataGridViewMappings.Rows[e.RowIndex].Cells[columnName].Value = true;
        }
        // Each toggle counts as an unsaved change, even when a second click restores the original
        // value.
        buttonSave.Enabled = true;
      }
    }

    private void dataGridViewMappings_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      // Any finished cell edit counts as a change, whether or not the value differs.
      buttonSave.Enabled = true;
    }

    private void ButtonAddMapEnableCheck()
    {
      // Disabled first, so every path through the check ends in the right state.
      buttonCreateGroupMapping.Enabled = false;
      if (listBoxDirectoryGroups.SelectedIndex > -1 && listBoxBBGroups.SelectedIndex > -1)
      {
        buttonCreateGroupMapping.Enabled = true;
        // Moves keyboard focus to the add button once both groups are picked.
        buttonCreateGroupMapping.Focus();
      }
    }

    private bool IsANonHeaderImageCell(DataGridViewCellEventArgs cellEvent)
    {
      // ColumnDelete is the grid's only image column, so this identifies a click on a row's delete
      // icon.
      if (dataGridViewMappings.Columns[cellEvent.ColumnIndex] is DataGridViewImageColumn &&
          cellEvent.RowIndex != -1)
      {
        return true;
      }
      return false;
    }

    private bool IsANonHeaderCheckBoxCell(DataGridViewCellEventArgs cellEvent)
    {
      // True for the Nested and Enabled columns, the grid's two checkbox columns.
      if (dataGridViewMappings.Columns[cellEvent.ColumnIndex] is DataGridViewCheckBoxColumn &&
          cellEvent.RowIndex != -1)
      {
        return true;
      }
      return false;
    }

    #endregion Group Mapping Implementation


    #region Close/Save Button Implementation

    private void buttonClose_Click(object sender, EventArgs e)
    {
      // Ignored during a run; otherwise Close goes through FormClosing and its save prompt.
      if (!previewOrExecuteRunning)
      {
        Close();
      }
    }

    private void FormMainDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Cancel keeps the form open; Yes saves first and then lets it close.
      e.Cancel = !SaveChangesPrompt();
    }

    private void buttonSave_Click(object sender, EventArgs e)
    {
      // Saving is blocked while a run is in progress.
      if (!previewOrExecuteRunning)
      {
        SaveChanges();
      }
    }

    #endregion Close/Save Button Implementation


    #region Helper Methods

    /// <summary>
    /// Shows "Auto Discover" only when discovery is on and no base path is set. Otherwise the path
    /// is built from the server, port and base path.
    /// </summary>
    private void SetRichTextBoxPathDataText()
    {
      if (controller.LdapConfigProvider.LdapAutoDiscover && string.IsNullOrEmpty(controller.LdapConfigProvider.LdapBasePath))
      {
        richTextBoxPathData.Text = "Auto Discover";
      }
      else
      {
        // The path is built from all four LDAP settings, including the auto-discover flag.
        richTextBoxPathData.Text = LdapDirectoryHelper.GenerateLdapPath(controller.LdapConfigProvider.LdapAutoDiscover,
          controller.LdapConfigProvider.LdapServer, controller.LdapConfigProvider.LdapPort, controller.LdapConfigProvider.LdapBasePath);
      }
    }

    private void SetRichTextBoxBBDomainsDataText()
    {
      // Cleared first so a reload lists each configured domain once, one name per line.
      richTextBoxBBDomainsData.Text = string.Empty;

      foreach (BBDomainSettings bbDomain in controller.RealmConfigProvider.Domains)
      {
        richTextBoxBBDomainsData.Text += bbDomain.Name + Environment.NewLine;
      }
    }

    private void LoadConfigurationMappings()
    {
      if (controller.GroupMappingProvider.Mappings.Count > 0)
      {
        foreach (GroupMapping mapping in controller.GroupMappingProvider.Mappings)
        {
          // Values go in grid column order. Loading doesn't touch buttonSave, so the freshly
          // loaded grid counts as saved.
          dataGridViewMappings.Rows.Add(
            mapping.DirectoryGroup.LdapPath,
            mapping.DirectoryGroup.IncludeChildren,
            mapping.BBGroup.BBDomain,
            mapping.BBGroup.BBGroupName,
            mapping.Enabled);
        }

        // Enabled directly because buttonSave stays disabled here, so its EnabledChanged handler
        // never fires during load.
        buttonPreview.Enabled = true;
        buttonExecute.Enabled = true;
        checkBoxShowReport.Enabled = true;
        checkboxForceSync.Enabled = true;
      }
    }

    /// <summary>
    /// Rebuilds the whole mapping set from the grid, so rows deleted in the grid are dropped on
    /// save. Every cell is assumed non-null, which holds only because rows are added solely with
    /// all five values.
    /// </summary>
    private void SaveChanges()
    {
      // Clearing before re-adding means an empty grid saves an empty mapping set.
      controller.GroupMappingProvider.ClearMappings();

      if (dataGridViewMappings.Rows.Count > 0)
      {
        foreach (DataGridViewRow dataGridRow in dataGridViewMappings.Rows)
        {
          // Read by column name, so the cell order in the row doesn't matter here.
          string directoryGroupPath = dataGridRow.Cells[ColumnDirectoryPathName].Value.ToString();
          bool directoryGroupNestedValue = (bool)dataGridRow.Cells[ColumnNestedName].Value;
          string blackBerryGroupName = dataGridRow.Cells[ColumnBlackBerryGroupName].Value.ToString();
          string blackBerryGroupDomain = dataGridRow.Cells[ColumnBlackBerryDomainName].Value.ToString();
          bool mappingEnabled = (bool)dataGridRow.Cells[ColumnEnableDisableName].Value;

          // The constructor takes path, nested, domain and group name, an order that differs from
          // the grid's column order.
          GroupMapping mapping = new GroupMapping(directoryGroupPath, directoryGroupNestedValue, 
            blackBerryGroupDomain, blackBerryGroupName);
          mapping.Enabled = mappingEnabled;

          controller.GroupMappingProvider.AddMapping(mapping);
        }
      }

      // Persists the rebuilt set before Save is disabled, so EnabledChanged sees the new mapping
      // count.
      controller.GroupMappingProvider.SaveChanges();
      // Disabling Save raises EnabledChanged, which turns Preview and Execute back on. Running
      // against unsaved mappings is blocked this way.
      buttonSave.Enabled = false;
    }

    /// <summary>
    /// Returns false only when the user picks Cancel, which keeps the form open.
    /// </summary>
    private bool SaveChangesPrompt()
    {
      // Starts false; it becomes true unless the prompt was shown and the user chose Cancel.
      bool okayToClose = false;

      // Save being enabled is the only sign of unsaved edits; when it is disabled, the form closes
      // without asking.
      if (buttonSave.Enabled)
      {
        DialogResult dialogResult = MessageBox.Show("Save changes before closing?", "Close Message",
          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

        if (dialogResult == DialogResult.Yes)
        {
          SaveChanges();
          okayToClose = true;
        }
        else if (dialogResult == DialogResult.No)
        {
          okayToClose = true;
        }
      }
      else
      {
        okayToClose = true;
      }

      return okayToClose;
    }

    /// <summary>
    /// Uses the saved mapping count, not the grid rows. If nothing has been saved yet, the run
    /// controls stay as they are.
    /// </summary>
    private void buttonSave_EnabledChanged(object sender, EventArgs e)
    {
      // Example: one mapping saved, the user deletes its row, Save turns on, and the count is 1,
      // so the run controls go off. After saving, the count is 0 and nothing changes, so they stay
      // off.
      if (controller.GroupMappingProvider.Mappings.Count > 0)
      {
        if (buttonSave.Enabled)
        {
          buttonPreview.Enabled = false;
          buttonExecute.Enabled = false;
          checkBoxShowReport.Enabled = false;
          checkboxForceSync.Enabled = false;
        }
        else
        {
          buttonPreview.Enabled = true;
          buttonExecute.Enabled = true;
          checkBoxShowReport.Enabled = true;
          checkboxForceSync.Enabled = true;
        }
      }
    }

    private void PrepareDirectoryListForLoad()
    {
      // Disabling Configure while the worker runs keeps a second load from starting on the busy
      // worker.
      pictureBoxDirectoryLoading.Visible = true;
      buttonConfigureDirectory.Enabled = false;
      // Unbinding before the reload stops the list from showing stale groups while the worker
      // runs.
      listBoxDirectoryGroups.DataSource = null;
      // The filter is reset so it doesn't carry over to the new result set.
      directoryGroupsBindingSource.Filter = "";
    }

    private void PrepareBBListForLoad()
    {
      // Refreshes the domain names from the realm provider so they match the groups about to load.
      pictureBoxBBLoading.Visible = true;
      SetRichTextBoxBBDomainsDataText();
      buttonConfigureBB.Enabled = false;
      // No filter reset here; the completed handler clears the filter text box instead.
      listBoxBBGroups.DataSource = null;
    }

    #endregion Helper Methods

    #region Preview/Execute Implementation

    private void buttonPreview_Click(object sender, EventArgs e)
    {
      if (!previewOrExecuteRunning)
      {
        // true selects preview; false executes the sync.
        RunPreviewOrExecute(true);
      }
    }

    private void buttonExecute_Click(object sender, EventArgs e)
    {
      if (!previewOrExecuteRunning)
      {
        RunPreviewOrExecute(false);
      }
    }

    #endregion Preview/Execute Implementation

    #region Additional Functions Implementation

    private void reportToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Shows the controller's report on demand, outside a run.
      FormReportView dialog = new FormReportView(controller);
      dialog.ShowDialog();
      dialog.Dispose();
    }

    #endregion Additional Functions Implementation
       
    /// <summary>
    /// Only meaningful in manual mode; in auto mode the whole list is already loaded and filtered
    /// locally. Blank text searches with a null filter.
    /// </summary>
    private void buttonDirectorySearch_Click(object sender, EventArgs e)
    {
      if (controller.LdapConfigProvider.LdapAutoGroupSearch)
      {
        return;
      }

      // Stays null for blank or whitespace-only text; otherwise the trimmed text is the search
      // term.
      string searchFilter = null;
      if (!string.IsNullOrEmpty(textBoxDirectoryFilter.Text.Trim()))
      {
        searchFilter = textBoxDirectoryFilter.Text.Trim();
      }

      // Unbinds the list and disables Configure, as in auto mode.
      PrepareDirectoryListForLoad();
      // Disabled so a second click can't call RunWorkerAsync while the worker is busy;
      // BackgroundWorker throws InvalidOperationException in that case.
      buttonDirectorySearch.Enabled = false;
      // The term travels as the worker argument and is read back as e.Argument in DoWork.
      backgroundWorkerGetDirectoryGroups.RunWorkerAsync(searchFilter);
    }

    /// <summary>
    /// Unchecking from inside this handler raises it again with Checked false, which does nothing,
    /// so there is no loop.
    /// </summary>
    private void checkboxForceSync_CheckedChanged(object sender, EventArgs e)
    {
      // Only checking asks for confirmation; unchecking passes without a prompt.
      if (checkboxForceSync.Checked)
      {
        DialogResult result = MessageBox.Show(DirectorySync.ForceSyncWarningDialog,
          "Force Synchronization Warning",
          MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        if (result != DialogResult.Yes)
        {
          checkboxForceSync.Checked = false;
        }
      }
    }

    #region Private Methods

    private void applicationDataToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The data directory is wrapped in quotes so a path containing spaces reaches explorer as
      // one argument.
      Process.Start("explorer", "\"" + DirectorySyncController.DataDirectory + "\"");
    }    

    /// <summary>
    /// Builds the value part of the Key LIKE filters used by both filter text boxes.
    /// </summary>
    private static string EscapeFilterString(string filter)
    {
      // Wraps each LIKE wildcard and bracket in brackets so it matches literally. For example,
      // "50%[a]" becomes "50[%][[]a[]]". Without this, typed characters would act as pattern
      // syntax or make the filter expression invalid.
      string escaped = Regex.Replace(filter, @"([*%\[\]])", @"[$0]");
      // Single quotes are doubled last because the filter value sits inside a quoted string
      // literal. A lone quote would end the literal early and make setting Filter throw.
      return escaped.Replace("'", "''");
    }

    /// <summary>
    /// Runs the sync synchronously on the UI thread, so the form is unresponsive until the user
    /// dismisses the console. The previewOrExecuteRunning flag stops button handlers from starting
    /// another run or a reconfigure from events queued meanwhile.
    /// </summary>
    private void RunPreviewOrExecute(bool preview)
    {
      previewOrExecuteRunning = true;
      // Captures the current console streams before a console is attached, so they can be put back
      // once the console is freed.
      TextWriter oldStdOut = Console.Out;
      TextWriter oldStdErr = Console.Error;
      TextReader oldStdIn = Console.In;

      // A Windows Forms process has no console of its own. The standard streams are reopened after
      // allocating so that Console output reaches the new window rather than the streams captured
      // before.
      Program.NativeMethods.AllocConsole();
      // ASCII encoding with a 256-byte buffer; characters outside ASCII written by the controller
      // are replaced when encoded.
      StreamWriter standardOutput = new StreamWriter(Console.OpenStandardOutput(256), Encoding.ASCII, 256);
      standardOutput.AutoFlush = true;
      // Wrapped as synchronized because the controller may write from more than one thread.
      // AutoFlush makes each line show up immediately.
      Console.SetOut(TextWriter.Synchronized(standardOutput));
      // The same local variable is reused for the error writer; the output writer stays reachable
      // through Console.Out.
      standardOutput = new StreamWriter(Console.OpenStandardError(256), Encoding.ASCII, 256);
      standardOutput.AutoFlush = true;
      Console.SetError(TextWriter.Synchronized(standardOutput));
      // Standard input is reopened on the new console too, and wrapped synchronized like the two
      // writers.
      Stream standardInput = Console.OpenStandardInput(256);
      Console.SetIn(TextReader.Synchronized(new StreamReader(standardInput, Encoding.ASCII, false, 256)));
      // Sizing or titling can fail when the console is redirected or the screen is too small to
      // fit 120x40. That failure is cosmetic, so it is ignored rather than aborting the run.
      try
      {
        Console.Title = "BlackBerry Directory Sync Tool";
        Console.WindowWidth = 120;
        Console.WindowHeight = 40;
      }
      catch (ArgumentOutOfRangeException)
      {
      }
      catch (IOException)
      {
      }
      catch (NotSupportedException)
      {
      }

      try
      {
        // The force flag is read at run time, after any confirmation in
        // checkboxForceSync_CheckedChanged.
        controller.Run(preview, checkboxForceSync.Checked);

        Console.WriteLine();
        Console.WriteLine("Press any key to continue");
        // Keeps the console open so the output can be read. FreeConsole closes the window, and
        // with it the output.
        Console.ReadKey();
      }
      catch (Exception ex)
      {
        // The catch body runs before finally, so this box appears while the console still exists.
        // The return skips the report, but finally still frees the console and clears the flag.
        MessageBox.Show("Exception running the sync: " + Environment.NewLine + Environment.NewLine + ex.Message,
          "Sync Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      finally
      {
        // Frees the console before the old streams are put back, so later Console calls no longer
        // reach the closed window.
        Program.NativeMethods.FreeConsole();
        Console.SetOut(oldStdOut);
        Console.SetError(oldStdErr);
        Console.SetIn(oldStdIn);

        // Lets the input that queued while the console was up be handled while the flag is still
        // set. Those clicks then hit the running guard and are dropped instead of starting
        // another run.
        Application.DoEvents();
        previewOrExecuteRunning = false;
      }

      // The report is shown only after the flag is cleared and the console is gone.
      if (checkBoxShowReport.Checked)
      {
        // Opened on the same controller, so it shows the results of the run that just finished.
        FormReportView reportViewDialog = new FormReportView(controller);
        reportViewDialog.ShowDialog();
        reportViewDialog.Dispose();
      }
    }

    /// <summary>
    /// Auto-search mode shows the filter icon. Manual mode shows the search button instead, which
    /// is also the form's AcceptButton.
    /// </summary>
    private void ShowDirectoryFilterPictureBox(bool showFilter)
    {
      // Exactly one of the filter icon and the search button is visible and enabled at a time.
      pictureBoxDirectoryFilter.Visible = showFilter;
      pictureBoxDirectoryFilter.Enabled = showFilter;
      buttonDirectorySearch.Visible = !showFilter;
      buttonDirectorySearch.Enabled = !showFilter;
    }

    #endregion Private Methods

    #region Windows Form Designer generated code

    /// <summary>
    /// Owns the tool tip so the Dispose override releases it.
    /// </summary>
    private IContainer components;
    private MenuStrip menuStripMain;
    private ToolStripMenuItem fileToolStripMenuItem;
    private ToolStripMenuItem helpToolStripMenuItem;
    private ToolStripMenuItem exitToolStripMenuItem;
    private ToolStripMenuItem aboutToolStripMenuItem;
    private GroupBox groupBoxDirectory;
    private GroupBox groupBoxBlackBerry;
    private Button buttonConfigureDirectory;
    private Button buttonConfigureBB;
    private Button buttonCreateGroupMapping;
    private GroupBox groupBoxMappings;
    private PictureBox pictureBoxBlackBerryLogo;
    /// <summary>
    /// Its Enabled state is the unsaved-changes flag that SaveChangesPrompt and
    /// buttonSave_EnabledChanged read.
    /// </summary>
    private Button buttonSave;
    private Button buttonClose;
    private ListBox listBoxDirectoryGroups;
    private TextBox textBoxDirectoryFilter;
    private TextBox textBoxBBFilter;
    private ListBox listBoxBBGroups;
    private Label labelPath;
    private Label labelBBDomains;
    private DataGridView dataGridViewMappings;
    private PictureBox pictureBoxBBSearch;
    /// <summary>
    /// DoWork and RunWorkerCompleted are wired to the handlers above, and this worker receives the
    /// manual search term as its argument.
    /// </summary>
    private BackgroundWorker backgroundWorkerGetDirectoryGroups;
    private BackgroundWorker backgroundWorkerGetBBGroups;
    private RichTextBox richTextBoxBBDomainsData;
    private RichTextBox richTextBoxPathData;
    private PictureBox pictureBoxDirectoryLoading;
    private PictureBox pictureBoxBBLoading;
    private ToolStripMenuItem applicationDataToolStripMenuItem;
    private Button buttonExecute;
    private Button buttonPreview;
    private CheckBox checkBoxShowReport;
    private ToolStripMenuItem viewToolStripMenuItem;
    private ToolStripMenuItem reportToolStripMenuItem;
    private CheckBox checkboxForceSync;
    private ToolTip toolTip;
    private PictureBox pictureBoxDirectoryFilter;
    private Button buttonDirectorySearch;
    /// <summary>
    /// The grid columns are declared in the same order as the values passed to Rows.Add: path,
    /// nested, domain, group, enabled, then delete.
    /// </summary>
    private DataGridViewTextBoxColumn ColumnDirectoryPath;
    private DataGridViewCheckBoxColumn ColumnNested;
    private DataGridViewTextBoxColumn ColumnBlackBerryDomain;
    private DataGridViewTextBoxColumn ColumnBlackBerryGroup;
    private DataGridViewCheckBoxColumn ColumnEnableDisable;
    /// <summary>
    /// The delete column holds no value in added rows; clicking its icon removes the row.
    /// </summary>
    private DataGridViewImageColumn ColumnDelete;
    private ToolStripMenuItem editToolStripMenuItem;
    private ToolStripMenuItem preferencesToolStripMenuItem;

    /// <summary>
    /// Sets the starting state: lists, filter boxes, the add button, Save and the run controls all
    /// start disabled, and the handlers in this class enable them.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMainDialog));
      menuStripMain = new MenuStrip();
      fileToolStripMenuItem = new ToolStripMenuItem();
      applicationDataToolStripMenuItem = new ToolStripMenuItem();
      exitToolStripMenuItem = new ToolStripMenuItem();
      editToolStripMenuItem = new ToolStripMenuItem();
      preferencesToolStripMenuItem = new ToolStripMenuItem();
      viewToolStripMenuItem = new ToolStripMenuItem();
      reportToolStripMenuItem = new ToolStripMenuItem();
      helpToolStripMenuItem = new ToolStripMenuItem();
      aboutToolStripMenuItem = new ToolStripMenuItem();
      groupBoxDirectory = new GroupBox();
      buttonDirectorySearch = new Button();
      pictureBoxDirectoryFilter = new PictureBox();
      pictureBoxDirectoryLoading = new PictureBox();
      richTextBoxPathData = new RichTextBox();
      labelPath = new Label();
      listBoxDirectoryGroups = new ListBox();
      textBoxDirectoryFilter = new TextBox();
      buttonConfigureDirectory = new Button();
      groupBoxBlackBerry = new GroupBox();
      pictureBoxBBLoading = new PictureBox();
      richTextBoxBBDomainsData = new RichTextBox();
      pictureBoxBBSearch = new PictureBox();
      labelBBDomains = new Label();
      listBoxBBGroups = new ListBox();
      textBoxBBFilter = new TextBox();
      buttonConfigureBB = new Button();
      buttonCreateGroupMapping = new Button();
      groupBoxMappings = new GroupBox();
      dataGridViewMappings = new DataGridView();
      ColumnDirectoryPath = new DataGridViewTextBoxColumn();
      ColumnNested = new DataGridViewCheckBoxColumn();
      ColumnBlackBerryDomain = new DataGridViewTextBoxColumn();
      ColumnBlackBerryGroup = new DataGridViewTextBoxColumn();
      ColumnEnableDisable = new DataGridViewCheckBoxColumn();
      ColumnDelete = new DataGridViewImageColumn();
      pictureBoxBlackBerryLogo = new PictureBox();
      buttonSave = new Button();
      buttonClose = new Button();
      backgroundWorkerGetDirectoryGroups = new BackgroundWorker();
      backgroundWorkerGetBBGroups = new BackgroundWorker();
      buttonExecute = new Button();
      buttonPreview = new Button();
      checkBoxShowReport = new CheckBox();
      checkboxForceSync = new CheckBox();
      toolTip = new ToolTip(components);
      menuStripMain.SuspendLayout();
      groupBoxDirectory.SuspendLayout();
      ((ISupportInitialize)pictureBoxDirectoryFilter).BeginInit();
      ((ISupportInitialize)pictureBoxDirectoryLoading).BeginInit();
      groupBoxBlackBerry.SuspendLayout();
      ((ISupportInitialize)pictureBoxBBLoading).BeginInit();
      ((ISupportInitialize)pictureBoxBBSearch).BeginInit();
      groupBoxMappings.SuspendLayout();
      ((ISupportInitialize)dataGridViewMappings).BeginInit();
      ((ISupportInitialize)pictureBoxBlackBerryLogo).BeginInit();
      SuspendLayout();
      // 
      // menuStripMain
      // 
      menuStripMain.Items.AddRange(new ToolStripItem[] {
        fileToolStripMenuItem,
        editToolStripMenuItem,
        viewToolStripMenuItem,
        helpToolStripMenuItem});
      menuStripMain.Location = new Point(0, 0);
      menuStripMain.Name = "menuStripMain";
      menuStripMain.Size = new Size(714, 24);
      menuStripMain.TabIndex = 0;
      menuStripMain.Text = "menuStrip1";
      // 
      // fileToolStripMenuItem
      // 
      fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        applicationDataToolStripMenuItem,
        exitToolStripMenuItem});
      fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      fileToolStripMenuItem.Size = new Size(37, 20);
      fileToolStripMenuItem.Text = "File";
      // 
      // applicationDataToolStripMenuItem
      // 
      applicationDataToolStripMenuItem.Name = "applicationDataToolStripMenuItem";
      applicationDataToolStripMenuItem.Size = new Size(230, 22);
      applicationDataToolStripMenuItem.Text = "Open Application Data Folder";
      applicationDataToolStripMenuItem.Click += new EventHandler(applicationDataToolStripMenuItem_Click);
      // 
      // exitToolStripMenuItem
      // 
      exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      exitToolStripMenuItem.Size = new Size(230, 22);
      exitToolStripMenuItem.Text = "Exit";
      exitToolStripMenuItem.Click += new EventHandler(exitToolStripMenuItem_Click);
      // 
      // editToolStripMenuItem
      // 
      editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        preferencesToolStripMenuItem});
      editToolStripMenuItem.Name = "editToolStripMenuItem";
      editToolStripMenuItem.Size = new Size(39, 20);
      editToolStripMenuItem.Text = "Edit";
      // 
      // preferencesToolStripMenuItem
      // 
      preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
      preferencesToolStripMenuItem.Size = new Size(144, 22);
      preferencesToolStripMenuItem.Text = "Preferences...";
      preferencesToolStripMenuItem.Click += new EventHandler(preferencesToolStripMenuItem_Click);
      // 
      // viewToolStripMenuItem
      // 
      viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        reportToolStripMenuItem});
      viewToolStripMenuItem.Name = "viewToolStripMenuItem";
      viewToolStripMenuItem.Size = new Size(44, 20);
      viewToolStripMenuItem.Text = "View";
      // 
      // reportToolStripMenuItem
      // 
      reportToolStripMenuItem.Name = "reportToolStripMenuItem";
      reportToolStripMenuItem.Size = new Size(109, 22);
      reportToolStripMenuItem.Text = "Report";
      reportToolStripMenuItem.Click += new EventHandler(reportToolStripMenuItem_Click);
      // 
      // helpToolStripMenuItem
      // 
      helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        aboutToolStripMenuItem});
      helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      helpToolStripMenuItem.Size = new Size(44, 20);
      helpToolStripMenuItem.Text = "Help";
      // 
      // aboutToolStripMenuItem
      // 
      aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
      aboutToolStripMenuItem.Size = new Size(107, 22);
      aboutToolStripMenuItem.Text = "About";
      aboutToolStripMenuItem.Click += new EventHandler(aboutToolStripMenuItem_Click);
      // 
      // groupBoxDirectory
      // 
      groupBoxDirectory.Controls.Add(buttonDirectorySearch);
      groupBoxDirectory.Controls.Add(pictureBoxDirectoryFilter);
      groupBoxDirectory.Controls.Add(pictureBoxDirectoryLoading);
      groupBoxDirectory.Controls.Add(richTextBoxPathData);
      groupBoxDirectory.Controls.Add(labelPath);
      groupBoxDirectory.Controls.Add(listBoxDirectoryGroups);
      groupBoxDirectory.Controls.Add(textBoxDirectoryFilter);
      groupBoxDirectory.Controls.Add(buttonConfigureDirectory);
      groupBoxDirectory.Location = new Point(15, 59);
      groupBoxDirectory.Name = "groupBoxDirectory";
      groupBoxDirectory.Size = new Size(337, 220);
      groupBoxDirectory.TabIndex = 0;
      groupBoxDirectory.TabStop = false;
      groupBoxDirectory.Text = "Directory Group Search";
      // 
      // buttonDirectorySearch
      // 
      buttonDirectorySearch.Image = (Image)resources.GetObject("buttonDirectorySearch.Image");
      buttonDirectorySearch.Location = new Point(307, 91);
      buttonDirectorySearch.Name = "buttonDirectorySearch";
      buttonDirectorySearch.Size = new Size(23, 23);
      buttonDirectorySearch.TabIndex = 10;
      buttonDirectorySearch.UseVisualStyleBackColor = true;
      buttonDirectorySearch.Click += new EventHandler(buttonDirectorySearch_Click);
      // 
      // pictureBoxDirectoryFilter
      // 
      pictureBoxDirectoryFilter.ErrorImage = null;
      pictureBoxDirectoryFilter.Image = (Image)resources.GetObject("pictureBoxDirectoryFilter.Image");
      pictureBoxDirectoryFilter.InitialImage = (Image)resources.GetObject("pictureBoxDirectoryFilter.InitialImage");
      pictureBoxDirectoryFilter.Location = new Point(311, 95);
      pictureBoxDirectoryFilter.Name = "pictureBoxDirectoryFilter";
      pictureBoxDirectoryFilter.Size = new Size(16, 16);
      pictureBoxDirectoryFilter.TabIndex = 9;
      pictureBoxDirectoryFilter.TabStop = false;
      // 
      // pictureBoxDirectoryLoading
      // 
      pictureBoxDirectoryLoading.Image = (Image)resources.GetObject("pictureBoxDirectoryLoading.Image");
      pictureBoxDirectoryLoading.Location = new Point(145, 142);
      pictureBoxDirectoryLoading.Name = "pictureBoxDirectoryLoading";
      pictureBoxDirectoryLoading.Size = new Size(50, 50);
      pictureBoxDirectoryLoading.TabIndex = 8;
      pictureBoxDirectoryLoading.TabStop = false;
      pictureBoxDirectoryLoading.Visible = false;
      // 
      // richTextBoxPathData
      // 
      richTextBoxPathData.BackColor = SystemColors.Control;
      richTextBoxPathData.BorderStyle = BorderStyle.None;
      richTextBoxPathData.Enabled = false;
      richTextBoxPathData.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      richTextBoxPathData.ForeColor = SystemColors.ControlText;
      richTextBoxPathData.Location = new Point(44, 47);
      richTextBoxPathData.Name = "richTextBoxPathData";
      richTextBoxPathData.ReadOnly = true;
      richTextBoxPathData.ScrollBars = RichTextBoxScrollBars.Vertical;
      richTextBoxPathData.Size = new Size(287, 40);
      richTextBoxPathData.TabIndex = 7;
      richTextBoxPathData.TabStop = false;
      richTextBoxPathData.Text = "";
      // 
      // labelPath
      // 
      labelPath.AutoSize = true;
      labelPath.Enabled = false;
      labelPath.Location = new Point(6, 47);
      labelPath.Name = "labelPath";
      labelPath.Size = new Size(32, 13);
      labelPath.TabIndex = 3;
      labelPath.Text = "Path:";
      // 
      // listBoxDirectoryGroups
      // 
      listBoxDirectoryGroups.Enabled = false;
      listBoxDirectoryGroups.FormattingEnabled = true;
      listBoxDirectoryGroups.Location = new Point(6, 119);
      listBoxDirectoryGroups.Name = "listBoxDirectoryGroups";
      listBoxDirectoryGroups.Size = new Size(325, 95);
      listBoxDirectoryGroups.TabIndex = 3;
      listBoxDirectoryGroups.SelectedIndexChanged += new EventHandler(listBoxDirectoryGroups_SelectedIndexChanged);
      // 
      // textBoxDirectoryFilter
      // 
      textBoxDirectoryFilter.Enabled = false;
      textBoxDirectoryFilter.Location = new Point(6, 93);
      textBoxDirectoryFilter.Name = "textBoxDirectoryFilter";
      textBoxDirectoryFilter.Size = new Size(299, 20);
      textBoxDirectoryFilter.TabIndex = 2;
      textBoxDirectoryFilter.TextChanged += new EventHandler(textBoxDirectoryFilter_TextChanged);
      // 
      // buttonConfigureDirectory
      // 
      buttonConfigureDirectory.Location = new Point(256, 18);
      buttonConfigureDirectory.Name = "buttonConfigureDirectory";
      buttonConfigureDirectory.Size = new Size(75, 23);
      buttonConfigureDirectory.TabIndex = 1;
      buttonConfigureDirectory.Text = "Configure";
      buttonConfigureDirectory.UseVisualStyleBackColor = true;
      buttonConfigureDirectory.Click += new EventHandler(buttonConfigureDirectory_Click);
      // 
      // groupBoxBlackBerry
      // 
      groupBoxBlackBerry.Controls.Add(pictureBoxBBLoading);
      groupBoxBlackBerry.Controls.Add(richTextBoxBBDomainsData);
      groupBoxBlackBerry.Controls.Add(pictureBoxBBSearch);
      groupBoxBlackBerry.Controls.Add(labelBBDomains);
      groupBoxBlackBerry.Controls.Add(listBoxBBGroups);
      groupBoxBlackBerry.Controls.Add(textBoxBBFilter);
      groupBoxBlackBerry.Controls.Add(buttonConfigureBB);
      groupBoxBlackBerry.Location = new Point(362, 59);
      groupBoxBlackBerry.Name = "groupBoxBlackBerry";
      groupBoxBlackBerry.Size = new Size(337, 220);
      groupBoxBlackBerry.TabIndex = 4;
      groupBoxBlackBerry.TabStop = false;
      groupBoxBlackBerry.Text = "BlackBerry Group Search";
      // 
      // pictureBoxBBLoading
      // 
      pictureBoxBBLoading.Image = (Image)resources.GetObject("pictureBoxBBLoading.Image");
      pictureBoxBBLoading.Location = new Point(145, 142);
      pictureBoxBBLoading.Name = "pictureBoxBBLoading";
      pictureBoxBBLoading.Size = new Size(50, 50);
      pictureBoxBBLoading.TabIndex = 9;
      pictureBoxBBLoading.TabStop = false;
      pictureBoxBBLoading.Visible = false;
      // 
      // richTextBoxBBDomainsData
      // 
      richTextBoxBBDomainsData.BackColor = SystemColors.Control;
      richTextBoxBBDomainsData.BorderStyle = BorderStyle.None;
      richTextBoxBBDomainsData.Enabled = false;
      richTextBoxBBDomainsData.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      richTextBoxBBDomainsData.ForeColor = SystemColors.ControlText;
      richTextBoxBBDomainsData.Location = new Point(70, 47);
      richTextBoxBBDomainsData.Name = "richTextBoxBBDomainsData";
      richTextBoxBBDomainsData.ReadOnly = true;
      richTextBoxBBDomainsData.ScrollBars = RichTextBoxScrollBars.Vertical;
      richTextBoxBBDomainsData.Size = new Size(261, 40);
      richTextBoxBBDomainsData.TabIndex = 6;
      richTextBoxBBDomainsData.TabStop = false;
      richTextBoxBBDomainsData.Text = "";
      // 
      // pictureBoxBBSearch
      // 
      pictureBoxBBSearch.Enabled = false;
      pictureBoxBBSearch.ErrorImage = null;
      pictureBoxBBSearch.Image = (Image)resources.GetObject("pictureBoxBBSearch.Image");
      pictureBoxBBSearch.Location = new Point(311, 95);
      pictureBoxBBSearch.Name = "pictureBoxBBSearch";
      pictureBoxBBSearch.Size = new Size(16, 16);
      pictureBoxBBSearch.TabIndex = 5;
      pictureBoxBBSearch.TabStop = false;
      // 
      // labelBBDomains
      // 
      labelBBDomains.AutoSize = true;
      labelBBDomains.Enabled = false;
      labelBBDomains.Location = new Point(6, 47);
      labelBBDomains.Name = "labelBBDomains";
      labelBBDomains.Size = new Size(57, 13);
      labelBBDomains.TabIndex = 3;
      labelBBDomains.Text = "Domain(s):";
      // 
      // listBoxBBGroups
      // 
      listBoxBBGroups.Enabled = false;
      listBoxBBGroups.FormattingEnabled = true;
      listBoxBBGroups.Location = new Point(6, 119);
      listBoxBBGroups.Name = "listBoxBBGroups";
      listBoxBBGroups.Size = new Size(325, 95);
      listBoxBBGroups.TabIndex = 7;
      listBoxBBGroups.SelectedIndexChanged += new EventHandler(listBoxBBGroups_SelectedIndexChanged);
      // 
      // textBoxBBFilter
      // 
      textBoxBBFilter.Enabled = false;
      textBoxBBFilter.Location = new Point(6, 93);
      textBoxBBFilter.Name = "textBoxBBFilter";
      textBoxBBFilter.Size = new Size(299, 20);
      textBoxBBFilter.TabIndex = 6;
      textBoxBBFilter.TextChanged += new EventHandler(textBoxBBFilter_TextChanged);
      // 
      // buttonConfigureBB
      // 
      buttonConfigureBB.Location = new Point(256, 18);
      buttonConfigureBB.Name = "buttonConfigureBB";
      buttonConfigureBB.Size = new Size(75, 23);
      buttonConfigureBB.TabIndex = 5;
      buttonConfigureBB.Text = "Configure";
      buttonConfigureBB.UseVisualStyleBackColor = true;
      buttonConfigureBB.Click += new EventHandler(buttonConfigureBB_Click);
      // 
      // buttonCreateGroupMapping
      // 
      buttonCreateGroupMapping.Enabled = false;
      buttonCreateGroupMapping.Location = new Point(285, 285);
      buttonCreateGroupMapping.Name = "buttonCreateGroupMapping";
      buttonCreateGroupMapping.Size = new Size(145, 23);
      buttonCreateGroupMapping.TabIndex = 8;
      buttonCreateGroupMapping.Text = "Create Group Mapping";
      buttonCreateGroupMapping.UseVisualStyleBackColor = true;
      buttonCreateGroupMapping.Click += new EventHandler(buttonCreateGroupMapping_Click);
      // 
      // groupBoxMappings
      // 
      groupBoxMappings.Controls.Add(dataGridViewMappings);
      groupBoxMappings.Location = new Point(12, 315);
      groupBoxMappings.Name = "groupBoxMappings";
      groupBoxMappings.Size = new Size(690, 210);
      groupBoxMappings.TabIndex = 11;
      groupBoxMappings.TabStop = false;
      groupBoxMappings.Text = "Group Mappings";
      // 
      // dataGridViewMappings
      // 
      dataGridViewMappings.AllowUserToAddRows = false;
      dataGridViewMappings.AllowUserToDeleteRows = false;
      dataGridViewMappings.AllowUserToResizeColumns = false;
      dataGridViewMappings.AllowUserToResizeRows = false;
      dataGridViewMappings.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewMappings.Columns.AddRange(new DataGridViewColumn[] {
        ColumnDirectoryPath,
        ColumnNested,
        ColumnBlackBerryDomain,
        ColumnBlackBerryGroup,
        ColumnEnableDisable,
        ColumnDelete});
      dataGridViewMappings.Dock = DockStyle.Fill;
      dataGridViewMappings.EditMode = DataGridViewEditMode.EditOnKeystroke;
      dataGridViewMappings.Location = new Point(3, 16);
      dataGridViewMappings.MultiSelect = false;
      dataGridViewMappings.Name = "dataGridViewMappings";
      dataGridViewMappings.RowHeadersVisible = false;
      dataGridViewMappings.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      dataGridViewMappings.ScrollBars = ScrollBars.Vertical;
      dataGridViewMappings.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dataGridViewMappings.Size = new Size(684, 191);
      dataGridViewMappings.TabIndex = 0;
      dataGridViewMappings.CellEndEdit += new DataGridViewCellEventHandler(dataGridViewMappings_CellEndEdit);
      dataGridViewMappings.CellContentClick += new DataGridViewCellEventHandler(dataGridViewMappings_CellContentClick);
      // 
      // ColumnDirectoryPath
      // 
      ColumnDirectoryPath.HeaderText = "Directory Group Path";
      ColumnDirectoryPath.Name = ColumnDirectoryPathName;
      ColumnDirectoryPath.Width = 247;
      // 
      // ColumnNested
      // 
      ColumnNested.HeaderText = "Nested";
      ColumnNested.Name = ColumnNestedName;
      ColumnNested.Resizable = DataGridViewTriState.True;
      ColumnNested.ToolTipText = "Check to include child group members";
      ColumnNested.Width = 48;
      // 
      // ColumnBlackBerryDomain
      // 
      ColumnBlackBerryDomain.HeaderText = "BlackBerry Domain";
      ColumnBlackBerryDomain.Name = ColumnBlackBerryDomainName;
      ColumnBlackBerryDomain.Width = 136;
      // 
      // ColumnBlackBerryGroup
      // 
      ColumnBlackBerryGroup.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      ColumnBlackBerryGroup.HeaderText = "BlackBerry Group";
      ColumnBlackBerryGroup.Name = ColumnBlackBerryGroupName;
      // 
      // ColumnEnableDisable
      // 
      ColumnEnableDisable.HeaderText = "Enabled";
      ColumnEnableDisable.Name = ColumnEnableDisableName;
      ColumnEnableDisable.Resizable = DataGridViewTriState.False;
      ColumnEnableDisable.Width = 55;
      // 
      // ColumnDelete
      // 
      ColumnDelete.HeaderText = "Delete";
      ColumnDelete.Image = (Image)resources.GetObject("ColumnDelete.Image");
      ColumnDelete.Name = "ColumnDelete";
      ColumnDelete.Resizable = DataGridViewTriState.False;
      ColumnDelete.ToolTipText = "Remove mapping";
      ColumnDelete.Width = 45;
      // 
      // pictureBoxBlackBerryLogo
      // 
      pictureBoxBlackBerryLogo.ErrorImage = null;
      pictureBoxBlackBerryLogo.Image = (Image)resources.GetObject("pictureBoxBlackBerryLogo.Image");
      pictureBoxBlackBerryLogo.InitialImage = null;
      pictureBoxBlackBerryLogo.Location = new Point(295, 29);
      pictureBoxBlackBerryLogo.Name = "pictureBoxBlackBerryLogo";
      pictureBoxBlackBerryLogo.Size = new Size(125, 23);
      pictureBoxBlackBerryLogo.SizeMode = PictureBoxSizeMode.CenterImage;
      pictureBoxBlackBerryLogo.TabIndex = 3;
      pictureBoxBlackBerryLogo.TabStop = false;
      // 
      // buttonSave
      // 
      buttonSave.Enabled = false;
      buttonSave.Location = new Point(548, 531);
      buttonSave.Name = "buttonSave";
      buttonSave.Size = new Size(75, 23);
      buttonSave.TabIndex = 12;
      buttonSave.Text = "Save";
      buttonSave.UseVisualStyleBackColor = true;
      buttonSave.Click += new EventHandler(buttonSave_Click);
      buttonSave.EnabledChanged += new EventHandler(buttonSave_EnabledChanged);
      // 
      // buttonClose
      // 
      buttonClose.Location = new Point(627, 531);
      buttonClose.Name = "buttonClose";
      buttonClose.Size = new Size(75, 23);
      buttonClose.TabIndex = 13;
      buttonClose.Text = "Close";
      buttonClose.UseVisualStyleBackColor = true;
      buttonClose.Click += new EventHandler(buttonClose_Click);
      // 
      // backgroundWorkerGetDirectoryGroups
      // 
      backgroundWorkerGetDirectoryGroups.DoWork += new DoWorkEventHandler(backgroundWorkerGetDirectoryGroups_DoWork);
      backgroundWorkerGetDirectoryGroups.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerGetDirectoryGroups_RunWorkerCompleted);
      // 
      // backgroundWorkerGetBBGroups
      // 
      backgroundWorkerGetBBGroups.DoWork += new DoWorkEventHandler(backgroundWorkerGetBlackBerryGroups_DoWork);
      backgroundWorkerGetBBGroups.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerGetBlackBerryGroups_RunWorkerCompleted);
      // 
      // buttonExecute
      // 
      buttonExecute.Enabled = false;
      buttonExecute.Location = new Point(91, 531);
      buttonExecute.Name = "buttonExecute";
      buttonExecute.Size = new Size(75, 23);
      buttonExecute.TabIndex = 10;
      buttonExecute.Text = "Execute";
      buttonExecute.UseVisualStyleBackColor = true;
      buttonExecute.Click += new EventHandler(buttonExecute_Click);
      // 
      // buttonPreview
      // 
      buttonPreview.Enabled = false;
      buttonPreview.Location = new Point(12, 531);
      buttonPreview.Name = "buttonPreview";
      buttonPreview.Size = new Size(75, 23);
      buttonPreview.TabIndex = 9;
      buttonPreview.Text = "Preview";
      buttonPreview.UseVisualStyleBackColor = true;
      buttonPreview.Click += new EventHandler(buttonPreview_Click);
      // 
      // checkBoxShowReport
      // 
      checkBoxShowReport.AutoSize = true;
      checkBoxShowReport.Checked = true;
      checkBoxShowReport.CheckState = CheckState.Checked;
      checkBoxShowReport.Enabled = false;
      checkBoxShowReport.Location = new Point(180, 535);
      checkBoxShowReport.Name = "checkBoxShowReport";
      checkBoxShowReport.Size = new Size(88, 17);
      checkBoxShowReport.TabIndex = 11;
      checkBoxShowReport.Text = "Show Report";
      checkBoxShowReport.UseVisualStyleBackColor = true;
      // 
      // checkboxForceSync
      // 
      checkboxForceSync.AutoSize = true;
      checkboxForceSync.Enabled = false;
      checkboxForceSync.Location = new Point(279, 535);
      checkboxForceSync.Name = "checkboxForceSync";
      checkboxForceSync.Size = new Size(131, 17);
      checkboxForceSync.TabIndex = 14;
      checkboxForceSync.Text = "Force Synchronization";
      checkboxForceSync.UseVisualStyleBackColor = true;
      checkboxForceSync.CheckedChanged += new EventHandler(checkboxForceSync_CheckedChanged);
      // 
      // toolTip
      // 
      toolTip.IsBalloon = true;
      // 
      // FormMainDialog
      // 
      AcceptButton = buttonDirectorySearch;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = SystemColors.Control;
      ClientSize = new Size(714, 566);
      Controls.Add(checkboxForceSync);
      Controls.Add(checkBoxShowReport);
      Controls.Add(buttonPreview);
      Controls.Add(buttonExecute);
      Controls.Add(pictureBoxBlackBerryLogo);
      Controls.Add(buttonClose);
      Controls.Add(buttonSave);
      Controls.Add(groupBoxMappings);
      Controls.Add(buttonCreateGroupMapping);
      Controls.Add(groupBoxBlackBerry);
      Controls.Add(groupBoxDirectory);
      Controls.Add(menuStripMain);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      Icon = (Icon)resources.GetObject("$this.Icon");
      MainMenuStrip = menuStripMain;
      MaximizeBox = false;
      Name = "FormMainDialog";
      SizeGripStyle = SizeGripStyle.Hide;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "BlackBerry Directory Sync Tool";
      Load += new EventHandler(FormMainDialog_Load);
      FormClosing += new FormClosingEventHandler(FormMainDialog_FormClosing);
      menuStripMain.ResumeLayout(false);
      menuStripMain.PerformLayout();
      groupBoxDirectory.ResumeLayout(false);
      groupBoxDirectory.PerformLayout();
      ((ISupportInitialize)pictureBoxDirectoryFilter).EndInit();
      ((ISupportInitialize)pictureBoxDirectoryLoading).EndInit();
      groupBoxBlackBerry.ResumeLayout(false);
      groupBoxBlackBerry.PerformLayout();
      ((ISupportInitialize)pictureBoxBBLoading).EndInit();
      ((ISupportInitialize)pictureBoxBBSearch).EndInit();
      groupBoxMappings.ResumeLayout(false);
      ((ISupportInitialize)dataGridViewMappings).EndInit();
      ((ISupportInitialize)pictureBoxBlackBerryLogo).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion Windows Form Designer generated code
  }
}
