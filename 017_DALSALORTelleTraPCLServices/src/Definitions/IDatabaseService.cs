/*
 * Contract that hands out an asynchronous SQLite connection.
 */
using SQLite;
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IDatabaseService
    {
        SQLiteAsyncConnection GetConnection();
    }
}
