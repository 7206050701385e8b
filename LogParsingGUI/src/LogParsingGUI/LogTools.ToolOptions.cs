/*
 * Handles the option controls of the log tools form: check boxes, text boxes, browse buttons and
 * link labels either set the shared ConfigChange flag and enable RunButton, or hand the control to
 * class helpers such as User_uChange, ReqTextBoxChange, FileBrowse, FolderBrowse,
 * FoldertextChanged, LinkClicked and ClearConfig. Input-file browse handlers write a path back
 * only when FileBrowse returns a non-empty string. The calendar folder browse handlers assign
 * whatever FolderBrowse returns. The UAC menu item recomputes defaultPath, resets default entries
 * on both tab controls, then rechecks every folder text box.
 */
namespace LogParsingGUI {
	using System;
	using System.IO;
	using System.Windows.Forms;

	public partial class LogTools : Form {
		/// <summary>
		/// Checking the all option sets ConfigChange and enables Run; unchecking it leaves
		/// RunButton in whatever state it already had.
		/// </summary>
		private void Usage_all_CheckedChanged(object sender, System.EventArgs e) {
			ConfigChange = true;
			if (Usage_all.Checked) {
				RunButton.Enabled = true;
			}
		}

		/// <summary>
		/// Passes null for the third argument because this option has no browse button, unlike the
		/// matching input option.
		/// </summary>
		private void Usage_u_CheckedChanged(object sender, System.EventArgs e) {
		    User_uChange(Usage_u, Usage_uVal, null);
		}

		private void Usage_uVal_TextChanged(object sender, System.EventArgs e) {
			ReqTextBoxChange("Usage", Usage_uVal);
		}

		private void Usage_input_CheckedChanged(object sender, System.EventArgs e) {
			User_uChange(Usage_input, Usage_inputVal, Usage_inputBrowse);
		}

		private void Usage_inputVal_TextChanged(object sender, System.EventArgs e) {
			ReqTextBoxChange("Usage", Usage_inputVal);
		}

		/// <summary>
		/// Unlike Usage and HistStats, Run is enabled here only when msg.getExchangeSelect() also
		/// returns true.
		/// </summary>
		private void Delayed_all_CheckedChanged(object sender, System.EventArgs e) {
			ConfigChange = true;
			if (Delayed_all.Checked && msg.getExchangeSelect()) {
				RunButton.Enabled = true;
			}
		}

		private void Delayed_u_CheckedChanged(object sender, System.EventArgs e) {
			User_uChange(Delayed_u, Delayed_uVal, null);
		}

		private void Delayed_uVal_TextChanged(object sender, System.EventArgs e) {
			ReqTextBoxChange("Delayed", Delayed_uVal);
		}

		private void Delayed_input_CheckedChanged(object sender, System.EventArgs e) {
			User_uChange(Delayed_input, Delayed_inputVal, Delayed_inputBrowse);
		}

		private void Delayed_inputVal_TextChanged(object sender, System.EventArgs e) {
			ReqTextBoxChange("Delayed", Delayed_inputVal);
		}

		private void HistStats_uVal_TextChanged(object sender, System.EventArgs e) {
			ReqTextBoxChange("HistStats", HistStats_uVal);
		}

		private void HistStats_inputVal_TextChanged(object sender, System.EventArgs e) {
			ReqTextBoxChange("HistStats", HistStats_inputVal);
		}

		private void HistStats_all_CheckedChanged(object sender, System.EventArgs e) {
			ConfigChange = true;
			if (HistStats_all.Checked) {
				RunButton.Enabled = true;
			}
		}

		private void HistStats_u_CheckedChanged(object sender, System.EventArgs e) {
			User_uChange(HistStats_u, HistStats_uVal, null);
		}

		private void HistStats_input_CheckedChanged(object sender, System.EventArgs e) {
			User_uChange(HistStats_input, HistStats_inputVal, HistStats_inputBrowse);
		}

		private void MsgFlow_all_CheckedChanged(object sender, System.EventArgs e) {
			ConfigChange = true;
			if (MsgFlow_all.Checked) {
				RunButton.Enabled = true;
			}
		}

		/// <summary>
		/// An empty result from FileBrowse keeps the current text. A non-empty path replaces it,
		/// which raises HistStats_inputVal_TextChanged and so ReqTextBoxChange.
		/// </summary>
		private void HistStats_inputBrowse_Click_1(object sender, System.EventArgs e) {
			string path = FileBrowse();
			if (path != "") {
				HistStats_inputVal.Text = path;
			}
		}

		private void Delayed_inputBrowse_Click(object sender, System.EventArgs e) {
			string path = FileBrowse();
			if (path != "") {
				Delayed_inputVal.Text = path;
			}
		}

		private void Usage_inputBrowse_Click_1(object sender, System.EventArgs e) {
			string path = FileBrowse();
			if (path != "") {
				Usage_inputVal.Text = path;
			}
		}

		private void MsgPending_inputBrowse_Click(object sender, System.EventArgs e) {
			string path = FileBrowse();
			if (path != "") {
				MsgPending_inputVal.Text = path;
			}
		}

		private void MapiCdo_inputBrowse_Click_1(object sender, System.EventArgs e) {
			string path = FileBrowse();
			if (path != "") {
				MapiCdo_inputVal.Text = path;
			}
		}

		/// <summary>
		/// These three date picker handlers only flag the configuration as changed and enable
		/// nothing.
		/// </summary>
		private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e) {
			ConfigChange = true;
		}

		private void dateTimePicker1_ValueChanged_1(object sender, System.EventArgs e) {
			ConfigChange = true;
		}

		private void dateTimePicker1_ValueChanged_2(object sender, System.EventArgs e) {
			ConfigChange = true;
		}

		private void clearConsoleItem_Click(object sender, System.EventArgs e) {
			consoleBox.Text = "";
		}

		
		/// <summary>
		/// The result is assigned without the empty check used by the file browse handlers, so an
		/// empty return clears the box.
		/// </summary>
		private void CalParseLBrowse_Click(object sender, System.EventArgs e) {
			string path = FolderBrowse(CalParse_L);

			CalParse_L.Text = path;
		}
		private void CalParse_OL_TextChanged(object sender, System.EventArgs e) {
			FoldertextChanged(CalParse_OL);
		}
		private void CalDiffLBrowse_Click(object sender, System.EventArgs e) {
			string path = FolderBrowse(CalDiff_L);

			CalDiff_L.Text = path;
		}
		/// <summary>
		/// Adds the Calendar page to ToolsTabs only when Currtab is not already "Calendar", then
		/// passes the name and page to ToolNameCheck.
		/// </summary>
		private void CalSync_Click(object sender, System.EventArgs e) {
			if (Currtab != "Calendar") {
				ToolsTabs.Controls.Add(Calendar);
				ToolNameCheck("Calendar", Calendar);
			}
		}
		private void CalDiff_L_TextChanged(object sender, System.EventArgs e) {
			FoldertextChanged(CalDiff_L);
		}
		private void CalParse_L_TextChanged(object sender, System.EventArgs e) {
			FoldertextChanged(CalParse_L);
		}
		private void CalParseOLBrowse_Click(object sender, System.EventArgs e) {
			string path = FolderBrowse(CalParse_OL);

			CalParse_OL.Text = path;
		}
		private void button1_Click_1(object sender, System.EventArgs e) {
			ClearConfig(CalParse); 
		
		}
		private void CalDiffClear_Click(object sender, System.EventArgs e) {
			ClearConfig(CalDiff);
		}
		/// <summary>
		/// Reads the text box at click time, so the link opens whatever path is currently typed,
		/// not the last browsed one.
		/// </summary>
		private void CalDiffInLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string path = CalDiff_L.Text;
			LinkClicked(path);
		}
		private void CalParseInLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string path = CalParse_L.Text;
			LinkClicked(path);
		}
		private void CalParseOutLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string path = CalParse_OL.Text;
			LinkClicked(path);
		}
		private void CalDiffOutLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string path = CalDiff_OL.Text;
			LinkClicked(path);
		}
		private void CalDiffOLBrowse_Click(object sender, System.EventArgs e) {
			string path = FolderBrowse(CalDiff_OL);

			CalDiff_OL.Text = path;
		}
		private void CalDiff_OL_TextChanged(object sender, System.EventArgs e) {
			FoldertextChanged(CalDiff_OL);
		}

		/// <summary>
		/// Recomputes defaultPath from the menu item's checked state, then calls defaultEntries on
		/// both tab controls before rechecking folder boxes with FoldertextChanged.
		/// </summary>
		private void useUACPathsItem_Click(object sender, System.EventArgs e) {
			resolveDefaultUACPath();
			defaultEntries(ToolsTabs);
			defaultEntries(tempTabControl);
			// Only direct children of CurrTabCtrl are scanned. The suffix test matches names such
			// as CalParse_L and CalParse_OL.
			foreach (Control c in CurrTabCtrl.Controls) {
				if (c is TextBox) {
					if (c.Name.EndsWith("_OL") || c.Name.EndsWith("_L")) {
						FoldertextChanged(c as TextBox);
					}
				}
			}
			// The four calendar folder boxes are passed explicitly, in addition to any the loops
			// find.
			FoldertextChanged(CalParse_L);
			FoldertextChanged(CalParse_OL);
			FoldertextChanged(CalDiff_L);
			FoldertextChanged(CalDiff_OL);
			// Goes one level into each tab page of tempTabControl, so text boxes nested inside a
			// panel or group box on a page are not reached.
			foreach (TabPage tp in tempTabControl.Controls) {
				foreach (Control c in tp.Controls) {
					if (c is TextBox) {
						if (c.Name.EndsWith("_OL") || c.Name.EndsWith("_L")) {
							FoldertextChanged(c as TextBox);
						}
					}
				}
			}
		}

		/// <summary>
		/// When checked, defaultPath becomes a fixed subfolder under the per-user roaming
		/// application data folder. Otherwise it is the process's current directory, which depends
		/// on how the program was started.
		/// </summary>
		private void resolveDefaultUACPath() {
			if (useUACPathsItem.Checked) {
				string uppath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
				defaultPath = uppath + @"\ZalroLia\AMT";
			} else {
				defaultPath = Directory.GetCurrentDirectory();
			}
		}

		/// <summary>
		/// Read-only access; defaultPath changes only through resolveDefaultUACPath here.
		/// </summary>
		public string DefaultPath {
			get {
				return defaultPath;
			}
		}

		/// <summary>
		/// The format list's enabled state follows the check box, and ConfigChange is set in both
		/// cases.
		/// </summary>
		private void MsgFlow_dateformatCheck_CheckedChanged(object sender, System.EventArgs e) {
			if (MsgFlow_dateformatCheck.Checked) {
				MsgFlow_dateformat.Enabled = true;
			}
			if (!MsgFlow_dateformatCheck.Checked) {
				MsgFlow_dateformat.Enabled = false;
			}
			ConfigChange = true;
		}
		private void MsgFlow_dateformat_SelectedIndexChanged(object sender, System.EventArgs e) {
			ConfigChange = true;
		}

		/// <summary>
		/// Follows the WinForms dispose pattern: components is disposed only when disposing is
		/// true, and the base class is always called.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
