/*
 * Builds one preference row: a bound name label, a ">" chevron and a styled separator.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice
{
    public partial class MyChoiceHomePage
    {
        /// <summary>
        /// The row of one MyChoice preference (a BindablePreference) in the code-built page
        /// (MyChoiceHomePage.Layout.cs): its name, a chevron and a separator; a tap runs its
        /// PreferenceCommand.
        /// </summary>
        private sealed class PreferenceItemTemplate
        {
            internal MyChoiceHomePage root;

            /// <summary>
            /// Each call builds a new view tree, so rows never share views. All paths bind to the
            /// preference item the row displays.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var name = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
                name.SetBinding(Label.TextProperty, "PreferenceName");
                // When PrimaryTextBlack is missing, the name keeps the default label style.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue("PrimaryTextBlack", out var style))
                {
                    name.Style = style as Style;
                }

                var row = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(0, 12),
                    Children = { name, new Label { Text = ">", VerticalTextAlignment = TextAlignment.Center } }
                };
                // AutomationId and the accessible name come from each item, so every row gets its
                // own identifiers.
                row.SetBinding(AutomationIdProperty, "AutomationId");
                AutomationProperties.SetIsInAccessibleTree(row, true);
                row.SetBinding(AutomationProperties.NameProperty, "AccessibilityRoleText");

                var tap = new TapGestureRecognizer();
                // The whole row is the tap target, not just the text.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, "PreferenceCommand");
                row.GestureRecognizers.Add(tap);

                var separator = new BoxView();
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue("HorizontalSeparatorStyle", out var separatorStyle))
                {
                    separator.Style = separatorStyle as Style;
                }

                // Spacing 0 places the separator directly under the row.
                return new StackLayout { Spacing = 0, Children = { row, separator } };
            }
        }
    }
}
