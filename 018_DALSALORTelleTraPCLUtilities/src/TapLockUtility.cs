/*
 * Holds one process-wide busy flag: AcquireTapLock sets it under a lock and returns true only when
 * it was clear and the app is not offline; ReleaseTapLock clears it.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.PCL.Utilities
{
    public static class TapLockUtility
    {
        private static bool Locked { get; set; }

        private static object threadSafeLock = new object();

        public static bool AcquireTapLock()
        {
            lock (threadSafeLock)
            {
                if (Locked || AppValues.AppInOfflineMode)
                    return false;

                Locked = true;
                return true;
            }
        }

        public static void ReleaseTapLock() => Locked = false;
    }
}
