namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// How a column of the table view shows its cells: as text, or as a field whose edits go back
    /// into the row.
    /// </summary>
    public enum ColumnViewType
    {
        TextView,
        EditText
    }
}
