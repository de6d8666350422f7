using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.OnboardingCards
{
    public partial class OnboardingCardsViewModel
    {
        /// <summary>
        /// Backing field of GridBackgroundColor.
        /// </summary>
        private Color gridBackgroundColor;
    }
}
