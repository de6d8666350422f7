/*
 * Exports this effect to Xamarin.Forms so that XAML can attach it to an element by the group name
 * plus the effect name, "DALSALOR.TelleTra.AccessibilityEffect". When attached, it pushes the
 * element's accessibility settings onto the native Android view. It applies the focusable flag,
 * the TalkBack importance and the content description. It can also fire a hover-enter
 * accessibility event to draw the screen reader to the view. Later changes to the Accessibility
 * attached properties re-run only the matching step.
 */
using System.ComponentModel;
using Android.Views;
using Android.Views.Accessibility;
using DALSALOR.TelleTra.Droid.Renderers.Effects;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ResolutionGroupName("DALSALOR.TelleTra")]
[assembly: ExportEffect(typeof(AccessibilityEffect), "AccessibilityEffect")]

namespace DALSALOR.TelleTra.Droid.Renderers.Effects
{
    public class AccessibilityEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            SetAutomationFocusOnElement();
            SetAutomation_Accessibility();
        }

        private void SetAutomation_Accessibility()
        {
            // Control is null when the effect sits on a layout that has no native control, so the
            // container view receives the settings instead.
            Android.Views.View view = this.Control ?? this.Container;
            if (view != null)
            {
                var isAccessible = Accessibility.GetIsAccessible(this.Element);
                view.Focusable = isAccessible;
                // With No, the view is left out of the accessibility tree, so TalkBack skips it
                // and its description.
                view.ImportantForAccessibility = isAccessible ? ImportantForAccessibility.Yes : ImportantForAccessibility.No;
                view.ContentDescription = Accessibility.GetAccessibilityName(this.Element);
            }
        }

        private void SetAutomationFocusOnElement()
        {
            Android.Views.View control = this.Control;
            // The hover event is sent only from the native control, never from the container, and
            // only when the attached flag is true.
            bool isAutomationFocus = Accessibility.GetIsAccessibilityFrame(this.Element);
            if (control != null && isAutomationFocus)
            {
                control.SendAccessibilityEvent(EventTypes.ViewHoverEnter);
            }
        }

        protected override void OnDetached()
        {
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            // A frame-flag change only re-sends the focus event. A change to either name property
            // re-applies the whole focusable, importance and description set.
            if (args.PropertyName == Accessibility.IsAccessibilityFrameProperty.PropertyName)
            {
                SetAutomationFocusOnElement();
            }
            else if (args.PropertyName == Accessibility.AccessibilityNameProperty.PropertyName ||
                args.PropertyName == Accessibility.AutomationNameProperty.PropertyName)
            {
                SetAutomation_Accessibility();
            }
        }
    }
}
