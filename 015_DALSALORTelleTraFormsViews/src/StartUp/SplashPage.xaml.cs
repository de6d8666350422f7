/*
 * Shows a splash screen: a Lottie animation picked by device type and orientation, then, once that
 * animation finishes, three dots fading in turn as a loading indicator. The constructor sets the
 * view model and picks the animation file; Handle_OnFinish makes the dots visible and starts their
 * endlessly repeating animation.
 */
using System;
using Lottie.Forms;
using DALSALOR.TelleTra.Forms.Views.ViewModels.StartUp;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.StartUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplashPage : BaseView
    {
        SplashViewModel _viewmodel;
        public SplashPage() : base("1.1", false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            Logger.Debug("CTA loaded splash screen");
            InitializeComponent();
            // The same instance is stored in both fields so the page can set IsDotAnimationVisible
            // without a cast.
            ViewModel = _viewmodel = new SplashViewModel();
            ScaleAnimationView();  
        }

        private void ScaleAnimationView()
        {
            // Orientation is read once, at construction. Phones, and tablets reporting neither
            // portrait nor landscape, use the tall file at scale 1.35.
            if (Device.Idiom == TargetIdiom.Tablet && DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait)
            {
                AnimationView.Animation = "DALSALOR_Splash_Screen_960x1278_v3.json";
                AnimationView.Scale = 1;
            }
            else if (Device.Idiom == TargetIdiom.Tablet && DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                AnimationView.Animation = "DALSALOR_Splash_Screen_1278x960_v3.json";
                AnimationView.Scale = 1;
            }
            else
            {
                AnimationView.Animation = "DALSALOR_Splash_Screen_750x1624_v3.json";
                AnimationView.Scale = 1.35;
            }
        }

        private void Handle_OnFinish(object sender, EventArgs e)
        {
            _viewmodel.IsDotAnimationVisible = true;

            RunAnimations();
        }

        void RunAnimations()
        {
            Animation animation = new Animation();
            // Each dot fades from 1 to 0 over a third of the cycle, about 363 ms of 1100. Its
            // finished callback fades it back to 1 over 250 ms.
            animation.Add(0, 0.33, 
                new Animation(alpha => Dot1.Opacity = alpha, 1, 0, Easing.Linear, ()=> Dot1.FadeTo(1, 250, null)));
            animation.Add(0.33, 0.66, 
                new Animation(alpha => Dot2.Opacity = alpha, 1, 0, Easing.Linear, ()=> Dot2.FadeTo(1, 250, null)));
            animation.Add(0.66, 0.99, 
                new Animation(alpha => Dot3.Opacity = alpha, 1, 0, Easing.Linear, ()=> Dot3.FadeTo(1, 250, null)));

            // Ticks every 10 ms. Because the repeat callback always returns true, the 1100 ms
            // cycle restarts forever.
            animation.Commit(this, "loadingIndicatorPulseAnimation", 10, 1100, null, null, () => true);
        }
           
    }
}
