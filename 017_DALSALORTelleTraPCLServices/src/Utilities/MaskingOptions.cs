using System;

namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    /// <summary>
    /// AllowOverflow is 4, a bit of its own, distinct from AllowUnderflow and AllowUnderflowAndAddSpacing.
    /// </summary>
    [Flags]
    public enum MaskingOptions
    {
        /// <summary>The none.</summary>
        None = 0,

        /// <summary>The allow underflow.</summary>
        AllowUnderflow = 1,

        /// <summary>The allow underflow and add spacing.</summary>
        AllowUnderflowAndAddSpacing = 2,

        /// <summary>The allow overflow.</summary>
        AllowOverflow = 4,

    }
}
