using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Events;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xunit;

namespace TelleTra.Forms.Tests
{
    /// <summary>
    /// What the pages rely on from the shared controls: form fields follow their validated data, check boxes report
    /// taps, the map reports picks and pans, web views keep foreign addresses out.
    /// </summary>
    public class ControlTests
    {
        public ControlTests()
        {
            Xamarin.Forms.Forms.Init(null, null);
        }

        [Fact]
        public async Task EditFieldShowsTheFieldsMessageUntilItIsFilledIn()
        {
            // As the pages wire it: the field's data as DataSource, its validation message as Error;
            // the view model runs the check (on save).
            var form = new { EmailFieldData = new ValidationFieldData(name: "email", userMessage: "Enter your email", isRequired: true, isAutoValidation: false) };
            await form.EmailFieldData.PerformCheck();
            var field = new EditFieldExt { BindingContext = form };
            field.SetBinding(EditFieldExt.DataSourceProperty, "EmailFieldData");
            field.SetBinding(EditFieldExt.ErrorProperty, "EmailFieldData.UserMessage");

            Assert.Equal("Enter your email", field.ErrorMessage);

            field.Text = "jane@example.org";
            await form.EmailFieldData.PerformCheck();
            // The check reports from a worker thread; bindings hand such changes to the UI loop.
            Android.App.ActivityHost.Loop.RunPending();

            Assert.Equal("jane@example.org", form.EmailFieldData.Value);
            Assert.True(form.EmailFieldData.IsValid);
            Assert.Null(field.ErrorMessage);
        }

        [Fact]
        public void EditFieldTakesTheValueTheViewModelPutsInItsField()
        {
            var name = new ValidationFieldData(name: "name");
            var field = new EditFieldExt { DataSource = name };

            name.Value = "Jane";

            Assert.Equal("Jane", field.Text);
        }

        [Fact]
        public void CheckBoxTapTogglesAndReportsTheNewState()
        {
            var reported = new List<object>();
            var box = new DALSALOR.TelleTra.Forms.Common.UserControls.CheckBox
            {
                CheckChangedCommand = new Command(state => reported.Add(state))
            };
            bool? raised = null;
            box.CheckedChanged += (s, e) => raised = e.IsChecked;

            Tap(box);

            Assert.True(box.IsChecked);
            Assert.True(raised);
            Assert.Equal(new object[] { true }, reported);
        }

        [Fact]
        public void CheckBoxIgnoresTapsWhileNotClickable()
        {
            var box = new DALSALOR.TelleTra.Forms.Common.UserControls.CheckBox { IsClickable = false };

            Tap(box);

            Assert.False(box.IsChecked);
        }

        [Fact]
        public void CheckBoxTakesTheLabelStylesThePagesGiveIt()
        {
            var style = new Style(typeof(Label)) { Setters = { new Setter { Property = Label.TextColorProperty, Value = Color.Black } } };

            var box = new DALSALOR.TelleTra.Forms.Common.UserControls.CheckBox { Style = style, Text = "I agree" };

            Assert.Equal(Color.Black, box.TextColor);
        }

        [Fact]
        public void AlertChoicesFollowTheirCheckBoxesBothWays()
        {
            var alerts = new AlertsTypeSelectionStack { AlertTitle = "Delivery day", EmailCheck = true };
            var boxes = alerts.Children.OfType<DALSALOR.TelleTra.Forms.Common.UserControls.CheckBox>().ToList();

            Assert.True(boxes[0].IsChecked);

            Tap(boxes[1]);
            Tap(boxes[0]);

            Assert.True(alerts.TextCheck);
            Assert.False(alerts.EmailCheck);
            Assert.False(alerts.PushCheck);
        }

        [Fact]
        public void RadioChoiceReportsItsPositionAndShowsItsDetail()
        {
            var chosen = new List<object>();
            var detail = new ContentView();
            var group = new BindableRadioGroup
            {
                ItemsSource = new Dictionary<string, string> { { "Hold", "Hold my packages" }, { "Pickup", "Pick up at an access point" } },
                CheckedCommand = new Command(index => chosen.Add(index)),
                SelectedItemDetailContentView = new Dictionary<int, ContentView> { { 2, detail } }
            };
            var buttons = group.Children.OfType<RadioButton>().ToList();

            Assert.False(detail.IsVisible);

            buttons[1].IsChecked = true;

            Assert.Equal(1, group.SelectedIndex);
            Assert.Equal(new object[] { 1 }, chosen);
            Assert.True(detail.IsVisible);
        }

        private static void Tap(Button button)
        {
            button.SendClicked();
        }

        [Fact]
        public void MapReportsAPanOnlyWhenItRespondsToScrolling()
        {
            var moves = new List<LatLng>();
            var map = new MapViewExt { PositionChangedCommand = new Command<LatLng>(moves.Add) };

            map.OnViewCenterMoved(new LatLng(1, 2));
            map.RespondToScrolling = true;
            map.OnViewCenterMoved(new LatLng(3, 4));

            Assert.Equal(3, Assert.Single(moves).Latitude);
            Assert.Equal(4, map.CurrentPosition.Longitude);
        }

        [Fact]
        public void MapAnswersForItsRegionUntilARendererTakesOver()
        {
            var map = new MapViewExt();

            // Before any region the handler gives the renderer's fallback radius of 100 miles.
            Assert.Equal(100, map.ViewHandler.GetMapVisibleRegionRadius());

            map.MoveToRegion(MapSpan.FromCenterAndRadius(new Position(40, -75), Distance.FromMiles(10)));

            Assert.Equal(10, map.ViewHandler.GetMapVisibleRegionRadius(), 1);
            Assert.Equal(40, map.ViewHandler.GetCenterCoordinate().Result.Latitude, 6);
        }

        [Fact]
        public void MapPickRunsTheSelectionCommandWithThePin()
        {
            MapPinInformation picked = null;
            var map = new MapViewExt { LocationSelectedCommand = new Command<MapPinInformation>(pin => picked = pin) };
            var pin = new MapPinInformation { LocationID = "L1" };

            map.OnLocationSelected(pin);

            Assert.Same(pin, picked);
        }

        [Theory]
        [InlineData("https://example.org/mobile-eula#section2", true)]
        [InlineData("about:blank", true)]
        [InlineData("https://example.org/other-page", false)]
        public void EulaViewKeepsItsPagesAndSendsOthersToTheBrowser(string url, bool staysInView)
        {
            var view = new BaseWebviewExt { Type = WebviewType.EULA };
            string toBrowser = null;
            view.OnBrowserLoadRequest = (s, e) => toBrowser = e.Data;

            Assert.Equal(staysInView, view.ShouldLoadUrlInView(url));
            Assert.Equal(staysInView ? null : url, toBrowser);
        }

        [Fact]
        public void BulletListShowsTheLinesBetweenStartAndEnd()
        {
            var list = new BulletListView { ResourceName = "weekdayArray" };
            var all = list.BulletListItemsToShow.ToList();

            list.StartLine = 2;
            list.EndLine = 3;

            Assert.True(all.Count > 3);
            Assert.Equal(all.Skip(1).Take(2), list.BulletListItemsToShow);
            Assert.Equal("\u2022 " + all[1] + "\n\u2022 " + all[2], list.Text);
        }
    }
}
