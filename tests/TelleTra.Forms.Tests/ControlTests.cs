/*
 * Checks that AlertsTypeSelectionStack keeps its EmailCheck, TextCheck and PushCheck properties in
 * step with the check boxes it holds as children, from property to box and from tap to property.
 * The constructor initialises Xamarin.Forms, and xUnit runs it before each test.
 */
using System.Linq;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using Xamarin.Forms;
using Xunit;

namespace TelleTra.Forms.Tests
{
    /// <summary>
    /// What the pages rely on from the shared controls: the alert choices follow their check boxes.
    /// </summary>
    public class ControlTests
    {
        public ControlTests()
        {
            Xamarin.Forms.Forms.Init(null, null);
        }

        [Fact]
        public void AlertChoicesFollowTheirCheckBoxesBothWays()
        {
            var alerts = new AlertsTypeSelectionStack { AlertTitle = "Delivery day", EmailCheck = true };
            // The boxes are taken in child order; the asserts treat index 0 as the email box and
            // index 1 as the text box.
            var boxes = alerts.Children.OfType<DALSALOR.TelleTra.Forms.Common.UserControls.CheckBox>().ToList();

            // Setting EmailCheck in the initializer already checks the first box.
            Assert.True(boxes[0].IsChecked);

            // Tapping box 1 turns text on, then tapping box 0 turns email off, leaving TextCheck
            // as the only choice set.
            Tap(boxes[1]);
            Tap(boxes[0]);

            Assert.True(alerts.TextCheck);
            Assert.False(alerts.EmailCheck);
            Assert.False(alerts.PushCheck);
        }

        private static void Tap(Button button)
        {
            // SendClicked raises Clicked as a real tap would, so the box toggles through its own
            // handler.
            button.SendClicked();
        }
    }
}
