/*
 * Contract that looks up an address for a longitude and latitude and delivers it through a
 * callback.
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Models.Common;


namespace DALSALOR.TelleTra.Common.Interfaces.Locator
{
	public interface ILocationAddressForGeocode
	{
		void GetAddressForGeocode(double longitude, double latitude, Action<AddressType> handleAddress);
	}
}
