/*
 * Connects Android's SQLiteOpenHelper lifecycle to the static TrackingNumberDatabase methods. The
 * framework calls OnCreate when the database file is new and OnUpgrade when the stored version is
 * lower than DATABASE_VERSION, and both only delegate.
 */
using Android.Content;
using Android.Database.Sqlite;

namespace DALSALOR.TelleTra.Droid.Database
{
    public class TrackingNumberDatabaseHelper : SQLiteOpenHelper
    {
        private static readonly string TABLE_NAME = "Tracking_Number_Table";

        private static readonly int DATABASE_VERSION = 1;

        /// <summary>
        /// The table name string is also passed as the database file name, and the cursor factory
        /// is null.
        /// </summary>
        public TrackingNumberDatabaseHelper(Context context) :
        base(context, TABLE_NAME, null, DATABASE_VERSION)
        {
          
        }

        public override void OnCreate(SQLiteDatabase db)
        {
            TrackingNumberDatabase.OnCreate(db);
        }

        public override void OnUpgrade(SQLiteDatabase db, int oldVersion,
        int newVersion)
        {
            TrackingNumberDatabase.OnUpgrade(db, oldVersion, newVersion);
        }
    }
}
