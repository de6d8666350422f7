using System.Threading.Tasks;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Definitions
{
    /// <summary>
    /// A page that handles the toolbar back button itself and is told when it is popped.
    /// </summary>
    public interface IDalsalorPage
    {
        Task ToolbarBackButtonClickedAsync();

        void OnPagePopped(Page page);
    }
}
