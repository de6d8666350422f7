using System;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public class TrackNoComparer : IEqualityComparer<Inventory>
    {
        /// <summary>
        /// Treats two inventory rows as the same package when their tracking numbers match,
        /// ignoring case, so "1z9" and "1Z9" count as one.
        /// </summary>
        public bool Equals(Inventory x, Inventory y) {
            if(ReferenceEquals(x, y))
                return true;
            //Check whether any of the compared objects is null.
            if(x is null || y is null)
                return false;
            //Check whether the products' properties are equal.
            return string.Equals(x.TrackNo,y.TrackNo,StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Must hash with the same ordinal, case-insensitive rule as Equals, or Distinct and set
        /// lookups would keep case variants apart.
        /// </summary>
        public int GetHashCode(Inventory obj) => StringComparer.OrdinalIgnoreCase.GetHashCode(obj.TrackNo);
    }
}
