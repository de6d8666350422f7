/*
 * Abstraction for showing a view-model notification on a BaseView; DialogNotifier renders it as an
 * alert on the target page with a localized OK button, and the returned task ends when the alert
 * is closed.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views
{
    public abstract class UIMessageNotifier
    {


        public BaseView TargetView { get; protected set; }

        /// <summary>
        /// The internal constructor keeps subclasses inside this assembly.
        /// </summary>
        internal UIMessageNotifier(BaseView targetView)
        {
            TargetView = targetView;
        }

        public abstract Task Display(NotificationEventArgs eventData);
    }



    class DialogNotifier : UIMessageNotifier
    {
        public DialogNotifier(BaseView targetView) : base(targetView)
        {
        }

        public override Task Display(NotificationEventArgs eventData)
        {
            return TargetView.DisplayAlert(eventData.Title, eventData.Message, AppStringResources.ok);
        }

    }

}
