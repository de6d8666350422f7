/*
 * Flag set: Explicit is none, and both other flags combine to 3.
 */
using System;

namespace DALSALOR.TelleTra.Forms.Views
{
    [Flags]
    public enum DisposeOptions
    {
        Explicit = 0,
        OnPoppedOrRemoved = 1,
        IncludeBaseViewModel = 2,
    }
}
