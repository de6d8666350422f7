namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// A message for the user; the page's notifier shows it (a one-button alert by default).
    /// </summary>
    public class NotificationEventArgs : ViewModelActivityEventArgs
    {
        public string Title { get; }

        public string Message { get; }

        public NotificationType Type { get; }

        public object Data { get; }

        public NotificationEventArgs(string title, string message, NotificationType type, object data = null)
            : base(ViewModelActivityType.NotificationCreated)
        {
            Title = title;
            Message = message;
            Type = type;
            Data = data;
        }
    }
}
