namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// The view model is done; by default its page pops itself.
    /// </summary>
    public class ViewModelDeactivatedEventArgs : ViewModelActivityEventArgs
    {
        public ViewModelDeactivatedEventArgs() : base(ViewModelActivityType.Deactivated)
        {
        }
    }
}
