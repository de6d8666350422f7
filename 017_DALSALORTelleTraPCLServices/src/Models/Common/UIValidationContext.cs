using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// A bit-flag enum, so values can be combined, for example Edit | Focused = 6.
    /// </summary>
    [Flags]
    public enum UIValidationContext : int
    {
        None = 0,
        /// <summary>
        /// No particular context: a check asked for in it is never handled. A flag of its own, so
        /// None, the context a field is in until a screen sets another, is handled.
        /// </summary>
        Any = 1073741824,
        Other = 1,
        Edit = 2,
        Focused = 4,
        UnFocused = 8,
        Ready = 16,
        // Contexts the screens set; each is a flag of its own.
        Submit = 32,
        SubmitUI = 64,
        SubmitRequest = 128,
        DCO_Submit = 256,
        IsSubmitting = 512,
        Save = 1024,
        OtherEntry = 2048,
        NavigateToScreen = 4096,
        UserProceed = 8192,
        Live = 16384,
        Forced = 32768,
        UserView = 65536,
        Dynamic = 131072,
        ProceedButtonClicked = 262144,
        RetryButtonClicked = 524288,
        ExternalRequest = 1048576,
        RescheduleMyChoice = 2097152,
        Tap = 4194304,
        EmailField = 8388608,
        CompletingField = 16777216,
        // Spellings of the contexts above.
        NotSet = None,
        OnLoseFocus = UnFocused,
        FieldLoss = UnFocused
    }
}
