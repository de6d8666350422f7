namespace DALSALOR.TelleTra.PCL.Services.Definitions.Tracking
{
    /// <summary>
    /// The tracked list kept on the server as the signed-in user's tracking history.
    /// </summary>
    public interface ITrackHistoryService : ITrackListService
    {
    }
}
