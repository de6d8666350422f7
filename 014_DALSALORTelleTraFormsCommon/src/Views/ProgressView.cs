using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Views
{
    /// <summary>
    /// Page shown over the app while a long operation runs: a running activity indicator and an
    /// optional message.
    /// </summary>
    public class ProgressView : ContentPage
    {
        public ProgressView()
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.4);
            Content = new ActivityIndicator
            {
                IsRunning = true,
                Color = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
        }
    }
}
