using Android.Media;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Helpers
{
    public static partial class UtilityHelper
    {
        /// <summary>
        /// The device's alert tone for a scan that needs the user's attention.
        /// </summary>
        public static void PlayDeviceAlert()
        {
            ToneGenerator toneGenerator = new ToneGenerator(Stream.Music, 100);
            toneGenerator.StartTone(Tone.CdmaPip, 150);
        }
    }
}
