namespace Lorlara.FenlaRa.Contracts.Data.MessageNotifications
{
    /// <summary>
    /// An alert to show to the user.
    /// </summary>
    public class MessageNotification
    {
        public enum NotificationLevel
        {
            Information,
            Warning,
            Critical
        }

        public NotificationLevel Level { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
    }
}
