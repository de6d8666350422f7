using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Check box with its text: a button showing a checked or unchecked box image beside the text
    /// (on the text's left unless RelativeToTextLayout is Right, Spacing apart). A tap toggles
    /// IsChecked while IsClickable; CheckChangedCommand runs with the new state when a tap or a
    /// binding checks the box, and when a tap clears it (a binding clearing it runs nothing). Each
    /// change, a binding's too, raises CheckedChanged. Being a text element, it takes the label
    /// styles the pages give it.
    /// </summary>
    public class CheckBox : Button
    {
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked),
            typeof(bool), typeof(CheckBox), false, BindingMode.TwoWay, propertyChanged: OnIsCheckedChanged);

        public static readonly BindableProperty CheckChangedCommandProperty = BindableProperty.Create(nameof(CheckChangedCommand),
            typeof(ICommand), typeof(CheckBox), null);

        public static readonly BindableProperty IsClickableProperty = BindableProperty.Create(nameof(IsClickable),
            typeof(bool), typeof(CheckBox), true);

        public static readonly BindableProperty RelativeToTextLayoutProperty = BindableProperty.Create(nameof(RelativeToTextLayout),
            typeof(TextAlignmentEnum), typeof(CheckBox), TextAlignmentEnum.Left, propertyChanged: (b, o, n) => ((CheckBox)b).UpdateLayout());

        public static readonly BindableProperty SpacingProperty = BindableProperty.Create(nameof(Spacing),
            typeof(double), typeof(CheckBox), 6.0, propertyChanged: (b, o, n) => ((CheckBox)b).UpdateLayout());

        public static readonly BindableProperty CheckBoxVerticalOptionsProperty = BindableProperty.Create(nameof(CheckBoxVerticalOptions),
            typeof(LayoutOptions), typeof(CheckBox), LayoutOptions.Start);

        public static readonly BindableProperty AccessbilityValueProperty = BindableProperty.Create(nameof(AccessbilityValue),
            typeof(string), typeof(CheckBox), null);

        public event EventHandler<CheckBoxEventArgs> CheckedChanged;

        public CheckBox()
        {
            BackgroundColor = Color.Transparent;
            UpdateImage();
            UpdateLayout();
            Clicked += (s, e) =>
            {
                if (!IsClickable)
                    return;
                IsChecked = !IsChecked;
                if (!IsChecked && CheckChangedCommand?.CanExecute(IsChecked) == true)
                    CheckChangedCommand.Execute(IsChecked);
            };
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public ICommand CheckChangedCommand
        {
            get => (ICommand)GetValue(CheckChangedCommandProperty);
            set => SetValue(CheckChangedCommandProperty, value);
        }

        public bool IsClickable
        {
            get => (bool)GetValue(IsClickableProperty);
            set => SetValue(IsClickableProperty, value);
        }

        /// <summary>Left puts the box before the text, Right after it.</summary>
        public TextAlignmentEnum RelativeToTextLayout
        {
            get => (TextAlignmentEnum)GetValue(RelativeToTextLayoutProperty);
            set => SetValue(RelativeToTextLayoutProperty, value);
        }

        /// <summary>Space between the box and the text.</summary>
        public double Spacing
        {
            get => (double)GetValue(SpacingProperty);
            set => SetValue(SpacingProperty, value);
        }

        /// <summary>Vertical place of the box beside a text of several lines (for the platform renderer).</summary>
        public LayoutOptions CheckBoxVerticalOptions
        {
            get => (LayoutOptions)GetValue(CheckBoxVerticalOptionsProperty);
            set => SetValue(CheckBoxVerticalOptionsProperty, value);
        }

        public string AccessbilityValue
        {
            get => (string)GetValue(AccessbilityValueProperty);
            set => SetValue(AccessbilityValueProperty, value);
        }

        private void UpdateImage()
        {
            ImageSource = IsChecked ? "checkbox_checked.png" : "checkbox_unchecked.png";
        }

        private void UpdateLayout()
        {
            var position = RelativeToTextLayout == TextAlignmentEnum.Right
                ? ButtonContentLayout.ImagePosition.Right
                : ButtonContentLayout.ImagePosition.Left;
            ContentLayout = new ButtonContentLayout(position, Spacing);
        }

        private static void OnIsCheckedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var checkBox = (CheckBox)bindable;
            var isChecked = (bool)newValue;
            checkBox.UpdateImage();
            checkBox.CheckedChanged?.Invoke(checkBox, new CheckBoxEventArgs(isChecked));
            if (isChecked && checkBox.CheckChangedCommand?.CanExecute(isChecked) == true)
                checkBox.CheckChangedCommand.Execute(isChecked);
        }
    }

    public class CheckBoxEventArgs : EventArgs
    {
        public CheckBoxEventArgs(bool isChecked)
        {
            IsChecked = isChecked;
        }

        public bool IsChecked { get; }
    }
}
