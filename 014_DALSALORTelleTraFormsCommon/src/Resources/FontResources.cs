using System;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Resources
{
    /// <summary>
    /// Resources for the fonts
    /// </summary>
    public static class Fonts
    {
        /// <summary>
        /// Device.OnPlatform takes the iOS, Android and Windows Phone values in that order. iOS
        /// gets size 22 and the other two get 30, each with its own spelling of the font name.
        /// </summary>
        public static readonly Font HeaderText = Device.OnPlatform(Font.OfSize("GuardianEgyp-Regular", 22),
                                                                   Font.OfSize("Guardian Egyp Regular", 30),
                                                                    Font.OfSize("Guardian Egyp Reg", 30));
    }

    /// <summary>
    /// Class for defining text fonts
    /// </summary>
    public class TextFont
    {
        /// <summary>
        /// Leaves FontName null, FontSize 0 and no attributes until the properties are set.
        /// </summary>
        public TextFont()
        {
        }

        public TextFont(String name, double size, FontAttributes style = FontAttributes.None)
        {
            FontName = name;
            FontSize = size;
            FontStyle = style;
        }

        public String FontName { get; set; }

        public double FontSize { get; set; }

        public FontAttributes FontStyle { get; set; }

        /// <summary>
        /// Creates the specified name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="size">The size.</param>
        /// <param name="style">The style.</param>
        /// <returns></returns>
        public static TextFont Create(String name = "",
            double size = 16,
            FontAttributes style = FontAttributes.None)
        {
            // When arguments are left out, the result has size 16 and no attributes.
            return new TextFont(name, size, style);
        }
    }
}

namespace DALSALOR.TelleTra.Forms.Common.Resources
{
    /// <summary>
    /// Font presets per text type.
    /// </summary>
    public static class FontResources
    {
        /// <summary>
        /// Header text takes the header font's name and size; sub text takes the default family
        /// (no name) at the default size of 16.
        /// </summary>
        public static TextFont GetFont(DALSALOR.TelleTra.Forms.Common.UserControls.TextType textType)
        {
            switch (textType)
            {
                case DALSALOR.TelleTra.Forms.Common.UserControls.TextType.HeaderText:
                    return TextFont.Create(Fonts.HeaderText.FontFamily, Fonts.HeaderText.FontSize);
                default:
                    return TextFont.Create();
            }
        }
    }
}
