/*
 * Holds the app's palette as static Xamarin.Forms colors, parsed once from hex strings when the
 * class is first used, so every page reads the same values. Several names share one value, for
 * example TealButtonColor, TabSelectedColor and ProgressIndicatorColor, yet each can be changed on
 * its own. Most fields are readonly; PageFillColor and EntryBorderColor are not, so a reassignment
 * is seen by all later readers.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Resources
{

    /// <summary>
    /// Colors used throughout the app
    /// </summary>
    public static class ColorResources
    {
        public static readonly Color AppBackground = Color.FromHex("#FFFFFF");

        public static readonly Color PageBGColor =  Color.FromHex("#F2F1EF");

        public static readonly Color BorderColor = Color.FromHex("#D2D2D2");

        /// <summary>
        /// FromHex accepts a string with or without a leading '#', so this equals GrayShade3.
        /// </summary>
        public static readonly Color GrayColor = Color.FromHex("838383");

        public static readonly Color HeaderTextColor = Color.FromHex("#000000");

        public static readonly Color StandardTextColor = Color.FromHex("#000000");

        public static readonly Color BlueTextColor = Color.FromHex("#426DA9");

        public static readonly Color WhiteTextColor = Color.FromHex("#FFFFFF");

        public static readonly Color ErrorTextColor = Color.FromHex("#D0021B");

        public static readonly Color HintTextColor = Color.FromHex("#A3A3A3");

        public static readonly Color MenuFooterTextColor = Color.FromHex("#595555");

        public static readonly Color TealHighlightColor = Color.FromHex("CFE8E6");

        public static readonly Color PlaceHolderTextColor = Color.FromHex("#595555");

        public static readonly Color TealButtonColor = Color.FromHex("#00857D");

        public static readonly Color InactiveButtonColor = Color.FromHex("#ECEAEC");

        public static readonly Color OrangeShade1 = Color.FromHex("#FFB500");

        public static readonly Color OrangeShade2 = Color.FromHex("#F8A24D");

        public static readonly Color BlueShade1 = Color.FromHex("#009CBD");

        public static readonly Color GrayShade1 = Color.FromHex("#6E6E6E");

        public static readonly Color GrayShade3 = Color.FromHex("#838383");

        public static readonly Color TabSelectedColor = Color.FromHex("#00857D");

        public static readonly Color TabUnselectedColor = Color.FromHex("#330000");

        public static readonly Color DrawerFillColor = Color.FromHex("#FFFFFF");

        public static readonly Color DrawerHeaderColor = Color.FromHex("#F2F1EF");

        public static readonly Color DrawerFooterColor = Color.FromHex("#F2F1EF");

        public static readonly Color DrawerIconColor = Color.FromHex("#330000");

        public static readonly Color DrawerTextColor = Color.FromHex("#330000");

        public static readonly Color DrawerDividerColor = Color.FromHex("#cfcfcf");

        public static readonly Color DrawerImageBorderColor = Color.FromHex("#95989A");

        /// <summary>
        /// Eight hex digits are read as alpha then RGB: 0x33 is 51 of 255, about 20 percent
        /// opacity, over the same RGB as BlueTextColor, so the selected drawer row shows as a light
        /// tint of that blue.
        /// </summary>
        public static readonly Color DrawerSelectedMenuItemColor = Color.FromHex("#33426DA9");

        /// <summary>
        /// Static initializers run in textual order, so this copy works only while DrawerFillColor
        /// is declared above it; moved below, it would copy an unset default.
        /// </summary>
        public static readonly Color DrawerUnselectedMenuItemColor = DrawerFillColor;

        public static readonly Color DrawerOfflineMenuTextItemColor = Color.Gray;

        public static readonly Color EntryFieldBorderColor = Color.FromHex("#BDBDBD");

        public static readonly Color EntryFieldErrorColor = Color.FromHex("#FF0000");

        public static readonly Color NavBarColor = Color.FromHex("#F2F1EF");

        public static readonly Color SplashColor = Color.FromHex("#DFDBD7");

        public static readonly Color UpsellBackgroundColor = Color.FromHex("#FFFFFF");

        public static readonly Color SeparatorColor =  Color.FromHex("#CFC9C3");

        /// <summary>
        /// Not readonly, so assigning a new value changes it for every later reader, while colors
        /// already applied to views keep the old value because Color is a struct.
        /// </summary>
        public static Color PageFillColor = Color.FromHex("#433229");

        public static Color EntryBorderColor = Color.FromHex("#7c6f69");

        /// <summary>
        /// A six-digit string without '#' parses the same as one with it.
        /// </summary>
        public static readonly Color TealShade1 = Color.FromHex("008369");
        public static readonly Color TealShade2 = Color.FromHex("#40C1AC");
        public static readonly Color TealShade3 = Color.FromHex("#00857D");

        public static readonly Color ProgressIndicatorColor = Color.FromHex("#00857D");

        public static readonly Color InactiveColor = Color.FromHex("#D9D9D6");

        public static readonly Color GoldColor = Color.FromHex("#FFB500");

        public static readonly Color BrownColor = Color.FromHex("#351C15");

        public static readonly Color PasswordHintColor = Color.FromHex("#320000");

        public static readonly Color onboardingColor = Color.FromHex("#FBF4EC");
        public static readonly Color onboardingCurrentPageColor = Color.FromHex("#D09052");
        public static readonly Color onboardingBackgroundColor = Color.FromHex("#766E66");

        public static readonly Color DarkGrayShade = Color.FromHex("404040");

        public static readonly Color BrownShade1 = Color.FromHex("2E1B11");

        /// <summary>
        /// A second set of tab colors with values that differ from TabSelectedColor and
        /// TabUnselectedColor; which set a tab shows depends on which names its caller uses.
        /// </summary>
        public static readonly Color UnselectedTabColor = Color.FromHex("#AAAAAA");
        public static readonly Color SelectedTabColor = Color.FromHex("#000000");
        public static readonly Color SelectedTabUnderline = Color.FromHex("#00857D");

        /// <summary>
        /// Same value as HomepageBackgroundGray; the two are separate fields, so one can change
        /// without the other.
        /// </summary>
        public static readonly Color Card_DeliverTo_section = Color.FromHex("#F7F5F5");

        public static readonly Color HomepageBackgroundGray = Color.FromHex("#F7F5F5");
    }
}
