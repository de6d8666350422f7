using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Droid.Database
{
    /// <summary>
    /// Holds the schema for tracked shipment numbers; the open helper calls these static hooks on
    /// create and upgrade.
    /// </summary>
    public class TrackingNumberDatabase
    {
        /// <summary>
        /// The timeStamp column is filled by SQLite when an insert leaves it out.
        /// </summary>
        private static readonly string DATABASE_CREATE =
            "create table if not exists Tracking_Number_Table( id INTEGER primary key, " +
            "trackingNumbers TEXT, " +
            "nickname TEXT, " +
            "deliveryStatus TEXT, " +
            "deliveryStatusCode TEXT, " +
            "timeStamp TIMESTAMP DEFAULT CURRENT_TIMESTAMP, " +
            "deliveryVoidedDate DATE)";
            
        public static void OnCreate(SQLiteDatabase database)
        {
            
            database.ExecSQL(DATABASE_CREATE);
        }

        public static void OnUpgrade(SQLiteDatabase database, int oldVersion,
            int newVersion)
        {
            // The create statement uses "if not exists", so if the table is already present it
            // is left as it is on a raised version.
            if (newVersion > oldVersion)
            {
                OnCreate(database);
            }
        }
    }
}
