using DALSALOR.TelleTra.Forms.Common.UserControls;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations
{
    /// <summary>
    /// The named views the code-built page (InitializeComponent in VacationSettingsPage.Layout.cs) assigns,
    /// as XAML would declare them.
    /// </summary>
    public partial class VacationSettingsPage
    {
        private VacationSettingsPage vacationSettingsPage;
        private Label SelectVacationDates;
        private BindableRadioGroup radioBtnGroup;
        private Button locationLinkVisible;
        private Button removeBtn;
        private Button Save;
    }
}
