namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// A choice among several options (an action sheet); the page sets SelectedOption to the
    /// text of the option the user taps.
    /// </summary>
    public class AwaitingOptionEventArgs : ViewModelActivityEventArgs
    {
        public string Title { get; }

        public string CancelOption { get; }

        public string OtherOption { get; }

        public string[] AvailableOptions { get; }

        public string SelectedOption { get; set; }

        public AwaitingOptionEventArgs(string title, string cancelOption, string otherOption, params string[] availableOptions)
            : base(ViewModelActivityType.AwaitingOption)
        {
            Title = title;
            CancelOption = cancelOption;
            OtherOption = otherOption;
            AvailableOptions = availableOptions;
        }
    }
}
