/*
 * A Xamarin.Forms content view whose layout is declared in its paired XAML file.
 */
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment
{
    public partial class SoonToExpireEnrollmentView : ContentView
    {
        public SoonToExpireEnrollmentView()
        {
            // Builds the XAML-declared elements; code touching named elements must run after this
            // call.
            InitializeComponent();
        }
    }
}
