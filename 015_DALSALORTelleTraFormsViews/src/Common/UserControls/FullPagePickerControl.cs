/*
 * Draws a label inside a bordered frame and turns a tap into a choice from ItemsSource. The choice
 * is made either in an action sheet or on a pushed FullPagePicker page. Both paths end in
 * OnItemPicked, which stores the choice in SelectedItem and then runs ItemSelectedCommand with it.
 * The label text falls back from the selection to Placeholder to SimplePickerTitle and is
 * refreshed when any of the three changes. Both paths use App.NavigationService for the current
 * page and for pushing and popping.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Common.UserControls
{
    /// <summary>
    /// A picker field: shows the selected item's text and, when tapped, lets the user pick from
    /// ItemsSource, either on a full page (FullPagePicker) or, with ShowSimplePicker, in an action
    /// sheet titled SimplePickerTitle. The pick is written to SelectedItem and passed to
    /// ItemSelectedCommand.
    /// </summary>
    public class FullPagePickerControl : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource),
            typeof(List<PickerItem>), typeof(FullPagePickerControl), null);

        /// <summary>
        /// The binding is two-way, so a pick made here flows back to the bound source property. A
        /// change from either side refreshes the label.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem),
            typeof(PickerItem), typeof(FullPagePickerControl), null, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((FullPagePickerControl)bindable).UpdateText());

        public static readonly BindableProperty ItemSelectedCommandProperty = BindableProperty.Create(nameof(ItemSelectedCommand),
            typeof(ICommand), typeof(FullPagePickerControl), null);

        public static readonly BindableProperty ShowSimplePickerProperty = BindableProperty.Create(nameof(ShowSimplePicker),
            typeof(bool), typeof(FullPagePickerControl), false);

        public static readonly BindableProperty SimplePickerTitleProperty = BindableProperty.Create(nameof(SimplePickerTitle),
            typeof(string), typeof(FullPagePickerControl), null,
            propertyChanged: (bindable, oldValue, newValue) => ((FullPagePickerControl)bindable).UpdateText());

        public static readonly BindableProperty CustomContentViewProperty = BindableProperty.Create(nameof(CustomContentView),
            typeof(ContentView), typeof(FullPagePickerControl), null);

        public static readonly BindableProperty HeaderMessageProperty = BindableProperty.Create(nameof(HeaderMessage),
            typeof(string), typeof(FullPagePickerControl), null);

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder),
            typeof(string), typeof(FullPagePickerControl), null,
            propertyChanged: (bindable, oldValue, newValue) => ((FullPagePickerControl)bindable).UpdateText());

        /// <summary>
        /// Only the frame's border colour depends on this. The constructor starts the border Gray
        /// to match the default of true.
        /// </summary>
        public static readonly BindableProperty FormBasedProperty = BindableProperty.Create(nameof(FormBased),
            typeof(bool), typeof(FullPagePickerControl), true,
            propertyChanged: (bindable, oldValue, newValue) => ((FullPagePickerControl)bindable)._frame.BorderColor = (bool)newValue ? Color.Gray : Color.Transparent);

        public static readonly BindableProperty ContentDescriptionProperty = BindableProperty.Create(nameof(ContentDescription),
            typeof(string), typeof(FullPagePickerControl), null,
            propertyChanged: (bindable, oldValue, newValue) => AutomationProperties.SetName((FullPagePickerControl)bindable, (string)newValue));

        private readonly Label _text;

        private readonly Frame _frame;

        public List<PickerItem> ItemsSource
        {
            get => (List<PickerItem>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public PickerItem SelectedItem
        {
            get => (PickerItem)GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public ICommand ItemSelectedCommand
        {
            get => (ICommand)GetValue(ItemSelectedCommandProperty);
            set => SetValue(ItemSelectedCommandProperty, value);
        }

        public bool ShowSimplePicker
        {
            get => (bool)GetValue(ShowSimplePickerProperty);
            set => SetValue(ShowSimplePickerProperty, value);
        }

        public string SimplePickerTitle
        {
            get => (string)GetValue(SimplePickerTitleProperty);
            set => SetValue(SimplePickerTitleProperty, value);
        }

        public ContentView CustomContentView
        {
            get => (ContentView)GetValue(CustomContentViewProperty);
            set => SetValue(CustomContentViewProperty, value);
        }

        /// <summary>
        /// Shown while nothing is selected.
        /// </summary>
        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        /// <summary>
        /// Drawn as a form field (with a border).
        /// </summary>
        public bool FormBased
        {
            get => (bool)GetValue(FormBasedProperty);
            set => SetValue(FormBasedProperty, value);
        }

        /// <summary>
        /// What screen readers say for the picker.
        /// </summary>
        public string ContentDescription
        {
            get => (string)GetValue(ContentDescriptionProperty);
            set => SetValue(ContentDescriptionProperty, value);
        }

        public string HeaderMessage
        {
            get => (string)GetValue(HeaderMessageProperty);
            set => SetValue(HeaderMessageProperty, value);
        }

        public FullPagePickerControl()
        {
            _text = new Label { TextColor = ColorResources.BrownShade1, Padding = new Thickness(8, 10) };
            _frame = new Frame { Padding = 0, HasShadow = false, BorderColor = Color.Gray, Content = _text };
            Children.Add(_frame);

            // The handler is an async lambda on an event, so no caller awaits it. Errors from
            // either picker path are therefore caught here and handed to ExceptionHandler.
            var tap = new TapGestureRecognizer();
            tap.Tapped += async (sender, e) =>
            {
                try
                {
                    if (ShowSimplePicker)
                    {
                        await PickFromActionSheetAsync();
                    }
                    else
                    {
                        await PickFromPageAsync();
                    }
                }
                catch (System.Exception exception)
                {
                    ExceptionHandler.Handle(exception, nameof(FullPagePickerControl));
                }
            };
            GestureRecognizers.Add(tap);
        }

        private async System.Threading.Tasks.Task PickFromActionSheetAsync()
        {
            // A null ItemsSource shows a sheet with only the cancel button.
            var items = ItemsSource ?? new List<PickerItem>();
            // DisplayActionSheet returns the text of the button pressed, so the next line maps the
            // choice back to an item by its Description.
            var choice = await App.NavigationService.CurrentPage.DisplayActionSheet(SimplePickerTitle, AppStringResources.cancel_button_text,
                null, items.Select(item => item?.Description).ToArray());
            // The first item whose Description equals the chosen text wins, so duplicate
            // descriptions always resolve to the earlier item. Items with a null Description can
            // never be picked.
            var picked = items.FirstOrDefault(item => item?.Description != null && item.Description == choice);
            if (picked != null)
            {
                OnItemPicked(picked);
            }
        }

        private async System.Threading.Tasks.Task PickFromPageAsync()
        {
            // The page gets the items, HeaderMessage, the current selection's Description and
            // CustomContentView. A null ItemsSource becomes an empty list.
            var picker = new FullPagePicker(ItemsSource ?? new List<PickerItem>(), HeaderMessage, SelectedItem?.Description, CustomContentView);
            // A null item is ignored and the page stays open. Otherwise the pick is applied before
            // the page is popped.
            picker.ItemPicked += async (sender, item) =>
            {
                if (item == null)
                {
                    return;
                }

                OnItemPicked(item);
                await App.NavigationService.PopAsync();
            };
            await App.NavigationService.PushAsync(picker);
        }

        private void OnItemPicked(PickerItem item)
        {
            // SelectedItem is set first so that the command sees the new selection when it runs. A
            // null command, or one whose CanExecute returns false, is skipped.
            SelectedItem = item;
            if (ItemSelectedCommand?.CanExecute(item) == true)
            {
                ItemSelectedCommand.Execute(item);
            }
        }

        private void UpdateText()
        {
            // Example: with nothing selected, Placeholder null and SimplePickerTitle "Country",
            // the label shows "Country"; once an item is picked, its Description replaces that
            // text. Until one of the three properties changes, the label stays empty.
            _text.Text = SelectedItem?.Description ?? Placeholder ?? SimplePickerTitle;
        }
    }
}
