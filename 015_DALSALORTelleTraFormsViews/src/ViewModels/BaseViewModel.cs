using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    /// <summary>
    /// Base of every view model. It raises property changes for bindings and talks to its page
    /// through ActivityOccurred: a notification, a question, a message, another view model to show,
    /// or the end of the view model. The page (BaseView) stores the task of its UI work in the
    /// event's WaitTask, and the view model awaits it before going on.
    /// </summary>
    public abstract class BaseViewModel : INotifyPropertyChanged, IDisposable
    {
        private bool _isBusy;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised for each request to the page. Handlers marked with ViewModelActivityHandlerAttribute
        /// are called only for their activity type.
        /// </summary>
        public event EventHandler<ViewModelActivityEventArgs> ActivityOccurred;

        /// <summary>
        /// The application's navigation (App.NavigationService).
        /// </summary>
        public INavigationService NavigationService => App.NavigationService;

        /// <summary>
        /// Alerts and action sheets on the current page.
        /// </summary>
        public IDialogService DialogService => App.DialogService;

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                // An unchanged value does nothing: view models set IsBusy = false in their
                // constructors before their commands exist.
                if (_isBusy == value)
                    return;
                _isBusy = value;
                OnPropertyChanged();
                RefreshCanExecute();
            }
        }

        /// <summary>
        /// The page that wants to hear when the view model has started (a page that builds part of
        /// its view once the data is there).
        /// </summary>
        public IOnPageStartup OnPageStartupEvent { get; set; }

        protected bool Disposed { get; private set; }

        /// <summary>
        /// Called after the page is shown, with the data it was navigated with.
        /// </summary>
        public virtual async Task InitAsync(object navigationData = null)
        {
            await CustomWebAnalytics();
        }

        /// <summary>
        /// Called when the page above this one was popped, with the data it handed back.
        /// </summary>
        public virtual Task UpdatedDataAsync(object navigationData)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Screen-view analytics with data only the view model has; run by InitAsync.
        /// </summary>
        protected virtual Task CustomWebAnalytics()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reloads the view model's data (pages call it when they appear again).
        /// </summary>
        public virtual Task RefreshAsync(bool force = false)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Called when IsBusy changes; view models re-evaluate their commands here.
        /// </summary>
        public virtual void RefreshCanExecute()
        {
        }

        /// <summary>
        /// The commands can run while the view model is not busy.
        /// </summary>
        protected bool CanExecute()
        {
            return !IsBusy;
        }

        protected bool CanExecute(object parameter)
        {
            return CanExecute();
        }

        /// <summary>
        /// Opens the address in the device's browser.
        /// </summary>
        protected Task LoadUrlInBrowserAsync(string url)
        {
            return Browser.OpenAsync(url, BrowserLaunchMode.SystemPreferred);
        }

        /// <summary>
        /// Opens the address in the app that handles it.
        /// </summary>
        protected Task LoadUrlInLauncherAsync(string url)
        {
            return Launcher.OpenAsync(url);
        }

        /// <summary>
        /// Creates a page or view of the given type; null when it cannot be created.
        /// </summary>
        protected T CreateInstance<T>() where T : class
        {
            try
            {
                return Activator.CreateInstance<T>();
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception, nameof(CreateInstance));
                return null;
            }
        }

        public virtual void OnDisappearing()
        {
        }

        public virtual void Dispose()
        {
            Disposed = true;
            ActivityOccurred = null;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Page requests

        /// <summary>
        /// Shows a message on the page and completes when the user has dismissed it.
        /// </summary>
        protected Task OnNotificationCreated(string title, string message, NotificationType type, object data = null)
        {
            return RaiseActivityAsync(new NotificationEventArgs(title, message, type, data));
        }

        /// <summary>
        /// Asks the user a question; true when the positive option was chosen.
        /// </summary>
        protected async Task<bool> OnAwaitDecision(string title, string message, string positiveOption, string negativeOption,
            NotificationType type = NotificationType.Information)
        {
            var args = new AwaitingDecisionEventArgs(title, message, positiveOption, negativeOption, type);
            await RaiseActivityAsync(args);
            return args.Decision == DecisionType.Positive;
        }

        /// <summary>
        /// Sends a named message to the page.
        /// </summary>
        protected Task OnViewModelMessage(string messageID, object data = null)
        {
            return RaiseActivityAsync(new ViewModelMessageEventArgs(messageID, data));
        }

        /// <summary>
        /// Asks the page to show another view model.
        /// </summary>
        protected Task OnNewViewModelActivated(BaseViewModel instance)
        {
            return RaiseActivityAsync(new ViewModelActivatedEventArgs(instance));
        }

        /// <summary>
        /// Tells the page this view model is done (by default the page pops itself).
        /// </summary>
        protected Task OnDeactivated()
        {
            return RaiseActivityAsync(new ViewModelDeactivatedEventArgs());
        }

        /// <summary>
        /// Calls the handlers for the activity's type one after the other, each time awaiting the
        /// UI work the handler started.
        /// </summary>
        protected async Task RaiseActivityAsync(ViewModelActivityEventArgs args)
        {
            var handlers = ActivityOccurred?.GetInvocationList();
            if (handlers == null)
            {
                return;
            }

            foreach (var handler in handlers)
            {
                var attribute = handler.GetMethodInfo().GetCustomAttribute<ViewModelActivityHandlerAttribute>();
                if (attribute != null && attribute.Type != args.ActivityType)
                {
                    continue;
                }

                args.WaitTask = null;
                ((EventHandler<ViewModelActivityEventArgs>)handler)(this, args);
                if (args.WaitTask != null)
                {
                    await args.WaitTask;
                }
            }
        }

        #endregion

        #region Analytics

        public void ReportAnalytics(string eventName, string screenID, Dictionary<string, object> data = null)
            => TorvarelUtils.ReportAnalytics(ServiceContainer.Resolve<ITagManagementService>(), eventName, screenID, GetTaggingData(data));

        /// <summary>
        /// Reports a screen view (isScreenView) or a button click with the given screen id, as the
        /// Cynovik-tagged screens of the app expect.
        /// </summary>
        public void ReportCynovik(string screenID, bool isScreenView = false, Dictionary<string, object> data = null)
            => ReportAnalytics(isScreenView ? "onScreenView" : "onButtonClick", screenID, data);

        public Dictionary<string, object> GetTaggingData(Dictionary<string, object> data = null)
            => TorvarelUtils.CreateTaggingDataDictionary(AppValues.AppInOfflineMode, LocaleService.DeviceLocale, AppValues.SelectedLocale,
                         AppValues.LoggedInState, AppConstants.APP_IN_TEST, data);

        #endregion
    }
}
