namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    using SQLite;

    /// <summary>
    /// Base of every stored row: the auto-incremented key that BaseRepository.SaveItem uses to choose
    /// between insert (0) and update.
    /// </summary>
    public class BaseModel
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
    }
}
