/*
 * Converts a DeliveryAlertsType into the MCEUpdateDeliveryAlertsType shape used for an update
 * request. It copies the alert settings and rebuilds each alert destination as a request
 * destination whose locale falls back to defaults.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Utilities.Extensions
{
    public static class MCEnrollmentExtensions
    {
        public static MCEUpdateDeliveryAlertsType ToUpdateDeliveryAlert(this DeliveryAlertsType alert)
        {
            // A null alert throws NullReferenceException here. Type and SendBy, like each
            // destination's MediaType, go through Clone only when present and otherwise stay null.
            var deliveryAlertstype = new MCEUpdateDeliveryAlertsType()
            {
                Type = alert.Type?.Clone(),
                SendBy = alert.SendBy?.Clone(),
                AlertDestinations = new DeliveryTypes(),
            };

            if (alert.SendToEmail != null)
            {
                // SendTo stays null when there are no source emails. When there are, it is a new
                // list filled item by item, not the source list.
                deliveryAlertstype.SendTo = new List<string>();
                alert.SendToEmail.ForEach(item => deliveryAlertstype.SendTo.Add(item));
            }

            // The destination list is always created, so the result carries an empty list when the
            // source has no destinations.
            deliveryAlertstype.AlertDestinations.AlertDestination = new List<AlertDestinationTypeForRequest>();
            if (alert.AlertDestinations != null)
            {
                if (alert.AlertDestinations.AlertDestination?.Count > 0)
                {
                    alert.AlertDestinations.AlertDestination.ForEach(item =>
                    {
                        // Country and Language default independently. A source locale with only
                        // Language "fr" yields Country "US" and Language "fr".
                        var destination = new AlertDestinationTypeForRequest()
                        {
                            Name = item.Name,
                            Locale = new MCELocaleType()
                            {
                                Country = item.Locale?.Country ?? "US",
                                Language = item.Locale?.Language ?? "en"
                            },
                            MediaType = item.MediaType?.Clone(),
                            RemoveDestinationIndicator = item.RemoveDestinationIndicator,
                        };

                        if (item.MediaSendTo != null)
                        {
                            destination.MediaSendTo = new List<string>();
                            item.MediaSendTo.ForEach(value => destination.MediaSendTo.Add(value));
                        }

                        deliveryAlertstype.AlertDestinations.AlertDestination.Add(destination);

                    });
                }
            }


            return deliveryAlertstype;
        }
    }
}
