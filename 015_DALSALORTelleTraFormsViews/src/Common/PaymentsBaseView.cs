namespace DALSALOR.TelleTra.Forms.Views.Common
{
    /// <summary>
    /// Base of the pages that take a payment (their view models derive from PaymentsViewModel);
    /// a BaseView whose view model and page are disposed together by default.
    /// </summary>
    public abstract class PaymentsBaseView : BaseView
    {
        protected PaymentsBaseView(bool doInit = false, DisposeOptions disposeOptions = DisposeOptions.OnPoppedOrRemoved |
            DisposeOptions.IncludeBaseViewModel) : base(doInit, disposeOptions)
        {
        }
    }
}
