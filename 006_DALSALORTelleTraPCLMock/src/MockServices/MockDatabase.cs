/*
 * Builds a fixed table of four tracking items, each stamped with the time the instance was
 * created, for the mock tracking service to search and delete from.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Database;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    public class MockDatabase
    {
        /// <summary>
        /// Filled once by the constructor; nothing else in this class adds to it.
        /// </summary>
        List<TrackingItem> _list;

        public MockDatabase()
        {
            _list = new List<TrackingItem>();
            SetupTable();
        }

        /// <summary>
        /// Returns the live list, not a copy, so removals made through it change this instance's
        /// table.
        /// </summary>
        public List<TrackingItem> Table => _list;

        private void SetupTable()
        {
            _list.Add(new TrackingItem { TrackingNumber = "1ZX1R1700491568752", CurrentStatus = "003", StatusDescription =  "Order Processed: Ready for DALSALOR", TimeStamp = DateTime.Now });
            _list.Add(new TrackingItem { TrackingNumber = "982881940162", CurrentStatus = "057", StatusDescription = "Package not at DALSALOR Access Point™ yet", TimeStamp = DateTime.Now });
            _list.Add(new TrackingItem { TrackingNumber = "1ZX1R1701390295764", CurrentStatus = "005", StatusDescription = "In Transit", TimeStamp = DateTime.Now });
            _list.Add(new TrackingItem { TrackingNumber = "1ZX1R1700394345033", CurrentStatus = "011", StatusDescription = "Delivered", TimeStamp = DateTime.Now });
        }
    }
}
