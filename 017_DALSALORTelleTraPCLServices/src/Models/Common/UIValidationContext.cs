using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// A bit-flag enum, so values can be combined, for example Edit | Focused = 6. The byte base
    /// type means at most eight flags fit.
    /// </summary>
    [Flags]
    public enum UIValidationContext : byte
    {
        None = 0,
        Other = 1,
        Edit = 2,
        Focused = 4,
        UnFocused = 8,
        Ready = 16
    }
}
