using System.Drawing.Text;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.UserInterfaceControls.Labels
{
    /// <summary>
    /// A label whose text is drawn anti-aliased.
    /// </summary>
    public class AntiAliasingLabel : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            base.OnPaint(e);
        }
    }
}
