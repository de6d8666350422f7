/*
 * Holds an RMA record: RMA ID, reception date text, alternate and main tracking numbers, carton
 * sort type and a closed flag.
 */
using SQLite;

namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class RMADetails: BaseModel
    {
        /// <summary>
        /// SQLite's [Ignore] keeps ID out of the table mapping, so it is never stored and stays 0
        /// on rows read back.
        /// </summary>
        [Ignore]
        public int ID { get; set; }
        public string RMAID { get; set; }
        public string ReceptionDate { get; set; }
        public string AlternateTrackingNumber { get; set; }
        public string CartonSortType { get; set; }
        
        public bool IsClosed { get; set; }
        public string TrackingNumber { get; set; }
    }
}
