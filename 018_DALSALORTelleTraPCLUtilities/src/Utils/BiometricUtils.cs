using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    public static class BiometricUtils
    {
        /// <summary>
        /// Maps the negative error codes from the iOS biometric prompt to app statuses; any code
        /// not listed, including -5 and positive values, becomes BIOMETRIC_UNKNOWN_ERROR.
        /// </summary>
        public static BiometricStatus GetiOSBiometricErrorCode(int code)
        {
            switch (code)
            {
                // Biometric access failed
                case -2:
                    {
                        return BiometricStatus.BIOMETRIC_AUTH_FAILED;
                    }
                // Session mechanism failed i.e usually happens when touch id is cancelled
                case -3:
                    {
                        return BiometricStatus.BIOMETRIC_SESSION_EXPIRED;
                    }
                // Modal touch id cancelled by user
                case -4:
                    {
                        return BiometricStatus.BIOMETRIC_USER_CANCELLED;
                    }
                // Biometry is locked out
                case -6:
                    {
                        return BiometricStatus.BIOMETRIC_LOCKED_OUT;
                    }
                // Biometry is not enrolled
                case -7:
                    {
                        return BiometricStatus.BIOMETRIC_NOT_ENROLLED;
                    }
                // Biometric authenication unknown
                case -8:
                    {
                        return BiometricStatus.BIOMETRIC_AUTH_UNKNOWN;
                    }
                default:
                    {
                        return BiometricStatus.BIOMETRIC_UNKNOWN_ERROR;
                    }
            }
        }
    }
}
