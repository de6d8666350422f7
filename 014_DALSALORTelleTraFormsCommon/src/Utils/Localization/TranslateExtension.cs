/*
 * XAML markup extension that looks up Text as a key in the app's string resources for the culture
 * captured when the extension is created. A found entry is returned as is, a missing entry returns
 * the key itself, and a null Text gives an empty string. If the lookup throws, the failure is
 * logged and an empty string is returned.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Localization
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        /// <summary>
        /// Read once in the constructor, so a later change to the stored translation culture only
        /// affects extensions created after it.
        /// </summary>
        readonly CultureInfo ci;
        const string ResourceId = "DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources";

        public TranslateExtension()
        {
            ci = LocalStore.AppValues.TranslationCulture;
        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            string ret = "";

            if (Text == null)
                return "";
            try
            {
                var resmgr = new ResourceManager(ResourceId,
                    typeof(AppStringResources).GetTypeInfo().Assembly);

                ret = resmgr.GetString(Text, ci);

                // Falling back to the key keeps an untranslated key visible in the UI instead of
                // leaving it blank.
                if (ret == null)
                    ret = Text;
                    
            }
            catch
            {
                // ret still holds its initial "" here, so a failed lookup yields empty text after
                // the error is logged.
                string _error = string.Format("Error retrieving Key '{0}' was not found in resources '{1}' for culture '{2}'.", Text, ResourceId, ci.Name);
                Logger.Log(LogType.ERROR, _error);
            }

            return ret;
        }
    }
}
