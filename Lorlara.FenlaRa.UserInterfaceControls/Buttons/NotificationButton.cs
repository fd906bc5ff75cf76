/*
 * Declares event arguments carrying which tab icon was selected, and the enum of tab icons they
 * can name, from the home view through to the about view.
 */
using Lorlara.FenlaRa.CommonLib.UI;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.UserInterfaceControls.Buttons
{
    public class NotificationButtonSelectedEvent : EventArgs
    {
        public TabIcons SelectedTabIcon { get; set; }
    }

    public enum TabIcons
    {
        Home,
        NotificationSettings,
        Settings,
        SettingsUpsSettings,
        SettingsShutdownConditions,
        ScheduledShutdown,
        Logs,
        About
    }
}
