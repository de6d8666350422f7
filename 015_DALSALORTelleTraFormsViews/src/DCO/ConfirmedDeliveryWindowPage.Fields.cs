using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    /// <summary>
    /// The named views the code-built page (InitializeComponent in ConfirmedDeliveryWindowPage.Layout.cs)
    /// assigns, as XAML would declare them.
    /// </summary>
    public partial class ConfirmedDeliveryWindowPage
    {
        private Label estimated_delivery_date;
        private Label estimatedDeliveryDate;
        private Button submit;
    }
}
