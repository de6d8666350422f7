/*
 * Reports on Android whether accessibility is switched on, reading AccessibilityManager.IsEnabled
 * on each get, which is true when any accessibility service is active, not only a screen reader;
 * PostNotification has an empty body.
 */
using Android.App;
using Android.Content;
using Android.Views.Accessibility;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using Xamarin.Essentials;
using Environment = System.Environment;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    public class DroidVoiceOverService : IVoiceOverService
    {
        public bool IsVoiceOverEnabled
        {
            get
            {
                AccessibilityManager manager = (AccessibilityManager)Application.Context.GetSystemService(Context.AccessibilityService);
                return manager.IsEnabled;
            }
        }

        public void PostNotification(VoiceOverType voiceOverType, string announcement)
        {            
        }          

        public DroidVoiceOverService()
        {
        }
    }
}
