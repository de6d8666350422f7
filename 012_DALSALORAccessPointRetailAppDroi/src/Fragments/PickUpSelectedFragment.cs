namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// The pickup packages chosen on the search screen (ProcessData.mselectedPickUpItemsList):
    /// the list PickUpFilterListFragment shows, under the name the navigation uses.
    /// </summary>
    public class PickUpSelectedFragment : PickUp.PickUpFilterListFragment
    {
    }
}
