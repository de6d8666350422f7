/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from its build-time compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Views.OnboardingCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnboardingMyChoiceSignUpScreen : ContentView
    {
        public OnboardingMyChoiceSignUpScreen()
        {
            // Builds the XAML-declared children, so named elements stay null before this call.
            InitializeComponent();
        }
    }
}
