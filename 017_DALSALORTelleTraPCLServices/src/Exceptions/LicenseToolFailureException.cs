/*
 * Exception for a failed license tool, with the three usual constructors; the parameterless one
 * supplies a fixed default message.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services.Exceptions
{
    public class LicenseToolFailureException : Exception
    {
        public LicenseToolFailureException() : base("License Tool Failed") { }
        public LicenseToolFailureException(string message) : base(message) { }
        public LicenseToolFailureException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
