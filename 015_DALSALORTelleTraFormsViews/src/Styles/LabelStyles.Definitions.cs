/*
 * Fills a resource dictionary of Label styles after merging a shared style source, so each style
 * can use keys defined there. Most styles name a base through BaseResourceKey and add one to three
 * setters on top, which builds chains such as PrimaryTextBody, then PrimaryTextBlack, then
 * PrimaryTextBoldBlack. Setter values that depend on the platform or on other resources are fixed
 * while the dictionary is built, not when a label is shown. A key missing at that point stops the
 * whole dictionary from loading.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Styles
{
    public partial class LabelStyles : ResourceDictionary
    {
        /// <summary>
        /// Global.xaml must load first, because the setter helpers below look up keys such as
        /// fontConverter as each style is built.
        /// </summary>
        private void InitializeComponent()
        {
            SetAndLoadSource(new Uri("Global.xaml", UriKind.RelativeOrAbsolute), "Styles/Global.xaml", typeof(LabelStyles).GetTypeInfo().Assembly, null);

            Add("PrimaryTextBody", LabelStyle(null, FontSizeSetter("Body")));
            Add("PrimaryTextSmall", LabelStyle(null, FontSizeSetter("Small")));
            Add("PrimaryTextTitle", LabelStyle(null, FontSizeSetter("Title")));
            Add("PrimaryTextSubTitle", LabelStyle(null, FontSizeSetter("SubTitle")));
            Add("GlobalLabelStyle", LabelStyle(null, MarginSetter(new Thickness(0, 15, 0, 15), new Thickness(0, 12, 0, 12))));
            Add("GlobalLabelTitleStyle", LabelStyle("GlobalLabelStyle", FontSizeSetter("Title")));
            Add("GlobalLabelSubTitleStyle", LabelStyle("GlobalLabelStyle", FontSizeSetter("SubTitle")));
            Add("GlobalLabelBodyStyle", LabelStyle("GlobalLabelStyle", FontSizeSetter("Body")));
            Add("MainTextHeader", LabelStyle("PrimaryTextTitle", TextColorSetter(Color.Black), FontAttributesSetter(FontAttributes.Bold)));
            Add("SubHeaderText", LabelStyle("PrimaryTextSubTitle", TextColorSetter(Color.Black), FontAttributesSetter(FontAttributes.Bold)));
            Add("PrimaryTextBold", LabelStyle("PrimaryTextBody", FontAttributesSetter(FontAttributes.Bold)));
            Add("PrimaryTextBlack", LabelStyle("PrimaryTextBody", TextColorSetter(Color.Black)));
            Add("PrimaryTextBoldBlack", LabelStyle("PrimaryTextBlack", FontAttributesSetter(FontAttributes.Bold)));
            Add("SmallTextBlack", LabelStyle("PrimaryTextSmall", TextColorSetter(Color.Black)));
            Add("MenuTitleText", LabelStyle("PrimaryTextBody",
                FontSizeSetter("Subtitle"),
                TextColorSetter(ColorResources.DrawerTextColor),
                ResourceSetter(Label.FontFamilyProperty, "Condensed-Font")));
            Add("MenuBodyText", LabelStyle("PrimaryTextBody",
                TextColorSetter(ColorResources.MenuFooterTextColor),
                ResourceSetter(Label.FontFamilyProperty, "Condensed-Font")));
            Add("MenuSmallText", LabelStyle("PrimaryTextSmall",
                TextColorSetter(ColorResources.MenuFooterTextColor),
                ResourceSetter(Label.FontFamilyProperty, "Condensed-Font")));
            Add("TealLabelStyle", LabelStyle("PrimaryTextBody", TextColorSetter(ColorResources.TealShade3)));
            Add("TealLabelBoldStyle", LabelStyle("PrimaryTextBody", TextColorSetter(ColorResources.TealShade3), FontAttributesSetter(FontAttributes.Bold)));
            Add("Card_Delivery_Status_Style", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#C67D30"))));
            Add("Card_Delivery_From_Bold_Style", LabelStyle("PrimaryTextBoldBlack"));
            Add("Card_Delivery_From_Regular_Style", LabelStyle("PrimaryTextBlack"));
            Add("Card_Delivery_Scheduled_label_Regular_Style", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#757575"))));
            Add("Card_Delivery_Scheduled_status_Style", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#757575"))));
            Add("Card_Delivery_tracking_number_Style", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#00857D"))));
            Add("filter_reset_button_Style", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#00857D"))));
            Add("Card_Delivery_address_Regular_Style", LabelStyle(null, TextColorSetter(Color.FromHex("#8E8E8E")), NamedSizeSetter(NamedSize.Small)));
            Add("SmallText_WhiteColor", LabelStyle("PrimaryTextSmall", TextColorSetter(ColorResources.WhiteTextColor)));
            Add("Preferences_MembershipTypeStyle", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#C67D30"))));
            Add("Preferences_Clickable_Label_Style", LabelStyle("PrimaryTextBoldBlack", TextColorSetter(Color.FromHex("#00857D"))));

            var entitiesTextStyle = LabelStyle("PrimaryTextBody", TextColorSetter(ColorResources.TealButtonColor));
            entitiesTextStyle.Class = "PMOEntitesTextStyle";
            Add(entitiesTextStyle);

            Add("UpgradePremiumInfoBoldTextStyle", LabelStyle("PrimaryTextSmall", TextColorSetter(Color.FromHex("#00857D"))));
            Add("UpgradePremiumInfoTextStyle", LabelStyle("PrimaryTextSmall", TextColorSetter(Color.FromHex("#525252"))));
            Add("DalsalorSansBold_Black_MediumSize_Style", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#000000"))));
            Add("DalsalorSansBold_Gray_MediumSize_Style", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#AAAAAA"))));
            Add("URLLabelStyle", LabelStyle("PrimaryTextBody",
                FontAttributesSetter(FontAttributes.Bold),
                new Setter { Property = Label.TextDecorationsProperty, Value = TextDecorations.Underline },
                TextColorSetter(ColorResources.BlueTextColor)));
            Add("Card_MoreOptions_Style", LabelStyle(null, TextColorSetter(Color.FromHex("#00857D")), NamedSizeSetter(NamedSize.Default)));
            Add("Card_MoreOptions_items_Style", LabelStyle("PrimaryTextSmall", TextColorSetter(Color.FromHex("#00857D"))));
            Add("Card_consumer_hub_reward_icon_Style", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#426CA9"))));
            Add("MainTextItalicsHeader", LabelStyle("PrimaryTextTitle", FontAttributesSetter(FontAttributes.Italic), TextColorSetter(Color.FromHex("#FFFFFF"))));

            var mainTextHeaderGolden = LabelStyle("MainTextHeader", TextColorSetter(Color.FromHex("#FFB411")));
            mainTextHeaderGolden.ApplyToDerivedTypes = false;
            Add("MainTextHeaderGolden", mainTextHeaderGolden);

            Add("SecondaryTextHeaderGolden", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#FFB411"))));
            Add("SecondaryText", LabelStyle("PrimaryTextBody",
                ResourceSetter(Label.FontSizeProperty, "SecondaryBodyFontSize"),
                TextColorSetter(Color.FromHex("#FFFFFF"))));
            Add("TertiaryText", LabelStyle("PrimaryTextBody", TextColorSetter(Color.FromHex("#FFFFFF"))));
            Add("TertiaryTextGolden", LabelStyle("TertiaryText", TextColorSetter(Color.FromHex("#FFB411"))));
            Add("TertiaryTextBlack", LabelStyle("TertiaryText", TextColorSetter(Color.FromHex("#2C1911"))));
            Add("TertiaryTextGreen", LabelStyle("TertiaryText", TextColorSetter(Color.FromHex("#92CB4C"))));
            Add("TertiaryTextBlue", LabelStyle("TertiaryText", TextColorSetter(Color.FromHex("#33B0CA"))));
            Add("MainTextHeaderWithGlobalStyle", LabelStyle("GlobalLabelStyle", FontSizeSetter("Title"), TextColorSetter(Color.FromHex("#FFFFFF"))));
            Add("MainTextHeaderBlackWithGlobalStyle", LabelStyle("GlobalLabelStyle",
                FontSizeSetter("Title"),
                FontAttributesSetter(FontAttributes.Bold),
                TextColorSetter(Color.FromHex("#404040"))));
            Add("HeaderBlackWithGlobalStyle", LabelStyle("GlobalLabelTitleStyle", TextColorSetter(Color.FromHex("#404040"))));
            Add("MainTextHeaderGoldenWithGlobalStyle", LabelStyle("MainTextHeaderWithGlobalStyle", TextColorSetter(Color.FromHex("#FFB411"))));
            Add("SecondaryTextHeaderWithGlobalStyle", LabelStyle("GlobalLabelBodyStyle", TextColorSetter(Color.FromHex("#FFB411"))));
            Add("PrimaryTextWithGlobalStyle", LabelStyle("GlobalLabelBodyStyle", TextColorSetter(Color.FromHex("#FFFFFF"))));
            Add("PrimaryTextBlackWithGlobalStyle", LabelStyle("PrimaryTextWithGlobalStyle", TextColorSetter(ColorResources.BrownShade1)));
            Add("SecondaryTextWithGlobalStyle", LabelStyle("GlobalLabelBodyStyle", TextColorSetter(Color.FromHex("#FFFFFF"))));
            Add("TertiaryTextWithGlobalStyle", LabelStyle("GlobalLabelBodyStyle", TextColorSetter(Color.FromHex("#FFFFFF"))));
            Add("TertiaryTextBlackWithGlobalStyle", LabelStyle("TertiaryTextWithGlobalStyle", TextColorSetter(Color.FromHex("#2C1911"))));
            Add("TertiaryTextGoldenWithGlobalStyle", LabelStyle("TertiaryTextWithGlobalStyle", TextColorSetter(Color.FromHex("#FFB411"))));
            Add("TertiaryTextGreenWithGlobalStyle", LabelStyle("TertiaryTextWithGlobalStyle", TextColorSetter(Color.FromHex("#92CB4C"))));
            Add("TertiaryTextBlueWithGlobalStyle", LabelStyle("TertiaryTextWithGlobalStyle", TextColorSetter(Color.FromHex("#33B0CA"))));
            Add("SubTextWithGlobalStyle", LabelStyle("GlobalLabelSubTitleStyle",
                FontSizeSetter("SubTitle"),
                TextColorSetter(Color.FromHex("#FFFFFF"))));
            Add("PendingPageLabelBodyBoldStyle", LabelStyle("PrimaryTextBold", TextColorSetter(ColorResources.BlueTextColor)));
            Add("PendingPageLabelBodyRegularStyle", LabelStyle("PrimaryTextBody", TextColorSetter(ColorResources.DarkGrayShade)));

            Add(ClassStyle("LabelDefaultBold", FontSizeSetter("Body"), TextColorSetter(Color.Black)));
            Add(ClassStyle("HeaderStyle", FontSizeSetter("Title"), TextColorSetter(Color.Black)));
            Add(ClassStyle("SubHeaderStyle", FontSizeSetter("SubTitle"), TextColorSetter(Color.Black)));

            Add("LabelDefaultBoldStyle", LabelStyle("PrimaryTextBoldBlack"));
            Add("LabelMediumBoldStyle", LabelStyle("PrimaryTextTitle", TextColorSetter(Color.Black)));
            Add("LabelDefaultStyle", LabelStyle("PrimaryText", TextColorSetter(Color.Black)));
            Add("LabelRegularStyle", LabelStyle("PrimaryText", TextColorSetter(ColorResources.BrownShade1)));

            var labelRegularDefault = new Style(typeof(Label)) { BasedOn = (Style)FindResource("LabelRegularStyle") };
            labelRegularDefault.Setters.Add(FontSizeSetter("Default"));
            Add("LabelRegularDefaultStyle", labelRegularDefault);

            var labelRegularMedium = new Style(typeof(Label)) { BasedOn = (Style)FindResource("LabelRegularStyle") };
            labelRegularMedium.Setters.Add(FontSizeSetter("Medium"));
            Add("LabelRegularMediumStyle", labelRegularMedium);

            Add("LabelRegularBodyStyle", new Style(typeof(Label)) { BaseResourceKey = "PrimaryText" });

            var labelHeader = new Style(typeof(Label)) { BaseResourceKey = "PrimaryTextTitle" };
            labelHeader.Setters.Add(MarginSetter(new Thickness(0, 15), new Thickness(0, 12)));
            labelHeader.Setters.Add(new Setter { Property = Accessibility.AccessibilityRoleProperty, Value = AccessibilityRole.Header });
            Add("LabelHeaderStyle", labelHeader);

            var labelHeaderBold = new Style(typeof(Label)) { BaseResourceKey = "PrimaryTextTitle" };
            labelHeaderBold.Setters.Add(MarginSetter(new Thickness(0, 15), new Thickness(0, 12)));
            Add("LabelHeaderBoldStyle", labelHeaderBold);

            Add("GlobalAlertLabelStyle", LabelStyle(null,
                MarginSetter(new Thickness(0, 15, 0, 15), new Thickness(0, 12, 0, 12)),
                TextColorSetter(Color.Red)));

            Add(ClassStyle("GlobalPaddingLabel", MarginSetter(new Thickness(0, 15, 0, 15), new Thickness(0, 16, 0, 16))));
            Add(ClassStyle("LabelDefault", FontSizeSetter("Body"), TextColorSetter(Color.Black)));
        }

        /// <summary>
        /// BaseResourceKey is looked up as a dynamic resource when the style is applied, so the
        /// base key need not be added before this call. A null key gives a style with no base.
        /// </summary>
        private static Style LabelStyle(string baseResourceKey, params Setter[] setters)
        {
            // ApplyToDerivedTypes lets these styles also reach subclasses of Label;
            // MainTextHeaderGolden turns this off after the style is built.
            var style = new Style(typeof(Label)) { ApplyToDerivedTypes = true };
            if (baseResourceKey != null)
                style.BaseResourceKey = baseResourceKey;
            foreach (var setter in setters)
                style.Setters.Add(setter);
            return style;
        }

        /// <summary>
        /// A class style gets no key and no base; labels pick it up by listing the class name in
        /// StyleClass.
        /// </summary>
        private static Style ClassStyle(string className, params Setter[] setters)
        {
            var style = LabelStyle(null, setters);
            style.Class = className;
            return style;
        }

        private Setter FontSizeSetter(string sizeName)
        {
            // A missing key throws KeyNotFoundException while the dictionary is being built.
            var converter = (IValueConverter)FindResource("fontConverter");
            // The binding path "." passes the label's BindingContext to the converter, together
            // with the size name as the parameter.
            return new Setter
            {
                Property = Label.FontSizeProperty,
                Value = new Binding(".", converter: converter, converterParameter: sizeName)
            };
        }

        /// <summary>
        /// The resource object is fetched once, so later changes to that key do not reach the
        /// style, unlike a dynamic resource.
        /// </summary>
        private Setter ResourceSetter(BindableProperty property, string key)
        {
            return new Setter { Property = property, Value = FindResource(key) };
        }

        private static Setter NamedSizeSetter(NamedSize size)
        {
            // The size is read once, when the dictionary is built.
            return new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) };
        }

        private static Setter TextColorSetter(Color color)
        {
            return new Setter { Property = Label.TextColorProperty, Value = color };
        }

        private static Setter FontAttributesSetter(FontAttributes attributes)
        {
            return new Setter { Property = Label.FontAttributesProperty, Value = attributes };
        }

        /// <summary>
        /// The platform is checked once, when the dictionary is built. Platforms other than iOS and
        /// Android get a zero margin.
        /// </summary>
        private static Setter MarginSetter(Thickness iOS, Thickness android)
        {
            Thickness margin;
            // Device.iOS and Device.Android are platform name strings compared to RuntimePlatform.
            if (Device.RuntimePlatform == Device.iOS)
                margin = iOS;
            else if (Device.RuntimePlatform == Device.Android)
                margin = android;
            else
                margin = default(Thickness);
            return new Setter { Property = Xamarin.Forms.View.MarginProperty, Value = margin };
        }

        /// <summary>
        /// Unlike BaseResourceKey, this lookup runs right away, so order matters:
        /// LabelRegularDefaultStyle can be BasedOn LabelRegularStyle only because that key was
        /// added a few lines earlier.
        /// </summary>
        private object FindResource(string key)
        {
            // This dictionary is searched first, and then the application's resources.
            if (TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // Throwing here rather than returning null makes a missing key fail while the
            // dictionary is built, not later on a label.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
