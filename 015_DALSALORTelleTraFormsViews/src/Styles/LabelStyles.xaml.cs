using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Styles
{
    [XamlFilePath("Styles\\LabelStyles.xaml")]
    public partial class LabelStyles : ResourceDictionary
    {
        /// <summary>
        /// Partial class; LabelStyles.Definitions.cs supplies InitializeComponent.
        /// </summary>
        public LabelStyles()
        {
            // Loads Global.xaml and the label styles built in LabelStyles.Definitions.cs into this dictionary.
            InitializeComponent();
        }
    }
}
