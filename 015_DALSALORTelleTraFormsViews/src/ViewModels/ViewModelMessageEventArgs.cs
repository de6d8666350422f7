namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// A named message from a view model to its page ("UNLOAD_PAGE", "STACK_CLEANUP", ...).
    /// </summary>
    public class ViewModelMessageEventArgs : ViewModelActivityEventArgs
    {
        public string MessageID { get; }

        public object Data { get; }

        public ViewModelMessageEventArgs(string messageID, object data = null) : base(ViewModelActivityType.Message)
        {
            MessageID = messageID;
            Data = data;
        }
    }
}
