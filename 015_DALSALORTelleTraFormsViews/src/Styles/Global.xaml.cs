using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Styles
{
    /// <summary>
    /// The app-wide resources of Global.xaml; LabelStyles loads them as its source.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Global : ResourceDictionary
    {
        public Global()
        {
            InitializeComponent();
        }
    }
}
