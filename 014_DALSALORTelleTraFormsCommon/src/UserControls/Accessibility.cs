/*
 * Defines attached accessibility properties (role, accessible flag, accessibility name, automation
 * name, frame flag) that can be set on bindable objects, and attaches a routing effect that
 * platform code can use for them. All five properties share one change callback. The first change
 * on a View adds the effect. Later changes find it already present and add nothing. The Get/Set
 * pairs are the static accessors XAML uses for attached properties.
 */
using System.Linq;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    public static class Accessibility
    {
        /// <summary>
        /// Defaults to None, and like the other properties here a change runs
        /// onAccessibilitySettingsChanged. The callback runs only when the stored value actually
        /// changes, so setting a property to its default on a fresh view adds no effect.
        /// </summary>
        public static readonly BindableProperty AccessibilityRoleProperty = BindableProperty.CreateAttached("AccessibilityRole", typeof(DALSALOR.TelleTra.PCL.Resources.Enumerations.AccessibilityRole), typeof(Accessibility), AccessibilityRole.None, propertyChanged: onAccessibilitySettingsChanged);
        /// <summary>
        /// Defaults to true, so a view counts as accessible unless this is set to false.
        /// </summary>
        public static readonly BindableProperty IsAccessibleProperty = BindableProperty.CreateAttached("IsAccessible", typeof(bool), typeof(Accessibility), true, propertyChanged: onAccessibilitySettingsChanged);
        public static readonly BindableProperty AccessibilityNameProperty = BindableProperty.CreateAttached("AccessibilityName", typeof(string), typeof(Accessibility), null, propertyChanged: onAccessibilitySettingsChanged);
        public static readonly BindableProperty AutomationNameProperty = BindableProperty.CreateAttached("AutomationName", typeof(string), typeof(Accessibility), null, propertyChanged: onAccessibilitySettingsChanged);
        public static readonly BindableProperty IsAccessibilityFrameProperty = BindableProperty.Create("IsAccessibilityFrame", typeof(bool), typeof(Accessibility), false, propertyChanged: onAccessibilitySettingsChanged);

        public static DALSALOR.TelleTra.PCL.Resources.Enumerations.AccessibilityRole GetAccessibilityRole(BindableObject view)
        {
            return (DALSALOR.TelleTra.PCL.Resources.Enumerations.AccessibilityRole)view.GetValue(AccessibilityRoleProperty);
        }

        /// <summary>
        /// Declared as an extension method, so it can also be called as
        /// view.SetAccessibilityRole(role); the other setters are plain static calls.
        /// </summary>
        public static void SetAccessibilityRole(this BindableObject view, DALSALOR.TelleTra.PCL.Resources.Enumerations.AccessibilityRole value)
        {
            view.SetValue(AccessibilityRoleProperty, value);
        }

        public static bool GetIsAccessibilityFrame(BindableObject view)
        {
            return (bool)view.GetValue(IsAccessibilityFrameProperty);
        }

        public static void SetIsAccessibilityFrame(BindableObject view, bool value)
        {
            view.SetValue(IsAccessibilityFrameProperty, value);
        }

        public static bool GetIsAccessible(BindableObject view)
        {
            return (bool)view.GetValue(IsAccessibleProperty);
        }

        public static void SetIsAccessible(BindableObject view, bool value)
        {
            view.SetValue(IsAccessibleProperty, value);
        }

        public static string GetAccessibilityName(BindableObject view)
        {
            return (string)view.GetValue(AccessibilityNameProperty);
        }

        public static void SetAccessibilityName(BindableObject view, string value)
        {
            view.SetValue(AccessibilityNameProperty, value);
        }

        public static string GetAutomationName(BindableObject view)
        {
            return (string)view.GetValue(AutomationNameProperty);
        }

        public static void SetAutomationName(BindableObject view, string value)
        {
            view.SetValue(AutomationNameProperty, value);
        }

        /// <summary>
        /// Only View instances carry Effects, so on any other bindable object the value is stored
        /// but no effect is attached. The OfType check keeps repeated changes from stacking a
        /// second AccessibilityEffect on the same view.
        /// </summary>
        private static void onAccessibilitySettingsChanged(BindableObject bindable, object OldValue, object newValue)
        {
            var view = bindable as View;
            if (view != null)
            {
                if (!view.Effects.OfType<AccessibilityEffect>().Any())
                    view.Effects.Add(new AccessibilityEffect());
            }
        }

        public class AccessibilityEffect : RoutingEffect
        {
            /// <summary>
            /// RoutingEffect resolves this id to a platform effect registered under the same
            /// resolution group and name; if none is registered, no platform behaviour runs.
            /// </summary>
            public AccessibilityEffect() : base("DALSALOR.TelleTra.AccessibilityEffect")
            {

            }
        }

    }
}
