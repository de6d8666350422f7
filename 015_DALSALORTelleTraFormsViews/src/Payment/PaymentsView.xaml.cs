/*
 * A Xamarin.Forms content view whose layout is declared in markup; the class adds no behaviour of
 * its own.
 */
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Payment
{
    public partial class PaymentsView : ContentView
    {
        public PaymentsView()
        {
            // Builds the controls declared in markup, so any code using them must run after this
            // call.
            InitializeComponent();
        }
    }
}
