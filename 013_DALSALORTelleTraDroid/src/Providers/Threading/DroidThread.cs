/*
 * Reports whether the caller is on Android's main UI thread by comparing the current Java thread
 * with the main looper's thread, and returns false when there is no main looper.
 */
using Android.OS;
using Java.Lang;

namespace DALSALOR.TelleTra.Droid.Providers.Threading
{
    public static class DroidThread
    {
        public static bool IsUIThread()
        {
            var mainLooper = Looper.MainLooper;

            if (mainLooper != null)
            {
                var currentThread = Thread.CurrentThread();
                var mainLooperThread = mainLooper.Thread;
                if (currentThread == mainLooperThread)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
