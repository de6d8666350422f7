/*
 * Pairs an address with a lockers-only flag for a location search. IsLockersOnly is a real bool
 * that defaults to false, unlike the string indicators in the other models here.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class SearchLocationPickupItem
    {
        /// <summary>
        /// Uses the common AddressType imported from Models.Common.
        /// </summary>
        AddressType _addressInfo;
        public AddressType AddressInfo {
            get { return _addressInfo; }
            set { _addressInfo = value; }
        }

        bool _isLockersOnly;
        public bool IsLockersOnly 
        {
            get { return _isLockersOnly; }
            set { _isLockersOnly = value; }
        }
    }
}
#pragma warning restore 1591
