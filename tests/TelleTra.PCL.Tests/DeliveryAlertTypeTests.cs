/*
 * Checks two readings of a DeliveryAlertType's alert list. Filtering by alert type keeps the
 * matching alerts in the order they were added. generateAlertsList turns the alerts into
 * destinations that carry their media type and value. Both tests build their alerts through the
 * Alert helper, so only type, media and value are set.
 */
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// The delivery-change alert list: alerts of a type, and the destinations built from it.
    /// </summary>
    public class DeliveryAlertTypeTests
    {
        /// <summary>
        /// In these tests media "04" goes with phone numbers and "12" with an e-mail address.
        /// </summary>
        private static DeliveryAlert Alert(int type, string media, string value) =>
            new DeliveryAlert { AlertType = type, MediaType = media, DeliveryAddressValue = value };

        [Fact]
        public void EveryAlertOfTheTypeIsListed()
        {
            var alerts = new DeliveryAlertType { DeliveryAlertsType = new List<DeliveryAlert>
            {
                Alert(DeliveryAlertType.Day_Before, "04", "4045550101"),
                Alert(DeliveryAlertType.Day_Of, "04", "4045550102"),
                Alert(DeliveryAlertType.Day_Before, "12", "jane@example.com"),
            } };

            // The Day_Of alert between the two is left out, and the remaining two keep their list
            // order.
            Assert.Equal(new[] { "4045550101", "jane@example.com" },
                alerts.getListofDeliveryAlertsByType(DeliveryAlertType.Day_Before).Select(a => a.DeliveryAddressValue));
        }

        [Fact]
        public void AnEMailAfterFivePhonesIsStillADestination()
        {
            // Six phone alerts numbered 1 to 6, then one e-mail alert, all of the same type.
            var list = Enumerable.Range(1, 6).Select(i => Alert(DeliveryAlertType.Day_Of, "04", "404555010" + i)).ToList();
            list.Add(Alert(DeliveryAlertType.Day_Of, "12", "jane@example.com"));

            var destinations = new DeliveryAlertType { DeliveryAlertsType = list }.generateAlertsList();

            // Five of the six "04" destinations are expected, yet the later "12" one must still be
            // there. The limit on phone destinations therefore doesn't end the list.
            Assert.Equal(5, destinations.Count(d => d.MediaType == "04"));
            Assert.Equal("jane@example.com", destinations.Single(d => d.MediaType == "12").DestinationValue);
        }
    }
}
