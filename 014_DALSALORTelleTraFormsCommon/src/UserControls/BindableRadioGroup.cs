/*
 * Builds one RadioButton per ItemsSource entry, in the dictionary's enumeration order, and keeps
 * them in _buttons, where each button's index is its position. CreateButtons rebuilds everything
 * whenever ItemsSource or the detail views change, StyleButtons reapplies colour and font, and
 * CheckSelected brings the checked state and detail visibility in line with SelectedIndex. User
 * taps travel the other way through Button_CheckedChanged, which writes SelectedIndex and then
 * runs the command. An equality check there keeps a programmatic selection from running the
 * command.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Radio buttons, one per entry of ItemsSource (the entry's value is the button's text).
    /// Checking a button sets SelectedIndex and runs CheckedCommand with that index; setting
    /// SelectedIndex checks its button (-1 checks none). A detail view given for a position
    /// (SelectedItemDetailContentView, positions from 1) shows under its button while that button
    /// is checked.
    /// </summary>
    public class BindableRadioGroup : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource),
            typeof(Dictionary<string, string>), typeof(BindableRadioGroup), null, propertyChanged: (b, o, n) => ((BindableRadioGroup)b).CreateButtons());

        /// <summary>
        /// Two-way with a default of -1, so a tap writes the new index back to the view model.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex),
            typeof(int), typeof(BindableRadioGroup), -1, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((BindableRadioGroup)b).CheckSelected());

        public static readonly BindableProperty CheckedCommandProperty = BindableProperty.Create(nameof(CheckedCommand),
            typeof(ICommand), typeof(BindableRadioGroup), null);

        public static readonly BindableProperty LightBackgroundProperty = BindableProperty.Create(nameof(LightBackground),
            typeof(bool), typeof(BindableRadioGroup), false);

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor),
            typeof(Color), typeof(BindableRadioGroup), Color.Default, propertyChanged: (b, o, n) => ((BindableRadioGroup)b).StyleButtons());

        public static readonly BindableProperty FontNameProperty = BindableProperty.Create(nameof(FontName),
            typeof(string), typeof(BindableRadioGroup), null, propertyChanged: (b, o, n) => ((BindableRadioGroup)b).StyleButtons());

        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize),
            typeof(double), typeof(BindableRadioGroup), -1.0, propertyChanged: (b, o, n) => ((BindableRadioGroup)b).StyleButtons());

        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private Dictionary<int, ContentView> _selectedItemDetailContentView;
        /// <summary>
        /// A group name unique to this instance keeps two groups on one page from unchecking each
        /// other's buttons.
        /// </summary>
        private readonly string _groupName = System.Guid.NewGuid().ToString();

        public Dictionary<string, string> ItemsSource
        {
            get => (Dictionary<string, string>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public ICommand CheckedCommand
        {
            get => (ICommand)GetValue(CheckedCommandProperty);
            set => SetValue(CheckedCommandProperty, value);
        }

        /// <summary>Buttons drawn for a light background.</summary>
        public bool LightBackground
        {
            get => (bool)GetValue(LightBackgroundProperty);
            set => SetValue(LightBackgroundProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public string FontName
        {
            get => (string)GetValue(FontNameProperty);
            set => SetValue(FontNameProperty, value);
        }

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public Dictionary<int, ContentView> SelectedItemDetailContentView
        {
            get => _selectedItemDetailContentView;
            set
            {
                _selectedItemDetailContentView = value;
                // Setting the detail views rebuilds all the buttons, so each detail view is placed
                // under its button.
                CreateButtons();
            }
        }

        private void CreateButtons()
        {
            // Handlers on the old buttons are removed first, so discarded buttons can no longer
            // write SelectedIndex.
            foreach (var button in _buttons)
                button.CheckedChanged -= Button_CheckedChanged;
            _buttons.Clear();
            Children.Clear();
            if (ItemsSource == null)
                return;

            foreach (var item in ItemsSource)
            {
                // The entry's key becomes the button's Value and AutomationId, and its value the
                // visible text.
                var button = new RadioButton { Content = item.Value, Value = item.Key, GroupName = _groupName, AutomationId = item.Key };
                button.CheckedChanged += Button_CheckedChanged;
                _buttons.Add(button);
                Children.Add(button);
                // The detail view goes right after its button in Children, so it shows beneath it.
                // _buttons.Count - 1 is the index of the button just added.
                if (DetailView(_buttons.Count - 1) is ContentView detail)
                    Children.Add(detail);
            }
            StyleButtons();
            // Restores the selection on the new buttons; a SelectedIndex beyond the new count
            // checks none.
            CheckSelected();
        }

        private void StyleButtons()
        {
            foreach (var button in _buttons)
            {
                button.TextColor = TextColor;
                if (!string.IsNullOrEmpty(FontName))
                    button.FontFamily = FontName;
                // FontSize defaults to -1 and FontName to null, and either default leaves the
                // button's own font alone.
                if (FontSize > 0)
                    button.FontSize = FontSize;
            }
        }

        private void CheckSelected()
        {
            for (int i = 0; i < _buttons.Count; i++)
            {
                // Setting IsChecked raises CheckedChanged. Button_CheckedChanged then finds the
                // index already equal to SelectedIndex and returns, so no command runs. For
                // example, setting SelectedIndex to 1 checks button 1, whose handler sees 1 == 1
                // and stops.
                _buttons[i].IsChecked = i == SelectedIndex;
                if (DetailView(i) is ContentView detail)
                    detail.IsVisible = i == SelectedIndex;
            }
        }

        private ContentView DetailView(int index)
        {
            ContentView detail = null;
            // Detail keys count from 1, so button 0 looks up key 1. A missing key, or no
            // dictionary at all, gives null.
            _selectedItemDetailContentView?.TryGetValue(index + 1, out detail);
            return detail;
        }

        private void Button_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Unchecking raises the event too; only the newly checked button is handled.
            if (!e.Value)
                return;
            var index = _buttons.IndexOf((RadioButton)sender);
            if (index == SelectedIndex)
                return;
            // Writing SelectedIndex runs CheckSelected first, which hides the old detail view and
            // shows the new one, before the command gets the index.
            SelectedIndex = index;
            if (CheckedCommand?.CanExecute(index) == true)
                CheckedCommand.Execute(index);
        }
    }
}
