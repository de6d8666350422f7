namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Constants the screens name as Constants.X.
    /// </summary>
    public static class Constants
    {
        public const string EmptyString = "";
    }
}
