using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Views.Common.UserControls
{
    /// <summary>
    /// The home page's tab bar: the track and the manage (MyChoice) tab, bound to the home page
    /// view model's tab commands.
    /// </summary>
    public class CommonTabControl : Grid
    {
        public CommonTabControl()
        {
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var track = new Button { Text = AppStringResources.TabsPackages, AutomationId = "TrackTab", BackgroundColor = Color.Transparent };
            track.SetBinding(Button.CommandProperty, "TrackTabCommand");
            var manage = new Button { Text = AppStringResources.TabsManage, AutomationId = "ManageTab", BackgroundColor = Color.Transparent };
            manage.SetBinding(Button.CommandProperty, "ManageTabCommand");

            Children.Add(track, 0, 0);
            Children.Add(manage, 1, 0);
        }
    }
}
