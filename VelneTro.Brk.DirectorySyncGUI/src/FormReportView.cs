/*
 * Shows the report file named by the controller's LastReportFile as read-only, unwrapped
 * monospaced text, or a notice when there is no path or the file is missing. The file is read
 * once, in the constructor, so a report written later appears only in a newly opened window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using VelneTro.Brk.DirectorySyncLib;

namespace VelneTro.Brk.DirectorySyncGUI
{
  /// <summary>
  /// View > Report, and the view after a run with "Show Report": the XML report of the last run
  /// (controller.LastReportFile), read-only.
  /// </summary>
  public class FormReportView : Form
  {
    private readonly TextBox textBoxReport = new TextBox();

    public FormReportView(DirectorySyncController controller)
    {
      Button buttonClose = new Button();

      textBoxReport.Dock = DockStyle.Fill;
      textBoxReport.Font = new Font(FontFamily.GenericMonospace, 9F);
      textBoxReport.Multiline = true;
      textBoxReport.Name = "textBoxReport";
      textBoxReport.ReadOnly = true;
      textBoxReport.ScrollBars = ScrollBars.Both;
      textBoxReport.WordWrap = false;
      buttonClose.DialogResult = DialogResult.OK;
      buttonClose.Dock = DockStyle.Bottom;
      buttonClose.Text = "Close";

      CancelButton = buttonClose;
      ClientSize = new Size(700, 500);
      // Docking works from the last-added control back, so the button takes the bottom strip first
      // and the text box fills what is left; in the other order the button would cover the text.
      Controls.Add(textBoxReport);
      Controls.Add(buttonClose);
      StartPosition = FormStartPosition.CenterParent;

      string reportFile = controller.LastReportFile;
      if (string.IsNullOrEmpty(reportFile) || !File.Exists(reportFile))
      {
        Text = "Report";
        textBoxReport.Text = "No report to show. Run Preview or Execute to create one.";
      }
      else
      {
        Text = "Report - " + reportFile;
        textBoxReport.Text = File.ReadAllText(reportFile);
        // Setting a selection here stops the box from selecting all its text when it first takes
        // focus, and leaves the caret at the top.
        textBoxReport.Select(0, 0);
      }
    }
  }
}
