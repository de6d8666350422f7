/*
 * Decides whether a section of a home page card is shown, returning a bool for the identifier
 * given as the binding parameter. A HomePageCardData is routed by its card type: Manage cards use
 * their Shipment and Track cards use their TrackingItem. A bare Shipment is handled as a Manage
 * card. Every other value, card type or identifier gives false.
 */
using System;
using System.Globalization;
using DALSALOR.TelleTra.Forms.Common.Utils.Planner;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Converters
{
	public class DeliveryPlannerNullOrEmptyBoolConverter: IValueConverter
    {
		#region IValueConverter implementation

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{

            HomePageCardData cardData = null;
            if (value is HomePageCardData)
            {
                cardData = (HomePageCardData)value;
                if (cardData.CardType == HomePageCardType.Manage)
                {
                    return ManageCardConverter(cardData.Shipment, targetType, parameter, culture);
				}
				else if (cardData.CardType == HomePageCardType.Track)
				{
					return TrackCardConverter(cardData.TrackingItem, targetType, parameter, culture);
				}
			}
			else if (value is Shipment)
			{
				return ManageCardConverter(value, targetType, parameter, culture);
			}

            return false;

		}
        /// <summary>
        /// The identifier checks run one after another. The first that matches returns true, and if
        /// none matches the result is false, as it is for a null shipment.
        /// </summary>
        private object ManageCardConverter(object value, Type targetType, object parameter, CultureInfo culture)
        {
			Shipment shipment = (Shipment)value;
            string identifier = (string)parameter;

            if (shipment != null)
			{
                // Shipper is shown when the ship-from address has a non-empty attention name or
                // company.
                if (identifier == "Shipper" && shipment.ShipFromAddress != null)
                {
                    if (shipment.ShipFromAddress.AttentionName != null && shipment.ShipFromAddress.AttentionName != string.Empty)
                    {
                        return true;
                    }

                    if (shipment.ShipFromAddress.Company != null && shipment.ShipFromAddress.Company != string.Empty)
                    {
                        return true;
                    }
                }

                // TrackingNumber is shown when there is either a description or a number.
                if (identifier == "TrackingNumber")
                {
                    if (shipment.TrackingNumberDescription != null && shipment.TrackingNumberDescription != string.Empty)
                    {
                        return true;
                    }

                    if (shipment.TrackingNumber != null && shipment.TrackingNumber != string.Empty)
                    {
                        return true;
                    }
                }

                if (identifier == "Status" && shipment.Status != null)
                {
                    return true;
                }

                // DeliveryTime is always shown when an at-risk indicator is present. Otherwise it
                // needs a non-empty delivery date from DeliveryPlannerUtils.
                if (identifier == "DeliveryTime")
                {
                    if(shipment.DeliveryDateAtRiskIndicator != null)
                    {
                        return true;
                    }
                    if (DeliveryPlannerUtils.GetShipmentDeliveryDate(shipment) != string.Empty)
                    {
                        // An empty-string indicator selects a window. EDW is checked first, then
                        // CDW, then commit time, which needs either its own indicator or
                        // EstimatedSDDIndicator to be empty. Only the first branch that matches is
                        // checked, so an EDW window with empty times hides the section even when
                        // CDW times exist.
                        if (shipment.EDWTimeDisplayEligibleIndicator == string.Empty)
						{
                            if (shipment.EDWTime.StartTime != string.Empty && shipment.EDWTime.EndTime != string.Empty)
							{
                                return true;
							}
                        }
                        else if (shipment.CDWTimeDisplayEligibleIndicator == string.Empty)
						{
                            if (shipment.CDWTime.StartTime != string.Empty && shipment.CDWTime.EndTime != string.Empty)
							{
                                return true;
							}
						}
                        else if (shipment.CommitTimeDisplayEligibleIndicator == string.Empty || shipment.EstimatedSDDIndicator == string.Empty)
						{
                            if (shipment.CommitTime != string.Empty)
							{
                                return true;
							}
						}
                    }
				}
                // Taken together, the two ReturnSection tests show the section whenever
                // PolicyReturnByDate and AppUrl are non-empty, whether or not there is a return
                // tracking number.
                if(identifier == "ReturnSection" && !string.IsNullOrEmpty(shipment.PolicyReturnByDate) 
                   && !string.IsNullOrEmpty(shipment.AppUrl) && string.IsNullOrEmpty(shipment.ReturnTrackingNumber))
				{
                    return true;
				}
                if (identifier == "ReturnSection" && !string.IsNullOrEmpty(shipment.PolicyReturnByDate) && !string.IsNullOrEmpty(shipment.ReturnTrackingNumber) 
                    && !string.IsNullOrEmpty(shipment.AppUrl))
				{
                    return true;
				}
				// The limited-options message needs no DCO eligibility indicator, a primary
				// enrollment match of "A", and a package match that is non-empty and not "A".
				if (identifier == "LimitedOptionsMessageSection" && shipment.DcoEligibilityIndicator == null
						&& !string.IsNullOrEmpty(shipment.PrimaryEnrollmentMatch) && shipment.PrimaryEnrollmentMatch.Equals("A")
						&& !string.IsNullOrEmpty(shipment.PackageMatch) && !shipment.PackageMatch.Equals("A"))
				{
					return true;
				}

                if (identifier == "Promotion" && shipment.Promotion != null)
				{
					return true;
				}
			}

			return false;
        }

		/// <summary>
		/// For a non-null tracking item, TrackingNumber is always shown, and Status only when it
		/// has a description.
		/// </summary>
		private object TrackCardConverter(object value, Type targetType, object parameter, CultureInfo culture)
		{
			TrackingItem trackItem = (TrackingItem)value;
			string identifier = (string)parameter;

			if (trackItem != null)
			{

				if (identifier == "TrackingNumber")
				{
					return true;
				}

                if (identifier == "Status" && trackItem.StatusDescription != null)
                {
                    return true;
                }

			}

			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		#endregion    
	}
}
