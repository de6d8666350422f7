using System;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Span whose font attributes are given as the string form of FontAttributes ("Bold",
    /// "Italic", "Bold, Italic"); a string that names no attribute leaves the span unstyled.
    /// </summary>
    public class Span : Xamarin.Forms.Span
    {
        public new string FontAttributes
        {
            get => base.FontAttributes.ToString();
            set => base.FontAttributes = Enum.TryParse(value, true, out Xamarin.Forms.FontAttributes attributes)
                ? attributes : Xamarin.Forms.FontAttributes.None;
        }
    }
}
