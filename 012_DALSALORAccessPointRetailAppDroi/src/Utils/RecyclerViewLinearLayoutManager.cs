namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// A vertical list layout for the app's recycler views.
    /// </summary>
    public class RecyclerViewLinearLayoutManager : AndroidX.RecyclerView.Widget.LinearLayoutManager
    {
        public RecyclerViewLinearLayoutManager(Android.Content.Context context) : base(context)
        {
        }
    }
}
