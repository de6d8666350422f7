/*
 * Builds the row template for a list of preferences: a two-row grid whose top row holds the bound
 * preference name and a chevron, and whose bottom row holds a separator across both columns. The
 * grid itself is the single accessible element, announced as a button and named from the item's
 * bindings, while its children are hidden from accessibility. Tapping anywhere on the row runs the
 * item's bound PreferenceCommand. Styles are resolved by key through FindStyle.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice
{
    public partial class MyChoiceHomePage : BaseView
    {
        private DataTemplate CreatePreferenceItemTemplate()
        {
            // The factory runs once per displayed item, so each row gets its own controls, and the
            // string bindings resolve against that item's BindingContext.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    RowSpacing = 0,
                    StyleClass = new List<string> { "GridUpperPaddingOnly" }
                };
                grid.SetBinding(Accessibility.AccessibilityNameProperty, "AccessibilityRoleText");
                grid.SetValue(Accessibility.AccessibilityRoleProperty, AccessibilityRole.Button);
                grid.SetBinding(Accessibility.AutomationNameProperty, "AutomationId");
                grid.SetValue(Accessibility.IsAccessibleProperty, true);

                // The Star row takes the content height, and the Auto row shrinks to the
                // separator's size.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var tapGesture = new TapGestureRecognizer();
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "PreferenceCommand");
                grid.GestureRecognizers.Add(tapGesture);

                var preferenceLabel = new Label
                {
                    Style = FindStyle("PrimaryTextBlack"),
                    VerticalOptions = LayoutOptions.Center
                };
                // The label is hidden so a screen reader announces only the grid's bound name
                // rather than the text a second time.
                preferenceLabel.SetValue(Accessibility.IsAccessibleProperty, false);
                preferenceLabel.SetBinding(Label.TextProperty, "PreferenceName");
                // With no row or column set, the label sits at row 0, column 0, the Star column
                // that fills the width left beside the chevron.
                grid.Children.Add(preferenceLabel);

                var chevron = new Image
                {
                    Aspect = Aspect.AspectFit,
                    HeightRequest = 16d,
                    Source = "right_chevron",
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 16d
                };
                Grid.SetColumn(chevron, 1);
                chevron.SetValue(Accessibility.IsAccessibleProperty, false);
                grid.Children.Add(chevron);

                var separator = new BoxView
                {
                    Style = FindStyle("SeparatorNoPaddingBottom")
                };
                Grid.SetRow(separator, 1);
                Grid.SetColumnSpan(separator, 2);
                grid.Children.Add(separator);

                return grid;
            });
        }

        private Style FindStyle(string key)
        {
            // Page resources win; a key found there but not holding a Style yields null with no
            // fallback to the application's resources.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as Style;
            return Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value)
                ? value as Style
                : null;
        }
    }
}
