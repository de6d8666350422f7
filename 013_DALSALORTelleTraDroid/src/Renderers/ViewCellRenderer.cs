/*
 * Android renderer for ListViewCellExt cells: it builds the native cell with the base renderer,
 * then sets the cell's ContentDescription, the text that accessibility services read, from
 * GetContentDescription.
 */
using Android.Content;
using Android.Views;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Views.ViewGroup;

[assembly: Xamarin.Forms.ExportCell(typeof(DALSALOR.TelleTra.Forms.Common.UserControls.ListViewCellExt), typeof(DALSALOR.TelleTra.Droid.Renderers.ViewCellRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class ViewCellRenderer : Xamarin.Forms.Platform.Android.ViewCellRenderer
    {
        protected override Android.Views.View GetCellCore(Xamarin.Forms.Cell item, Android.Views.View convertView, Android.Views.ViewGroup parent, Android.Content.Context context)
        {
            var cell = base.GetCellCore(item, convertView, parent, context);
            // The as-cast gives null for cells that are not ListViewCellExt, and the helper
            // returns null for a null item or for one without a binding context.
            cell.ContentDescription = GetContentDescription(item as ListViewCellExt);

            return cell;
        }
        string GetContentDescription(ListViewCellExt item)
        {
            if (item?.BindingContext == null)
            {
                return null;
            }

            return null;
        }
        public ViewCellRenderer()
        {

        }
    }
}
