/*
 * Check box that shows its state only through a docked, zoomed picture box covering the whole
 * control, swapping among four images. Focus handlers record focus in a flag and then call
 * StateChanged, which also runs on every check-state change. StateChanged picks the focus variant
 * of the on or off image unless HideFocus is set.
 */
using Lorlara.FenlaRa.CommonLib.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.UserInterfaceControls.Checkboxes
{
    public class UpsToggleButton : CheckBox
    {
        public bool HideFocus { get; set; }

        private PictureBox pictureBox;

        public UpsToggleButton()
        {
            ThreeState = false;
            pictureBox = new PictureBox
            {
                Dock = DockStyle.Fill,
                SizeMode = PictureBoxSizeMode.Zoom,
                Image = Images.toggle_off
            };

            this.Controls.Add(pictureBox);

            // The picture box covers the control and receives the clicks. The handler focuses the
            // control and then raises its own click, which for a check box toggles Checked and so
            // triggers the image swap.
            pictureBox.Click += (s, e) =>
            {
                this.Focus();
                this.OnClick(e);
            };

            this.LostFocus += LostFocusHandler;
            this.GotFocus += GotFocusHandler;
            CheckStateChanged += StateChanged;
        }

        private bool isFocused;

        private void LostFocusHandler(object sender, System.EventArgs e)
        {
            isFocused = false;
            StateChanged();
        }

        private void GotFocusHandler(object sender, System.EventArgs e)
        {
            isFocused = true;
            StateChanged();
        }

        private void StateChanged(object sender = null, System.EventArgs e = null)
        {
            if (isFocused && !HideFocus)
            {
                pictureBox.Image = Checked ? Images.toggle_on_focus : Images.toggle_off_focus;
                return;
            }
            
            pictureBox.Image = Checked ? Images.toggle_on : Images.toggle_off;
        }
    }
}
