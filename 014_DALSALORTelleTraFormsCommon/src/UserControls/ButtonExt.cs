/*
 * A Xamarin.Forms Button that adds bindable properties for background, shape, text alignment,
 * underline and an accessibility description, and takes its font from a text type. Setting Type
 * fetches a font from FontResources, and the FontType setter copies that font's name, size and
 * style onto the button. The constructor sets the type to SubText and subscribes to
 * PropertyChanged. Later changes to ContentDescription or Text then become the automation name.
 */
using System;
using System.ComponentModel;
using DALSALOR.TelleTra.Forms.Common.Resources;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    public class ButtonExt : Button
    {
        // Registered under another name than the CLR property: XAML looks the property up by that
        // name, and Background alone also finds VisualElement.Background (a Brush) of Xamarin.Forms 5.
        public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("ButtonBackground",
            typeof(ButtonBackground), typeof(ButtonExt), ButtonBackground.None, BindingMode.TwoWay);

        public static readonly BindableProperty TextAlignmentProperty = BindableProperty.Create(nameof(TextAlignment),
            typeof(TextAlignmentEnum), typeof(ButtonExt), TextAlignmentEnum.Center, BindingMode.TwoWay);

        public static readonly BindableProperty ShapeProperty = BindableProperty.Create(nameof(Shape),
            typeof(ButtonShape), typeof(ButtonExt), ButtonShape.Square, BindingMode.TwoWay);

        public static readonly BindableProperty IsUnderlinedProperty = BindableProperty.Create(
            nameof(IsUnderlined), typeof(bool), typeof(Label), false, BindingMode.OneWay);

        public static readonly BindableProperty ContentDescriptionProperty = BindableProperty.Create(
            propertyName: "ContentDescription",
            returnType: typeof(string),
            declaringType: typeof(ButtonExt),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.TwoWay);

        private TextType textType = TextType.SubText;

        public TextFont fontType;

        public TextFont FontType
        {
            get =>
                fontType;
            set
            {
                // The field is stored before the null check, so FontType returns null after a null
                // assignment, while the font properties already on the button stay unchanged.
                fontType = value;

                if (value == null)
                    return;

                // An empty FontName keeps the FontFamily already set; size and style are still
                // copied.
                if (!string.IsNullOrEmpty(value.FontName))
                    FontFamily = value.FontName;

                FontSize = value.FontSize;
                FontAttributes = value.FontStyle;
            }
        }

        public bool IsUnderlined
        {
            get => (bool) GetValue(IsUnderlinedProperty);
            set => SetValue(IsUnderlinedProperty, value);
        }

        public TextType Type
        {
            get => textType;
            set
            {
                textType = value;
                // Each assignment, including the constructor's SubText, goes through the FontType
                // setter, so the button's font follows the chosen type.
                FontType = FontResources.GetFont(textType);
            }
        }

        public ButtonBackground Background
        {
            get => (ButtonBackground) GetValue(BackgroundProperty);
            set => SetValue(BackgroundProperty, value);
        }

        public ButtonShape Shape
        {
            get => (ButtonShape) GetValue(ShapeProperty);
            set => SetValue(ShapeProperty, value);
        }

        public TextAlignmentEnum TextAlignment
        {
            get => (TextAlignmentEnum) GetValue(TextAlignmentProperty);
            set => SetValue(TextAlignmentProperty, value);
        }

        public string ContentDescription
        {
            // Returns null, not an empty string, when the stored value is null.
            get => GetValue(ContentDescriptionProperty)?.ToString();
            set => SetValue(ContentDescriptionProperty, value);
        }

        public ButtonExt()
        {
            Type = TextType.SubText;
            // The handler receives changes from this button only, so the sender cast in the
            // handler yields this instance.
            PropertyChanged += Handle_PropertyChanged;
        }

        private void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var lbl = sender as ButtonExt;
            // Only a null ContentDescription is skipped, so an empty string still replaces the
            // automation name, whereas Text must be non-empty to be applied.
            if (e.PropertyName == "ContentDescription" &&
                lbl.ContentDescription != null)
                AutomationProperties.SetName(lbl, lbl.ContentDescription);
            else  if (e.PropertyName == "Text" && !string.IsNullOrEmpty(lbl.Text))
                AutomationProperties.SetName(lbl, lbl.Text);
                
        }

        ~ButtonExt() {
            if(this != null) {
                PropertyChanged -= Handle_PropertyChanged;
            }
        }
    }
}
