using Lorlara.FenlaRa.Contracts.Data.MessageNotifications;

namespace Lorlara.FenlaRa.UserInterfaceViewModels.Messages
{
    /// <summary>
    /// Used to show alerts on Ups or Other.
    /// </summary>
    public class UpsNotificationMessage
    {
        /// <summary>
        /// The alert payload to show; it may relate to a UPS or to something else.
        /// </summary>
        public MessageNotification MessageNotification { get; set; }
    }
}
