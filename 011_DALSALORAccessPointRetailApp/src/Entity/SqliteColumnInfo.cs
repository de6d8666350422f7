namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    using SQLite;

    /// <summary>
    /// A column of a table shown in the database browser, with the width it is shown at. The rows
    /// SQLite's "PRAGMA table_info" answers map onto it by the column's name; the browser's
    /// settings screen saves them, stamped with their table's name.
    /// </summary>
    public class SqliteColumnInfo : BaseModel
    {
        public string TableName { get; set; }

        [Column("name")]
        public string ColumnName { get; set; }

        public int Width { get; set; }
    }
}
