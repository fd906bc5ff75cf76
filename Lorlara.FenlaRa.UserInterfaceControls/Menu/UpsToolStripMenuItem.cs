/*
 * Gives the navigation drop-down menus their theme colours. Items take the theme's label colour
 * for their text. The colour table supplies a white background, a themed border, no item border
 * and one flat highlight colour.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorlara.FenlaRa.CommonLib.UI;

namespace Lorlara.FenlaRa.UserInterfaceControls.Menu
{
    /// <summary>
    /// An item of the navigation bar's drop-down menus.
    /// </summary>
    public class UpsToolStripMenuItem : ToolStripMenuItem
    {
        public UpsToolStripMenuItem(string text) : base(text)
        {
            ForeColor = LiteTheme.LabelColor;
        }
    }

    /// <summary>
    /// The drop-down menus' colours.
    /// </summary>
    public class MenuColorTable : ProfessionalColorTable
    {
        public override Color ToolStripDropDownBackground => Color.White;
        public override Color MenuBorder => LiteTheme.ComboBoxLineColor;
        public override Color MenuItemBorder => Color.Transparent;
        public override Color MenuItemSelected => Color.FromArgb(230, 242, 250);
        /// <summary>
        /// The gradient begins and ends on the selected colour, so a hovered item is a flat fill
        /// with no gradient.
        /// </summary>
        public override Color MenuItemSelectedGradientBegin => MenuItemSelected;
        public override Color MenuItemSelectedGradientEnd => MenuItemSelected;
    }
}
