using System;
using System.IO;
using Android.App;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using SQLite;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// The app's SQLite database (tracking numbers and the like), in the app's files folder; one
    /// connection for the app.
    /// </summary>
    public class DatabaseService : IDatabaseService
    {
        private const string DATABASE_NAME = "dordador.db3";

        private readonly Lazy<SQLiteAsyncConnection> _connection = new Lazy<SQLiteAsyncConnection>(() =>
            new SQLiteAsyncConnection(Path.Combine(Application.Context.FilesDir.AbsolutePath, DATABASE_NAME)));

        public SQLiteAsyncConnection GetConnection()
        {
            return _connection.Value;
        }
    }
}
