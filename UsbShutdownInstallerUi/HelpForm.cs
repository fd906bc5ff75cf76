/*
 * Builds a fixed-size dialog that lists setup's command-line options, one resource string per
 * line, above a single close button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace UsbShutdownInstallerUi
{
    /// <summary>
    /// The command-line options of setup, shown for /?.
    /// </summary>
    public class HelpForm : Form
    {
        public HelpForm()
        {
            Text = InstallerResources.HelpScreen_Title;
            ClientSize = new Size(620, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;

            // DialogResult OK makes a click close the form when it is shown with ShowDialog, so
            // the button needs no Click handler; AcceptButton below lets Enter do the same.
            var close = new Button { Text = InstallerResources.InstallerForm_Close, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 32 };
            // The Fill label is added first so that WinForms, which docks later-added controls
            // first, gives the bottom strip to the button and fills only the space left above it.
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Text = string.Join("\n", InstallerResources.HelpScreen_Net1, InstallerResources.HelpScreen_C1, InstallerResources.HelpScreen_P1,
                    InstallerResources.HelpScreen_Net2, InstallerResources.HelpScreen_C2, InstallerResources.HelpScreen_P2, InstallerResources.HelpScreen_Master,
                    InstallerResources.HelpScreen_Culture, InstallerResources.HelpScreen_Quiet, InstallerResources.HelpScreen_Uninstall, InstallerResources.HelpScreen_Help)
            });
            Controls.Add(close);
            AcceptButton = close;
        }
    }
}
