/*
 * Exercises the DirectorySync main form and its dialogs through FormDriver, with one D.Start per
 * program start. Each Start runs in its own AppDomain on the sandbox's config file, so a later
 * Start sees only what an earlier one saved there. A click that opens a dialog or message box
 * modally returns only after that box closes, so D.WhenShown or D.AnswerMessageBox must be armed
 * before the click. Results are flattened to strings inside the program start with Rows and Items,
 * passed back across the domain boundary, and asserted afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Program.Tests.DirectorySync;
using VelneTro.Brk.DirectorySyncGUI;
using VelneTro.Brk.DirectorySyncLib;
using Xunit;
using D = Program.Tests.FormDriver;

namespace Program.Tests.DirectorySyncGUI
{
    /// <summary>
    /// The DirectorySync program's screen jobs through its real forms, started on the shipped App.config
    /// (pointed at the server stand-in's port) against both stand-ins; "restart" is a new program start
    /// on the file the previous one saved. Seed and directory as in DirectorySyncControllerTests.
    /// </summary>
    public class DirectorySyncFormTests
    {
        /// <summary>
        /// Rows text of the mapping row the config starts with: its first five cell values joined
        /// by spaces. The Start test shows it is the only row.
        /// </summary>
        private const string ShippedMapping = "LDAP://example.com:389/CN=Sales,OU=Groups,DC=example,DC=com True Domain1 Sales True";

        [Fact]
        public void Start_FillsMappingGridAndBothGroupLists()
        {
            using (var sandbox = new SyncSandbox())
            {
                // The lambda captures nothing and returns a string, because FormDriver runs it in
                // another AppDomain and passes back only its result.
                string shown = D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        // D.Show has already pumped messages until both loading pictures were
                        // hidden, so both lists are complete when read.
                        return Rows(form) + " | " + Items(form, "listBoxDirectoryGroups") + " | " + Items(form, "listBoxBBGroups");
                    }
                });

                Assert.Equal(ShippedMapping + " | All Staff, Engineering, Sales, Sales East, Support/Helpdesk | "
                    + @"Domain1\Engineering, Domain1\Managers, Domain1\Sales", shown);
            }
        }

        [Fact]
        public void DirectoryDialog_SavedSettingsAreReadByTheNextStart()
        {
            using (var sandbox = new SyncSandbox())
            {
                D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        // Armed before the click on buttonConfigureDirectory, which shows the
                        // dialog modally; the timer then fires inside that modal loop.
                        D.WhenShown<FormDirectoryConfig>(d =>
                        {
                            // An empty port is saved and comes back empty on the next start, as
                            // the "port=" with nothing after it in the reread string shows.
                            D.Get<TextBox>(d, "textBoxPort").Text = "";
                            D.Get<TextBox>(d, "textBoxMaxResults").Text = "500";
                            D.Get<ComboBox>(d, "comboBoxGroupSearchMode").SelectedItem = "Manual";
                            D.Click(d, "buttonSave");
                        });
                        D.Click(form, "buttonConfigureDirectory");
                        return 0;
                    }
                });
                // A new program start on the same file, so what it shows comes only from the
                // previous save.
                string reread = D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        string shown = null;
                        D.WhenShown<FormDirectoryConfig>(d =>
                        {
                            shown = "port=" + D.Get<TextBox>(d, "textBoxPort").Text + " max=" + D.Get<TextBox>(d, "textBoxMaxResults").Text
                                + " search=" + D.Get<ComboBox>(d, "comboBoxGroupSearchMode").Text;
                            // Both values are larger than Int32.MaxValue, which is 2,147,483,647.
                            D.Get<TextBox>(d, "textBoxPort").Text = "99999999999";
                            D.Get<TextBox>(d, "textBoxMaxResults").Text = "99999999999";
                            D.Click(d, "buttonSave");
                        });
                        D.Click(form, "buttonConfigureDirectory");
                        // The mapping grid and the server group list are left unchanged by the
                        // directory dialog's save.
                        return shown + " | " + Rows(form) + " | " + Items(form, "listBoxBBGroups");
                    }
                });

                Assert.Equal("port= max=500 search=Manual | " + ShippedMapping + " | "
                    + @"Domain1\Engineering, Domain1\Managers, Domain1\Sales", reread);
                // Numbers too large are saved as 0, as an empty box is.
                Assert.Equal("0 0", string.Join(" ", new[] { "ldapPort", "maxResults" }.Select(a => (string)XDocument.Load(sandbox.ConfigFile).Root.Element("directorySyncConfig").Attribute(a))));
            }
        }

        [Fact]
        public void ServerDialog_AddedDomainAndProvisioningSaved_GroupsReloadWithTheDomainsError()
        {
            using (var sandbox = new SyncSandbox())
            {
                string reloaded = D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        // Collects the text of each message box that AnswerMessageBox answers.
                        var messages = new StringWriter();
                        D.WhenShown<FormBlackBerryConfig>(d =>
                        {
                            D.Get<TextBox>(d, "textBoxBBDomainLabel").Text = "Offline";
                            D.Get<TextBox>(d, "textBoxBBDomainHostname").Text = "localhost";
                            // The port is out of Int32 range, and the reload then reports this
                            // domain by its label, as the "Offline - [" checks show.
                            D.Get<TextBox>(d, "textBoxBBDomainPort").Text = "99999999999";
                            D.Click(d, "buttonAdd");
                            D.Get<CheckBox>(d, "checkBoxEnableProvisioning").Checked = true;
                            D.Click(d, "buttonSave");
                        });
                        // Answers the failure message box that the group reload raises after the
                        // dialog is saved.
                        D.AnswerMessageBox("OK", messages);
                        D.Click(form, "buttonConfigureBB");
                        // The reload outlasts the click, so the test waits until a message has
                        // been logged and buttonConfigureBB is enabled again before it reads the
                        // list.
                        D.Until(() => messages.ToString().Length > 0 && D.Get<Button>(form, "buttonConfigureBB").Enabled);
                        return messages.ToString().Trim() + " | " + Items(form, "listBoxBBGroups");
                    }
                });
                string restarted = D.Start(sandbox.ConfigFile, () =>
                {
                    var messages = new StringWriter();
                    // Armed before D.Show, because in this start the same error appears while the
                    // form loads its groups, and Show waits for that load.
                    D.AnswerMessageBox("OK", messages);
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        // The domain labels come from the rich text box with its line breaks
                        // flattened, and the Contains result prints as True or False.
                        return D.Get<RichTextBox>(form, "richTextBoxBBDomainsData").Text.Replace(Environment.NewLine, " ").Trim()
                            + " | " + messages.ToString().Contains("Offline - [") + " | " + Items(form, "listBoxBBGroups");
                    }
                });

                Assert.StartsWith("Failed to retrieve groups from one or more BlackBerry domains.", reloaded);
                Assert.Contains("Offline - [", reloaded);
                // Enabling provisioning adds two starred entries ahead of the domain's real
                // groups, and they are still there after a restart.
                Assert.Contains(@"| *Domain1\<Provision User as Device Enabled>, *Domain1\<Provision User>, Domain1\Engineering, Domain1\Managers, Domain1\Sales", reloaded);
                Assert.StartsWith(@"Domain1 Offline | True | *Domain1\<Provision User as Device Enabled>, *Domain1\<Provision User>, Domain1\Engineering", restarted);
            }
        }

        [Fact]
        public void PreferencesDialog_ShowsLimits_SavedWarningSuppressionIsReadByTheNextStart()
        {
            using (var sandbox = new SyncSandbox())
            {
                // Two program starts run in turn on one file. The first sees the box unchecked,
                // checks it and saves; the second sees it checked. This gives "5 -1 False" and
                // then "5 -1 True".
                string[] shown = Enumerable.Range(0, 2).Select(start => D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        string values = null;
                        D.WhenShown<FormSettingsConfig>(d =>
                        {
                            var suppress = D.Get<CheckBox>(d, "checkBoxNotFoundWarnings");
                            values = D.Get<NumericUpDown>(d, "numericUpDownMaxErrors").Value + " " + D.Get<NumericUpDown>(d, "numericUpDownMaxNesting").Value + " " + suppress.Checked;
                            bool saved = suppress.Checked;
                            suppress.Checked = true;
                            // The dialog is saved only when the box was not already saved as
                            // checked, so the second start cancels and leaves the file as the
                            // first start left it.
                            D.Click(d, saved ? "buttonCancel" : "buttonSave");
                        });
                        D.Click(form, "preferencesToolStripMenuItem");
                        return values;
                    }
                })).ToArray();

                Assert.Equal(new[] { "5 -1 False", "5 -1 True" }, shown);
            }
        }

        [Fact]
        public void DirectoryGroups_FilterBoxInAutomaticMode_SearchButtonInManualMode()
        {
            using (var sandbox = new SyncSandbox())
            {
                string filtered = D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        // Automatic mode filters the already loaded list as the text changes. Here
                        // "sales" keeps Sales and Sales East, so the match ignores case.
                        D.Get<TextBox>(form, "textBoxDirectoryFilter").Text = "sales";
                        return Items(form, "listBoxDirectoryGroups");
                    }
                });
                // Switches the saved setting to manual search between the two starts by editing
                // the file directly.
                XDocument config = XDocument.Load(sandbox.ConfigFile);
                config.Root.Element("directorySyncConfig").SetAttributeValue("ldapAutoGroupSearch", "false");
                config.Save(sandbox.ConfigFile);
                string searched = D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        // In manual mode nothing is listed until a search runs, as the empty
                        // brackets in the result show.
                        string before = Items(form, "listBoxDirectoryGroups");
                        D.Get<TextBox>(form, "textBoxDirectoryFilter").Text = "eng";
                        D.Click(form, "buttonDirectorySearch");
                        // The search is awaited by waiting for the directory loading picture to
                        // hide, as D.Show does on start.
                        D.Until(() => !D.Get<Control>(form, "pictureBoxDirectoryLoading").Visible);
                        return "[" + before + "] " + Items(form, "listBoxDirectoryGroups");
                    }
                });

                Assert.Equal("Sales, Sales East", filtered);
                Assert.Equal("[] Engineering", searched);
            }
        }

        [Fact]
        public void Mappings_AddRejectsDuplicate_ToggleDelete_ClosePromptSaves()
        {
            using (var sandbox = new SyncSandbox())
            {
                string closed = D.Start(sandbox.ConfigFile, () =>
                {
                    var messages = new StringWriter();
                    // Not in a using block, because form.Close below must go through the close
                    // prompt; IsDisposed then reports that the close finished.
                    var form = D.Show(new FormMainDialog());
                    var grid = D.Get<DataGridView>(form, "dataGridViewMappings");
                    // Adds the same Engineering mapping twice. Only the second attempt raises the
                    // "Already Exists" message box, so the answer is armed only on that pass.
                    for (int i = 0; i < 2; i++)
                    {
                        Select(form, "listBoxDirectoryGroups", "Engineering");
                        Select(form, "listBoxBBGroups", @"Domain1\Engineering");
                        if (i == 1)
                        {
                            D.AnswerMessageBox("OK", messages);
                        }
                        D.Click(form, "buttonCreateGroupMapping");
                        // On the first pass the condition is already true; on the second it waits
                        // until the duplicate message has been logged.
                        D.Until(() => i == 0 || messages.ToString().Length > 0);
                    }
                    // Row 1 is the Engineering mapping just added and row 0 is the starting Sales
                    // mapping, which the reread no longer lists.
                    D.ClickCell(grid, "ColumnNested", 1);
                    D.ClickCell(grid, "ColumnDelete", 0);
                    // Armed before form.Close, whose "Save changes before closing?" prompt is
                    // answered Yes so that the edits reach the file.
                    D.AnswerMessageBox("Yes", messages);
                    form.Close();
                    return messages.ToString().Replace(Environment.NewLine, " ").Trim() + " | " + form.IsDisposed;
                });
                string reread = D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        return Rows(form);
                    }
                });

                Assert.Equal("Mapping: \"LDAP://example.com:389/CN=Engineering,OU=Groups,DC=example,DC=com:Domain1\\Engineering\" Already Exists"
                    + " Save changes before closing? | True", closed);
                Assert.Equal("LDAP://example.com:389/CN=Engineering,OU=Groups,DC=example,DC=com True Domain1 Engineering True", reread);
            }
        }

        [Fact]
        public void Preview_ReportViewShowsItsReport_AndBeforeAnyRunSaysThereIsNone()
        {
            using (var sandbox = new SyncSandbox())
            {
                string[] views = D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        string[] shown = new string[3];
                        // Opened before any run, so the report view's only text box says there is
                        // no report.
                        D.WhenShown<FormReportView>(v => { shown[0] = v.Controls.OfType<TextBox>().Single().Text; v.Close(); });
                        D.Click(form, "reportToolStripMenuItem");
                        // A run that fails (its Reports folder cannot be made) shows its error and leaves the next run free to start.
                        string reports = DirectorySyncController.DataDirectory + @"\Reports";
                        // Created first so that the Move has a directory to set aside even when
                        // none exists yet.
                        Directory.CreateDirectory(reports);
                        Directory.Move(reports, reports + "~");
                        File.WriteAllText(reports, "");
                        var messages = new StringWriter();
                        D.AnswerMessageBox("OK", messages);
                        D.Click(form, "buttonPreview");
                        // Put back straight after the failed run, so the second preview can write
                        // its report.
                        File.Delete(reports);
                        Directory.Move(reports + "~", reports);
                        shown[2] = messages.ToString();
                        D.WhenShown<FormReportView>(v => { shown[1] = v.Controls.OfType<TextBox>().Single().Text; v.Close(); });
                        D.Click(form, "buttonPreview");
                        return shown;
                    }
                });

                Assert.StartsWith("No report", views[0]);
                Assert.StartsWith("Exception running the sync: ", views[2]);
                // The report text is XML. Its mode is PREVIEW and the server state still equals
                // the seed, so a preview leaves the server unchanged.
                XDocument report = XDocument.Parse(views[1]);
                Assert.Equal("PREVIEW", (string)report.Root.Attribute("mode"));
                Assert.Equal("Carol Chen, Erin Evans", SyncSandbox.Users(report, "assignments"));
                Assert.Equal(DirectorySyncControllerTests.SeedState, sandbox.ServerState());
            }
        }

        [Fact]
        public void Execute_WithoutShowReport_ChangesTheServer()
        {
            using (var sandbox = new SyncSandbox())
            {
                int openForms = D.Start(sandbox.ConfigFile, () =>
                {
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        // With the report not shown, no report form opens, so the main form is the
                        // only open form and the count is 1.
                        D.Get<CheckBox>(form, "checkBoxShowReport").Checked = false;
                        D.Click(form, "buttonExecute");
                        return Application.OpenForms.Count;
                    }
                });

                Assert.Equal(1, openForms);
                // Unlike preview, execute writes the group membership changes to the server.
                Assert.StartsWith("Engineering: Carol Chen; Managers: ; Sales: Alice Archer, Carol Chen;", sandbox.ServerState());
            }
        }

        [Fact]
        public void OpenApplicationDataFolder_RunsTheFileBrowser()
        {
            using (var sandbox = new SyncSandbox())
            {
                string error = D.Start(sandbox.ConfigFile, () =>
                {
                    // Puts the stubs/bin folder, reached by going up four levels from the test
                    // base directory, first on PATH, so the file browser started by the menu item
                    // is looked up there.
                    string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/bin"));
                    Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
                    using (var form = D.Show(new FormMainDialog()))
                    {
                        try
                        {
                            D.Click(form, "applicationDataToolStripMenuItem");
                            return null;
                        }
                        catch (Exception e)
                        {
                            // The exception's message is returned as the result, so Assert.Null
                            // shows it if the click fails.
                            return e.Message;
                        }
                    }
                });

                Assert.Null(error);
            }
        }

        /// <summary>
        /// Each grid row becomes its first five cell values joined by spaces, and the rows are
        /// joined by "; ". A null cell value prints as nothing.
        /// </summary>
        private static string Rows(Form form)
        {
            return string.Join("; ", D.Get<DataGridView>(form, "dataGridViewMappings").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.Value))));
        }

        /// <summary>
        /// GetItemText gives each item's text as the list shows it, which is what the assertions
        /// compare against.
        /// </summary>
        private static string Items(Form form, string listBox)
        {
            ListBox list = D.Get<ListBox>(form, listBox);
            return string.Join(", ", list.Items.Cast<object>().Select(list.GetItemText));
        }

        private static void Select(Form form, string listBox, string text)
        {
            ListBox list = D.Get<ListBox>(form, listBox);
            // Selects the first item whose shown text matches. With no match, IndexOf gives -1,
            // which leaves nothing selected.
            list.SelectedIndex = list.Items.Cast<object>().Select(list.GetItemText).ToList().IndexOf(text);
        }
    }
}
