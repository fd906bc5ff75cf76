/*
 * Link label that, on every layout pass at run time, sets its link and active-link colors to the
 * theme link color and turns underlining off; layouts in the designer leave these properties
 * unchanged.
 */
using Lorlara.FenlaRa.CommonLib.UI;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.UserInterfaceControls.Labels
{
    public class UpsLinkLabel : LinkLabel
    {
        public UpsLinkLabel()
        {
            this.Layout += UpsLinkLabel_Layout;
        }

        private void UpsLinkLabel_Layout(object sender, LayoutEventArgs e)
        {
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !this.DesignMode)
            {
                Initialize();
            }
        }

        private void Initialize()
        {
            ActiveLinkColor = LiteTheme.LinkColor;
            LinkColor = LiteTheme.LinkColor;
            LinkBehavior = LinkBehavior.NeverUnderline;
        }
    }
}
