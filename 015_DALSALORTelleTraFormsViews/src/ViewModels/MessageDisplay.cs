namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// The text a view model sends with a delivery-change message (MessagingCenter) for the
    /// tracking page to show.
    /// </summary>
    public class MessageDisplay
    {
        public string UserMessage { get; set; }
    }
}
