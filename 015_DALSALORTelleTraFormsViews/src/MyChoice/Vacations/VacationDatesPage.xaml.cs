/*
 * Builds a page that creates its own view model on construction and reports a screen-view
 * analytics event on appearing.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Vacations;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations;

public partial class VacationDatesPage : BaseView
{
    public VacationDatesPage()
        : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
    {
        InitializeComponent();

        ViewModel = new VacationDatesViewModel();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, so returning to this page reports again.
        ReportAnalytics("onScreenView", "2.3.4.1", null);
    }
}
