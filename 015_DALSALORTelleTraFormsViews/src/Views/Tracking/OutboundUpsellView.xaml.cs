/*
 * Code-behind for a XAML view; the constructor builds its declared element tree via
 * InitializeComponent.
 */
using DALSALOR.TelleTra.Forms.Common.UserControls;

namespace DALSALOR.TelleTra.Forms.Views.Views.Tracking
{
    public partial class OutboundUpsellView
    {
        public OutboundUpsellView()
        {
            InitializeComponent();
        }
    }
}
