using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// View cell with a selection style: "none" shows no highlight when the row is tapped,
    /// "default" the platform's (see CellSelectorResolver).
    /// </summary>
    public class SelectorCell : ViewCell
    {
        public static readonly BindableProperty HighlightProperty = BindableProperty.Create(nameof(Highlight),
            typeof(string), typeof(SelectorCell), "default");

        public string Highlight
        {
            get => (string)GetValue(HighlightProperty);
            set => SetValue(HighlightProperty, value);
        }
    }
}
