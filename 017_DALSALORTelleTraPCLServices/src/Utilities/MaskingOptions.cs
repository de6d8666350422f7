using System;

namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    /// <summary>
    /// AllowOverflow is 3, the bits of AllowUnderflow and AllowUnderflowAndAddSpacing combined, so
    /// those two together read as AllowOverflow.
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
        AllowOverflow = 3,

    }
}
