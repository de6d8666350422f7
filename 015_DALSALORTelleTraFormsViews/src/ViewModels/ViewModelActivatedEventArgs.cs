namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// A view model asks its page to show another view model (Instance), e.g. a sign-in web view.
    /// </summary>
    public class ViewModelActivatedEventArgs : ViewModelActivityEventArgs
    {
        public BaseViewModel Instance { get; }

        public ViewModelActivatedEventArgs(BaseViewModel instance) : base(ViewModelActivityType.Activated)
        {
            Instance = instance;
        }
    }
}
