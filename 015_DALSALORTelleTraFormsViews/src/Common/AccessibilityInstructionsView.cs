using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Common
{
    /// <summary>
    /// Instructions for screen-reader users (e.g. which field is in error and required): a small
    /// text whose content is also the view's accessible name. Empty instructions take no space.
    /// The view models hand a list of messages (one a line) or a single text.
    /// </summary>
    public class AccessibilityInstructionsView : ContentView
    {
        public static readonly BindableProperty AccessibleInstructionsProperty = BindableProperty.Create(nameof(AccessibleInstructions),
            typeof(object), typeof(AccessibilityInstructionsView), string.Empty,
            propertyChanged: (bindable, oldValue, newValue) => ((AccessibilityInstructionsView)bindable).Update(newValue as string
                ?? (newValue is System.Collections.Generic.IEnumerable<string> lines ? string.Join("\n", lines) : null)));

        private readonly Label _instructions = new Label { FontSize = 12 };

        public object AccessibleInstructions
        {
            get => GetValue(AccessibleInstructionsProperty);
            set => SetValue(AccessibleInstructionsProperty, value);
        }

        public AccessibilityInstructionsView()
        {
            Content = _instructions;
            Update(string.Empty);
        }

        private void Update(string instructions)
        {
            _instructions.Text = instructions;
            IsVisible = !string.IsNullOrEmpty(instructions);
            AutomationProperties.SetName(this, instructions);
            AutomationProperties.SetIsInAccessibleTree(this, IsVisible);
        }
    }
}
