/*
 * Copies a value from the cell's bound item into its view's AutomationId, reading the item
 * property named by AutomationIdPath through reflection. The copy is tried whenever either the
 * path or the binding context changes, so it does not matter which of the two is set first.
 */
using System.Reflection;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// View cell whose view takes its AutomationId from the property of the bound item that
    /// AutomationIdPath names (for example "Code").
    /// </summary>
    public class ListViewCellExt : ViewCell
    {
        public static readonly BindableProperty AutomationIdPathProperty = BindableProperty.Create(nameof(AutomationIdPath),
            typeof(string), typeof(ListViewCellExt), null, propertyChanged: (b, o, n) => ((ListViewCellExt)b).UpdateAutomationId());

        public string AutomationIdPath
        {
            get => (string)GetValue(AutomationIdPathProperty);
            set => SetValue(AutomationIdPathProperty, value);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            UpdateAutomationId();
        }

        private void UpdateAutomationId()
        {
            // Once the view has any AutomationId, it is never overwritten.
            if (View == null || BindingContext == null || string.IsNullOrEmpty(AutomationIdPath) || View.AutomationId != null)
                return;
            // A path that names no public property gives null and leaves the id unset. With path
            // "Code" and an item whose Code is 42, the id becomes "42".
            var value = BindingContext.GetType().GetRuntimeProperty(AutomationIdPath)?.GetValue(BindingContext);
            if (value != null)
                View.AutomationId = value.ToString();
        }
    }
}
