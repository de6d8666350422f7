/*
 * Builds one home-page card as a bordered frame: labels bound to paths under HomepageCardData, a
 * nickname entry, a row of buttons and a remove button. Data comes from the card's own binding
 * context. Every command is looked up on the nearest ancestor whose binding context is a
 * HomePageViewModel, so the card acts only inside the home page's tree. Buttons and the entry pass
 * the whole HomepageCardData; the card-wide tap passes only the tracking number.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Views.Homepage
{
    /// <summary>
    /// The look of a home-page card (the control template of HomepageCard): shipper, status,
    /// delivery date and time, tracking number and nickname of the card's HomepageCardData, with
    /// the home page's card commands (nickname, share, hide, more options, remove). Its binding context is
    /// the HomepageCard; a tap on the card opens the package's tracking details.
    /// </summary>
    public class HomepageCardView : ContentView
    {
        public HomepageCardView()
        {
            var nicknameEntry = new Entry { Placeholder = AppStringResources.nickname_hint, AutomationId = "NicknameEntry" };
            // Two-way: each keystroke writes straight into TrackingNumberDescription, the property
            // the bold top label shows, so there is no separate draft of the nickname.
            nicknameEntry.SetBinding(Entry.TextProperty, "HomepageCardData.TrackingNumberDescription", BindingMode.TwoWay);
            nicknameEntry.SetBinding(IsVisibleProperty, "HomepageCardData.IsNicknameEntryVisible");
            // Return runs UpdateNicknameCommand with the card's data object, which is bound on the
            // next line.
            nicknameEntry.SetBinding(Entry.ReturnCommandProperty, HomePageCommand("UpdateNicknameCommand"));
            nicknameEntry.SetBinding(Entry.ReturnCommandParameterProperty, "HomepageCardData");

            var hideButton = CardButton(AppStringResources.hide_package, "HidePackageCommand", "HidePackageButton");
            hideButton.SetBinding(IsVisibleProperty, "HomepageCardData.HasShowHidePackageOption");
            var moreOptionsButton = CardButton(AppStringResources.more_options, "MoreOptionsCommand", "MoreOptionsButton");
            // This binding replaces the caption given to CardButton. It shows ShowMoreOptionsText,
            // or the more_options text again through TargetNullValue when that value is null, so
            // the caption never goes blank.
            moreOptionsButton.SetBinding(Button.TextProperty, new Binding("HomepageCardData.ShowMoreOptionsText") { TargetNullValue = AppStringResources.more_options });

            // More options opens the card's further options: removing the number from the list.
            var removeButton = CardButton(AppStringResources.remove_from_list, "RemoveFromListCommnand", "RemoveFromListButton");
            // Stays hidden until IsMoreOptionsStackvisible is true.
            removeButton.SetBinding(IsVisibleProperty, "HomepageCardData.IsMoreOptionsStackvisible");

            // Unlike the buttons, the tap on the frame passes only the TrackingNumber string.
            var open = new TapGestureRecognizer();
            open.SetBinding(TapGestureRecognizer.CommandProperty, HomePageCommand("TrackingNumberCommand"));
            open.SetBinding(TapGestureRecognizer.CommandParameterProperty, "HomepageCardData.TrackingNumber");

            // Thickness(16, 12) gives 16 left and right and 12 top and bottom. The margin leaves
            // 16 at the sides and 8 above and below each card.
            var card = new Frame
            {
                Padding = new Thickness(16, 12),
                Margin = new Thickness(16, 8),
                HasShadow = false,
                BorderColor = Color.LightGray,
                Content = new StackLayout
                {
                    Spacing = 4,
                    Children =
                    {
                        BoundLabel("HomepageCardData.TrackingNumberDescription", FontAttributes.Bold),
                        nicknameEntry,
                        BoundLabel("HomepageCardData.Shipper", FontAttributes.Bold),
                        BoundLabel("HomepageCardData.CardStatusDiscription", FontAttributes.None),
                        BoundLabel("HomepageCardData.DeliveryDateDescription", FontAttributes.None),
                        BoundLabel("HomepageCardData.DeliveryDate", FontAttributes.Bold),
                        BoundLabel("HomepageCardData.DeliveryTime", FontAttributes.None),
                        BoundLabel("HomepageCardData.TrackingNumber", FontAttributes.None),
                        new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            Children =
                            {
                                CardButton(AppStringResources.edit_nickname, "EditNickNameCommand", "EditNicknameButton"),
                                CardButton("Share", "ShareIconCommand", "ShareButton"),
                                hideButton,
                                moreOptionsButton
                            }
                        },
                        removeButton
                    }
                }
            };
            card.GestureRecognizers.Add(open);
            Content = card;
        }

        /// <summary>
        /// A command of the home page's view model, the binding context of the list that holds
        /// the card.
        /// </summary>
        private static Binding HomePageCommand(string name)
        {
            // FindAncestorBindingContext climbs the visual tree to the first ancestor whose
            // BindingContext is a HomePageViewModel and binds the path there. Until such an
            // ancestor exists, the command is null and the control does nothing.
            return new Binding(name, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomePageViewModel)));
        }

        private static Button CardButton(string text, string command, string automationId)
        {
            var button = new Button { Text = text, AutomationId = automationId, BackgroundColor = Color.Transparent };
            button.SetBinding(Button.CommandProperty, HomePageCommand(command));
            button.SetBinding(Button.CommandParameterProperty, "HomepageCardData");
            return button;
        }

        /// <summary>
        /// A one-way text label for a path relative to the card's context. A null value leaves it
        /// empty.
        /// </summary>
        private static Label BoundLabel(string path, FontAttributes attributes)
        {
            var label = new Label { FontAttributes = attributes };
            label.SetBinding(Label.TextProperty, path);
            return label;
        }
    }
}
