using System.Drawing.Text;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.UserInterfaceControls.RadioButtons
{
    /// <summary>
    /// A radio button whose text is drawn anti-aliased.
    /// </summary>
    public class UpsRadioButton : RadioButton
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            base.OnPaint(e);
        }
    }
}
