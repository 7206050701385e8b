/*
 * A fixed dialog, centred on its owner and kept off the taskbar, built wholly in the constructor.
 * It shows Application.ProductName and ProductVersion, both read from the running program's
 * assembly attributes, and OK, Enter or Escape closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelneTro.Brk.DirectorySyncGUI
{
  /// <summary>
  /// Help > About: the product name and version.
  /// </summary>
  public class AboutBox : Form
  {
    public AboutBox()
    {
      Label labelProductName = new Label();
      Label labelVersion = new Label();
      Button buttonOk = new Button();

      labelProductName.AutoSize = true;
      labelProductName.Location = new Point(12, 15);
      labelProductName.Text = Application.ProductName;
      labelVersion.AutoSize = true;
      labelVersion.Location = new Point(12, 40);
      labelVersion.Text = "Version " + Application.ProductVersion;
      buttonOk.DialogResult = DialogResult.OK;
      // A Button is 75 pixels wide by default, so at x 217 it ends at 292, leaving 12 pixels to
      // the 304-pixel edge, the same margin the labels keep on the left.
      buttonOk.Location = new Point(217, 70);
      buttonOk.Text = "OK";

      AcceptButton = buttonOk;
      CancelButton = buttonOk;
      ClientSize = new Size(304, 105);
      Controls.AddRange(new Control[] { labelProductName, labelVersion, buttonOk });
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "About " + Application.ProductName;
    }
  }
}
