/*
 * Xamarin.Forms content view whose whole layout is loaded from its XAML markup.
 */
namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    public partial class ReactivateEnrollmentView : global::Xamarin.Forms.ContentView {
        
        public ReactivateEnrollmentView() {
            // Named XAML controls are null until this runs.
            InitializeComponent();
        }
    }
}
