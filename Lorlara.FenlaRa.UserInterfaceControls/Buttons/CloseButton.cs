/*
 * A picture box that shows a fixed icon; each layout pass sets its background to transparent and
 * its size mode to zoom, and the style enabled first is what lets a control accept a transparent
 * back color.
 */
using Lorlara.FenlaRa.CommonLib.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.UserInterfaceControls.Buttons
{
    public class CloseButton : PictureBox
    {
        public CloseButton()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.Image = Images.underline_icon_8;
            Layout += (sender, args) =>
            {
                this.BackColor = Color.Transparent;
                SizeMode = PictureBoxSizeMode.Zoom;
            };
        }
    }
}
