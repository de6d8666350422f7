/*
 * A list of tracking items that checks entries as they are added. A null item or a blank tracking
 * number throws, while a blank status is only reported and the item is kept.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.BusinessObjects;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Database
{
    public class TrackingItemList : List<TrackingItem>
    {
        /// <summary>
        /// Hides List.Add rather than overriding it, so these checks run only through a
        /// TrackingItemList-typed reference.
        /// </summary>
        public void Add(TrackingItem item)
        {
            if (item != null)
            {
                if (string.IsNullOrEmpty(item.TrackingNumber?.Trim())) { throw new ArgumentNullException(item.TrackingNumber); }
                if (string.IsNullOrEmpty(item.CurrentStatus?.Trim())) { ExceptionHandler.Handle(new ArgumentNullException($"CurrentStatus missing for {item.TrackingNumber}")); }
                base.Add(item);
            }
            else
            {
                throw new NullReferenceException("adding null tracking item");
            }
        }

        public new TrackingItemList AddRange(List<TrackingItem> items)
        {
            // Checks the whole batch before adding anything, so one bad entry rejects all of them.
            // A null list gets past the checks, because null > 0 is false, and List.AddRange then
            // throws.
            if (items?.Where(x => x == null).Count() > 0) { throw new ArgumentNullException("items"); }
            if (items?.Where(item => string.IsNullOrEmpty(item?.TrackingNumber?.Trim())).Count() > 0) { throw new ArgumentNullException("TrackingNumber"); }
            if (items?.Where(item => string.IsNullOrEmpty(item?.CurrentStatus?.Trim())).Count() > 0) { ExceptionHandler.Handle(new ArgumentNullException($"CurrentStatus missing in the range")); }
            base.AddRange(items);
            return this;
        }
    }
}
