/*
 * Runs a small modal dialog where the user sets default input and output folders for the LogTools
 * owner form. A folder box shown in the InactiveCaption colour holds the owner's DefaultPath as a
 * placeholder rather than a real choice, and the getters report such a box as empty. showWin
 * snapshots both boxes and converts placeholders before showing the dialog; Cancel restores that
 * snapshot, while OK keeps the edits. Every text change sets a flag the caller reads and resets
 * through GetChange and SetChange. The link labels open the shown folder, or DefaultPath, in
 * Explorer on a background thread, and the browse buttons pick a folder with a folder dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace LogParsingGUI
{
    public class DefaultFolders : Form
    {
        private System.ComponentModel.IContainer components;
        private LinkLabel inLink;
        private LinkLabel outLink;
        private TextBox InputFolder;
        private TextBox OutputFolder;
        private Button inBrowse;
        private Button outBrowse;
        private Button okButton;
        private ToolTip Tooltip;
        /// <summary>
        /// Set by both TextChanged handlers, so programmatic assignments such as setInText,
        /// browsing, Cancel's restore or showWin's placeholder swap also count as a change; it is
        /// cleared only through SetChange.
        /// </summary>
        private bool change;
        private Button cancelButton;
        private LogTools parentForm;

        private MsgBubble msgb = new MsgBubble();
        /// <summary>
        /// Snapshot of the box texts taken by showWin, with placeholder boxes stored as "", and
        /// written back by the Cancel handler.
        /// </summary>
        private string inText = "", outText = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultFolders));
            inLink = new LinkLabel();
            outLink = new LinkLabel();
            InputFolder = new TextBox();
            OutputFolder = new TextBox();
            inBrowse = new Button();
            outBrowse = new Button();
            okButton = new Button();
            Tooltip = new ToolTip(components);
            cancelButton = new Button();
            SuspendLayout();
            // 
            // inLink
            // 
            inLink.AutoSize = true;
            inLink.Location = new System.Drawing.Point(12, 23);
            inLink.Name = "inLink";
            inLink.Size = new System.Drawing.Size(66, 13);
            inLink.TabIndex = 0;
            inLink.TabStop = true;
            inLink.Text = "Input Folder:";
            inLink.LinkClicked += new LinkLabelLinkClickedEventHandler(inLink_LinkClicked);
            // 
            // outLink
            // 
            outLink.AutoSize = true;
            outLink.Location = new System.Drawing.Point(12, 68);
            outLink.Name = "outLink";
            outLink.Size = new System.Drawing.Size(74, 13);
            outLink.TabIndex = 1;
            outLink.TabStop = true;
            outLink.Text = "Output Folder:";
            outLink.LinkClicked += new LinkLabelLinkClickedEventHandler(outLink_LinkClicked);
            // 
            // InputFolder
            // 
            InputFolder.Location = new System.Drawing.Point(90, 20);
            InputFolder.Name = "InputFolder";
            InputFolder.Size = new System.Drawing.Size(403, 20);
            InputFolder.TabIndex = 2;
            InputFolder.TextChanged += new EventHandler(InputFolder_TextChanged);
            InputFolder.MouseDoubleClick += new MouseEventHandler(InputFolder_MouseDoubleClick);
            InputFolder.MouseClick += new MouseEventHandler(InputFolder_MouseClick);
            // 
            // OutputFolder
            // 
            OutputFolder.Location = new System.Drawing.Point(90, 65);
            OutputFolder.Name = "OutputFolder";
            OutputFolder.Size = new System.Drawing.Size(403, 20);
            OutputFolder.TabIndex = 3;
            OutputFolder.TextChanged += new EventHandler(OutputFolder_TextChanged);
            OutputFolder.MouseDoubleClick += new MouseEventHandler(OutputFolder_MouseDoubleClick);
            OutputFolder.MouseClick += new MouseEventHandler(OutputFolder_MouseClick);
            // 
            // inBrowse
            // 
            inBrowse.Location = new System.Drawing.Point(502, 18);
            inBrowse.Name = "inBrowse";
            inBrowse.Size = new System.Drawing.Size(33, 23);
            inBrowse.TabIndex = 4;
            inBrowse.Text = "...";
            inBrowse.UseVisualStyleBackColor = true;
            inBrowse.Click += new EventHandler(inBrowse_Click);
            // 
            // outBrowse
            // 
            outBrowse.Location = new System.Drawing.Point(502, 63);
            outBrowse.Name = "outBrowse";
            outBrowse.Size = new System.Drawing.Size(33, 23);
            outBrowse.TabIndex = 5;
            outBrowse.Text = "...";
            outBrowse.UseVisualStyleBackColor = true;
            outBrowse.Click += new EventHandler(outBrowse_Click);
            // 
            // okButton
            // 
            okButton.Location = new System.Drawing.Point(412, 103);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(54, 23);
            okButton.TabIndex = 6;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(okButton_Click);
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(481, 103);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(54, 23);
            cancelButton.TabIndex = 7;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(cancelButton_Click);
            // 
            // DefaultFolders
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(552, 134);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(outBrowse);
            Controls.Add(inBrowse);
            Controls.Add(OutputFolder);
            Controls.Add(InputFolder);
            Controls.Add(outLink);
            Controls.Add(inLink);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "DefaultFolders";
            Text = "Default Folders";
            ResumeLayout(false);
            PerformLayout();
        }

        public DefaultFolders(Form form)
        {
            InitializeComponent();
            // Makes OK end a modal ShowDialog with DialogResult.OK, matching the Cancel result set
            // in InitializeComponent.
            okButton.DialogResult = DialogResult.OK;
            Tooltip.SetToolTip(inLink, msgb.GetParamMsg("InLink"));
            Tooltip.SetToolTip(outLink, msgb.GetParamMsg("OutLink"));
            // The cast throws InvalidCastException unless the owner is a LogTools; its DefaultPath
            // serves as the placeholder and fallback folder.
            parentForm = (LogTools)form;
        }
        /// <summary>
        /// Thread entry point, so the path arrives as object; it runs explorer with the path in
        /// quotes and blocks its own thread until Explorer exits, writing any failure's stack trace
        /// to the console.
        /// </summary>
        private void ExecuteCommandSync(object command)
        {
            try
            {
                ProcessStartInfo procStartInfo = new ProcessStartInfo("explorer", "\"" + command + "\"");
                procStartInfo.RedirectStandardOutput = true;
                procStartInfo.UseShellExecute = false;
                procStartInfo.CreateNoWindow = true;
                Process proc = new Process();
                proc.StartInfo = procStartInfo;
                proc.Start();
                proc.WaitForExit();
                proc.Dispose();
            }
            catch (Exception objException)
            {
                Console.WriteLine(objException.StackTrace);
            }
        }
        /// <summary>
        /// An empty box opens DefaultPath instead. Running Explorer on a background thread keeps
        /// the dialog responsive while ExecuteCommandSync waits, and does not hold the application
        /// open at exit.
        /// </summary>
        private void LinkClick(string pathname)
        {
            if (pathname == "")
                pathname = parentForm.DefaultPath;

            try
            {
                Thread explorerThread = new Thread(new ParameterizedThreadStart(ExecuteCommandSync));
                explorerThread.IsBackground = true; 
                explorerThread.Priority = ThreadPriority.AboveNormal; 
                explorerThread.Start(pathname);
            }
            catch (System.Threading.ThreadStartException e){
                Console.WriteLine(e.StackTrace);
            }
            catch (System.Threading.ThreadAbortException e){
                Console.WriteLine(e.StackTrace);
            }
            catch (Exception e){
                Console.WriteLine(e.StackTrace);
            }
        }
        private void inLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(InputFolder.Text);
        }
        private void outLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClick(OutputFolder.Text);
        }
        private void inBrowse_Click(object sender, EventArgs e)
        {
            InputFolder.Text = FolderBrowse(InputFolder);
        }
        private void outBrowse_Click(object sender, EventArgs e)
        {
            OutputFolder.Text = FolderBrowse(OutputFolder);
        }
        /// <summary>
        /// Returns the chosen folder, or the box's current text when the dialog is not confirmed
        /// with OK, so a cancelled browse leaves the box unchanged. If the box names an existing
        /// folder, the dialog starts there, or on the first subfolder returned by the "*." search
        /// when there is one.
        /// </summary>
        private string FolderBrowse(Control ctrl)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            if (Directory.Exists(ctrl.Text))
            {
                fb.SelectedPath = ctrl.Text;
                // Select first dir of the specified dir
                if (ctrl.Text != "")
                {
                    string[] dirNames = Directory.GetDirectories(ctrl.Text, "*.", SearchOption.TopDirectoryOnly);
                    if (dirNames.Length > 0)
                        fb.SelectedPath = dirNames[0];
                }
            }
            DialogResult result = fb.ShowDialog();
            fb.Dispose();
            if (result == DialogResult.OK)
                return fb.SelectedPath;
            return ctrl.Text;
        }
        private void OutputFolder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(OutputFolder);
        }
        private void InputFolder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FolderDoubleClick(InputFolder);
        }
        /// <summary>
        /// Fills an empty box with DefaultPath in the placeholder colour; a box holding any text is
        /// left alone.
        /// </summary>
        private void FolderDoubleClick(Control ctrl)
        {
            if (ctrl.Text == "")
            {
                ctrl.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                ctrl.Text = parentForm.DefaultPath;
            }
        }
        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void InputFolder_TextChanged(object sender, EventArgs e)
        {
            TextChange(InputFolder);
            change = true;
        }
        /// <summary>
        /// Turns a placeholder box back to normal text once its content differs from DefaultPath,
        /// for example after browsing to another folder; a grey box still equal to DefaultPath
        /// stays a placeholder.
        /// </summary>
        private void TextChange(TextBox box)
        {
            if (box.ForeColor == System.Drawing.SystemColors.InactiveCaption
                && box.Text != parentForm.DefaultPath)
                box.ForeColor = System.Drawing.SystemColors.WindowText;
        }
        private void InputFolder_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(InputFolder);
        }
        private void OutputFolder_MouseClick(object sender, MouseEventArgs e)
        {
            FolderMouseClick(OutputFolder);
        }
        /// <summary>
        /// Clicking a placeholder clears it and switches to the normal colour so typing starts in
        /// an empty box; the cast assumes the control is a TextBox.
        /// </summary>
        private void FolderMouseClick(Control ctrl)
        {
            if (ctrl.ForeColor == System.Drawing.SystemColors.InactiveCaption)
            {
                ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
                (ctrl as TextBox).Clear();
            }
        }
        private void OutputFolder_TextChanged(object sender, EventArgs e)
        {
            TextChange(OutputFolder);
            change = true;
        }
        /// <summary>
        /// Placeholder boxes are snapshotted as "" and reset to the current DefaultPath, which
        /// keeps them grey because TextChange only recolours text that differs from DefaultPath;
        /// then the dialog is shown modally.
        /// </summary>
        public DialogResult showWin() 
        {
            inText = InputFolder.Text;
            outText = OutputFolder.Text;
            if (InputFolder.ForeColor == System.Drawing.SystemColors.InactiveCaption)
            {
                inText = "";
                InputFolder.Text = parentForm.DefaultPath;
            }
            if (OutputFolder.ForeColor == System.Drawing.SystemColors.InactiveCaption)
            {
                outText = "";
                OutputFolder.Text = parentForm.DefaultPath;
            }
            return ShowDialog(); 
        }
        public bool GetChange() { return change; }
        public void SetChange(bool val) { change = val; }
        /// <summary>
        /// Returns "" for a placeholder box, so callers get an empty string rather than the
        /// DefaultPath it displays.
        /// </summary>
        public string getInText()
        {
            if (InputFolder.ForeColor == System.Drawing.SystemColors.WindowText)
                return InputFolder.Text;
            return "";
        }
        /// <summary>
        /// Sets only the text, leaving the colour as it is; the TextChanged handler sets change.
        /// </summary>
        public void setInText(string text) { InputFolder.Text = text; }
        public string getOutText() 
        {
            if (OutputFolder.ForeColor == System.Drawing.SystemColors.WindowText)
                return OutputFolder.Text;
            return ""; 
        }
        public void setOutText(string text) { OutputFolder.Text = text; }

        /// <summary>
        /// Restores the showWin snapshot; a restored "" becomes a DefaultPath placeholder again
        /// through FolderDoubleClick, and the button's Cancel DialogResult then closes the dialog.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            InputFolder.Text = inText;
            OutputFolder.Text = outText;
            FolderDoubleClick(InputFolder);
            FolderDoubleClick(OutputFolder);
        }
    }
}
