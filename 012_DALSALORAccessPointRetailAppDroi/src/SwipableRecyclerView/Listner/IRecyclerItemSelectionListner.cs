/*
 * Declares a callback that reports a delete at a list position.
 */
namespace SwipableRecyclerView.Listner
{
    public interface IRecyclerItemSelectionListner
    {
        void DeleteAction(int position);
    }
}
