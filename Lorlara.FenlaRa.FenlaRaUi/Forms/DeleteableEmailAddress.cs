/*
 * Shows one address in a label that fills the row, beside a 25-pixel delete button, and passes the
 * button's click on to the row's owner, which decides what deleting does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorlara.FenlaRa.UserInterfaceControls.Buttons;
using Lorlara.FenlaRa.UserInterfaceControls.Labels;

namespace Lorlara.FenlaRa.FenlaRaUi.Forms
{
    /// <summary>
    /// One recipient in the notification list, with a button that deletes it.
    /// </summary>
    public class DeleteableEmailAddress : UserControl
    {
        private readonly AntiAliasingLabel _label = new AntiAliasingLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        private readonly CloseButton _deleteButton = new CloseButton { Dock = DockStyle.Right, Width = 25, Cursor = Cursors.Hand };

        public DeleteableEmailAddress()
        {
            Controls.Add(_label);
            // Added after the label, so Windows Forms docks the button to the right edge first and
            // the label fills the space left.
            Controls.Add(_deleteButton);
            _deleteButton.Click += (sender, e) => DeleteClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raised with this row as the sender.</summary>
        public event EventHandler DeleteClicked;

        /// <summary>
        /// Kept only in the label's text; AutoEllipsis shortens long addresses on screen, not the
        /// value read here.
        /// </summary>
        public string EmailAddress
        {
            get => _label.Text;
            set => _label.Text = value;
        }
    }
}
