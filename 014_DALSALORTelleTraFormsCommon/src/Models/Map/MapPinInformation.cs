/*
 * Extends the maps Pin with location fields held as bindable properties, so that pins can carry
 * location data through bindings.
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Common.Models.Map
{
	public class MapPinInformation : Pin
    {
        /// <summary>
        /// All six properties bind two-way by default.
        /// </summary>
        public static readonly BindableProperty LocationIDProperty =
           BindableProperty.Create(nameof(LocationID), typeof(string), typeof(MapPinInformation), null, BindingMode.TwoWay);

        public static readonly BindableProperty LocationTypeProperty =
           BindableProperty.Create(nameof(LocationType), typeof(string), typeof(MapPinInformation), null, BindingMode.TwoWay);

        public static readonly BindableProperty LocationNameProperty =
           BindableProperty.Create(nameof(LocationName), typeof(string), typeof(MapPinInformation), null, BindingMode.TwoWay);

        public static readonly BindableProperty DistanceProperty =
            BindableProperty.Create(nameof(Distance), typeof(string), typeof(MapPinInformation), null, BindingMode.TwoWay);

        /// <summary>
        /// Unlike the other properties, this one is a bool, and its getter unboxes whatever value
        /// is stored.
        /// </summary>
        public static readonly BindableProperty DALSALORLockerIndicatorProperty =
           BindableProperty.Create(nameof(DALSALORLockerIndicator), typeof(bool), typeof(MapPinInformation), null, BindingMode.TwoWay);

        public static readonly BindableProperty LocationAddressProperty =
          BindableProperty.Create(nameof(LocationAddress), typeof(AddressType), typeof(MapPinInformation), null, BindingMode.TwoWay);

        public MapPinInformation() : base() { }

        public string LocationID
        {
            get { return GetValue(LocationIDProperty) as string; }
            set { SetValue(LocationIDProperty, value); }
        }

        public string LocationName
        {
            get { return GetValue(LocationNameProperty) as string; }
            set
            {
                string locationNewName = value;
                // A name that ends in "-" after trimming loses its last two characters, so "Store
                // -" is stored as "Store". Blank names are stored as given.
                if (!string.IsNullOrWhiteSpace(locationNewName) && locationNewName.Trim().EndsWith("-"))
                {
                    locationNewName = locationNewName.Remove(locationNewName.Length - 2);
                }
                SetValue(LocationNameProperty, locationNewName);
            }
        }

        public bool DALSALORLockerIndicator
        {
            get { return (bool)GetValue(DALSALORLockerIndicatorProperty); }
            set { SetValue(DALSALORLockerIndicatorProperty, value); }
        }
        
        public string LocationType
        {
            get { return GetValue(LocationTypeProperty) as string; }
            set { SetValue(LocationTypeProperty, value); }
        }

        public string Distance
        {
            get { return GetValue(DistanceProperty) as string; }
            set { SetValue(DistanceProperty, value); }
        }

        /// <summary>
        /// This is the common models AddressType named by the alias, not the tracking one.
        /// </summary>
        public AddressType LocationAddress
        {
            get { return GetValue(LocationAddressProperty) as AddressType; }
            set { SetValue(LocationAddressProperty, value); }
        }
    }
}
