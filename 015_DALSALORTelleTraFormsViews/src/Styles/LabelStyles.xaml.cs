using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Styles
{
    [XamlFilePath("Styles\\LabelStyles.xaml")]
    public partial class LabelStyles : ResourceDictionary
    {
        /// <summary>
        /// Partial class; the XAML-generated half supplies InitializeComponent.
        /// </summary>
        public LabelStyles()
        {
            // Loads the styles declared in LabelStyles.xaml into this dictionary.
            InitializeComponent();
        }
    }
}
