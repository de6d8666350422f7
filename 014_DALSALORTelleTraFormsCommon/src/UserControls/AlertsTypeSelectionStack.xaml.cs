/*
 * Shows an alert category as a title, a subtitle and three check boxes for email, text and push,
 * and exposes each box's state as a two-way bindable boolean. A tap on a box reaches its toggle
 * handler, which writes the bindable property and logs the change. The property's change callback
 * then pushes the value back into the box. Either way, a view model binding or a user tap ends
 * with the box and the property in agreement. The title and subtitle are plain properties that
 * forward to the labels in the XAML.
 */
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertsTypeSelectionStack : StackLayout
    {
        /// <summary>
        /// TwoWay by default, so a binding declared without a mode still sends taps back to the
        /// source; the default of false leaves the box unchecked until a value is bound.
        /// </summary>
        public static readonly BindableProperty EmailCheckProperty =
            BindableProperty.Create(
                "EmailCheck",
                typeof(bool),
                typeof(AlertsTypeSelectionStack),
                false,
                BindingMode.TwoWay,
                propertyChanged: EmailCheckProperty_ValueChanged);

        public static readonly BindableProperty TextCheckProperty =
            BindableProperty.Create(
                "TextCheck",
                typeof(bool),
                typeof(AlertsTypeSelectionStack),
                false,
                BindingMode.TwoWay,
                propertyChanged: TextCheckProperty_ValueChanged);

        public static readonly BindableProperty PushCheckProperty =
            BindableProperty.Create(
                "PushCheck",
                typeof(bool),
                typeof(AlertsTypeSelectionStack),
                false,
                BindingMode.TwoWay,
                propertyChanged: PushCheckProperty_ValueChanged);
        /// <summary>
        /// Forwards to the label's text and also prefixes every toggle log line; as a plain CLR
        /// property it can be set in XAML but cannot be a binding target.
        /// </summary>
        public string AlertTitle
        {
            get { return AlertsTypeLabel.Text; }
            set { AlertsTypeLabel.Text = value; }
        }

        public string AlertSubTitle
        {
            get { return AlertsSubTitle.Text; }
            set { AlertsSubTitle.Text = value; }
        }

        public string AlertAutomationTitle
        {
            get { return AlertsTypeLabel.AutomationId; }
            set { AlertsTypeLabel.AutomationId = string.Empty; }
        }

        public string EmailCheckAutomation
        {
            get { return EmailCheckBox.AutomationId; }
            set { EmailCheckBox.AutomationId = string.Empty; }
        }

        public string TextCheckAutomation
        {
            get { return TextCheckBox.AutomationId; }
            set { TextCheckBox.AutomationId = string.Empty; }
        }

        public string PushCheckAutomation
        {
            get { return PushCheckBox.AutomationId; }
            set { PushCheckBox.AutomationId = string.Empty; }
        }

        private static void EmailCheckProperty_ValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as AlertsTypeSelectionStack).UpdateEmailCheckState((bool)newValue);

        }

        /// <summary>
        /// Called only from the static change callback, whether the change came from a binding or
        /// from the box's own toggle.
        /// </summary>
        private void UpdateEmailCheckState(bool isChecked)
        {
            EmailCheckBox.IsChecked = isChecked;
        }

        /// <summary>
        /// Goes through GetValue/SetValue so bindings see changes; writing the value it already
        /// holds does not run the change callback again.
        /// </summary>
        public bool EmailCheck
        {
            get
            {
                return (bool)GetValue(EmailCheckProperty);
            }
            set
            {
                SetValue(EmailCheckProperty, value);
            }
        }
        /// <summary>
        /// Sets EmailCheck from the event, and the callback copies it to EmailCheckBox.IsChecked,
        /// which already shows it; since the property already holds that value, no second property
        /// change follows. Example: checking the box under the title "Deliveries" logs "Deliveries
        /// Email Toggle Switch: True".
        /// </summary>
        private void EmailSwitchToggled(object sender, CheckBoxEventArgs e)
        {
            EmailCheck = e.IsChecked;
            Logger.Debug(AlertTitle + " Email Toggle Switch: " + EmailCheck.ToString());
        }

        private static void TextCheckProperty_ValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as AlertsTypeSelectionStack).UpdateTextCheckState((bool)newValue);
        }

        private void UpdateTextCheckState(bool isChecked)
        {
            TextCheckBox.IsChecked = isChecked;
        }

        public bool TextCheck
        {
            get
            {
                return (bool)GetValue(TextCheckProperty);
            }
            set
            {
                SetValue(TextCheckProperty, value);
            }
        }

        private void TextSwitchToggled(object sender, CheckBoxEventArgs e)
        {
            TextCheck = e.IsChecked;
            Logger.Debug(AlertTitle + " Text Toggle Switch: " + TextCheck.ToString());
        }

        /// <summary>
        /// InitializeComponent creates the named labels and check boxes that the forwarding
        /// properties and update methods dereference, so those members work only once it has run.
        /// </summary>
        public AlertsTypeSelectionStack()
        {
            InitializeComponent();
        }

        public bool PushCheck
        {
            get
            {
                return (bool)GetValue(PushCheckProperty);
            }
            set
            {
                SetValue(PushCheckProperty, value);
            }
        }

        private void PushSwitchToggled(object sender, CheckBoxEventArgs e)
        {
            PushCheck = e.IsChecked;
            Logger.Debug(AlertTitle + " Push Toggle Switch: " + PushCheck.ToString());
        }

        /// <summary>
        /// Hides or shows only the push box; PushCheck keeps its value and binding while the box is
        /// hidden.
        /// </summary>
        public bool IsVisiblePush
        {
            get { return PushCheckBox.IsVisible; }
            set { PushCheckBox.IsVisible = value; }
        }

        /// <summary>
        /// Same pattern as email and text: the new boolean is copied to PushCheckBox.
        /// </summary>
        private static void PushCheckProperty_ValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as AlertsTypeSelectionStack).UpdatePushCheckState((bool)newValue);
        }

        private void UpdatePushCheckState(bool isChecked)
        {
            PushCheckBox.IsChecked = isChecked;
        }
    }
}
