using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Styles
{
    /// <summary>
    /// The application's resources (the app has only the light theme): the label styles, which
    /// bring Global.xaml with them.
    /// </summary>
    public class LightTheme : ResourceDictionary
    {
        public LightTheme()
        {
            MergedDictionaries.Add(new LabelStyles());
            // Code that reads Application.Current.Resources[key] sees one level of merged
            // dictionaries only, so Global is merged here as well.
            MergedDictionaries.Add(new Global());
        }
    }
}
