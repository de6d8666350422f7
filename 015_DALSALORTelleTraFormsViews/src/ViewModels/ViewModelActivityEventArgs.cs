using System;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// What a view model asks of its page. The page's handler stores the task of its UI work in
    /// WaitTask, and the view model awaits it before reading the outcome.
    /// </summary>
    public class ViewModelActivityEventArgs : EventArgs
    {
        public ViewModelActivityType ActivityType { get; }

        public Task WaitTask { get; set; }

        public ViewModelActivityEventArgs(ViewModelActivityType activityType)
        {
            ActivityType = activityType;
        }
    }
}
