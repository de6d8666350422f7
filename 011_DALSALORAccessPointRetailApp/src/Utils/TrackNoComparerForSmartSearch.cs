using System;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Models;
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public class TrackNoComparerForSmartSearch : IEqualityComparer<InventoryData>
    {
        /// <summary>
        /// Same rule as TrackNoComparer but for InventoryData, so smart-search results collapse to
        /// one entry per tracking number regardless of case.
        /// </summary>
        public bool Equals(InventoryData x, InventoryData y) {
            if(ReferenceEquals(x, y))
                return true;
            //Check whether any of the compared objects is null.
            if(x is null || y is null)
                return false;
            //Check whether the products' properties are equal.
            return string.Equals(x.TrackNo,y.TrackNo,StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Hashing must agree with the case-insensitive Equals so that matching tracking numbers
        /// fall into the same bucket.
        /// </summary>
        public int GetHashCode(InventoryData obj) => StringComparer.OrdinalIgnoreCase.GetHashCode(obj.TrackNo);
    }
}
