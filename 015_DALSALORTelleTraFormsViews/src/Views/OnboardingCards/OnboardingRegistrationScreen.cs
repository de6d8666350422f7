/*
 * Shows a centred heading and instruction from resource text, stacked and centred vertically,
 * styled from app-wide resources when they exist.
 */
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Views.OnboardingCards
{
    /// <summary>
    /// The first onboarding card: signing in or registering a DALSALOR ID (the card's buttons
    /// are on OnboardingCardsView).
    /// </summary>
    public class OnboardingRegistrationScreen : ContentView
    {
        public OnboardingRegistrationScreen()
        {
            var header = new Label
            {
                Text = AppStringResources.login_or_register,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(34, 10)
            };
            var instruction = new Label
            {
                Text = AppStringResources.upsid_signup_instruction,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(34, 0)
            };
            // Application.Current is null when no app object exists, for instance when the view is
            // built on its own. In that case, or when a key is missing, the labels keep their
            // default look instead of throwing.
            if (Application.Current?.Resources != null)
            {
                if (Application.Current.Resources.TryGetValue("MainTextHeader", out var headerStyle))
                {
                    // "as Style" gives null for a non-Style entry, which clears the style rather
                    // than throwing.
                    header.Style = headerStyle as Style;
                }
                if (Application.Current.Resources.TryGetValue("PrimaryTextBlack", out var textStyle))
                {
                    instruction.Style = textStyle as Style;
                }
            }

            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children = { header, instruction }
            };
        }
    }
}
