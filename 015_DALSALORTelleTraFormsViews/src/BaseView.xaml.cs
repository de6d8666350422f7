/*
 * Base page that binds a view model to a Xamarin.Forms page: assigning ViewModel moves this page's
 * handlers onto the new model's ActivityOccurred and PropertyChanged events and makes the model
 * the binding context. Each activity handler runs its work on the main thread and puts the
 * resulting task in the event args' WaitTask, so the raising side can await the UI outcome, such
 * as an alert decision or a chosen action-sheet option. Subclasses override the virtual hooks to
 * change how notifications, decisions, options, deactivation, messages and property changes are
 * handled. When this page is popped or removed, OnPageRemoved runs OnPoppedOrRemoved and,
 * depending on DisposeOptions, disposes the page and its view model. Each appearance also reports
 * analytics.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using DALSALOR.TelleTra.Forms.Common.Definitions;
using DALSALOR.TelleTra.Forms.Views.Menu;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using DALSALOR.TelleTra.Forms.Views.StartUp;
using DALSALOR.TelleTra.Forms.Views.TermsConditions;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views
{
	/// <summary>
	/// Put on an override of OnViewModelPropertyChanged, this limits dispatch to the one property
	/// named here; without it, every property change is forwarded to the hook.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class ViewModelPropertyHandlerAttribute : Attribute
	{
		public string PropertyName { get; set; }

	}

	/// <summary>
	/// Put on an override of OnViewModelMessageReceived, this limits the hook to messages whose
	/// MessageID equals this value; without it, every message reaches the hook.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class ViewModelMessageHandlerAttribute : Attribute
	{
		public string MessageID { get; set; }
	}

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public abstract class BaseView : ContentPage, IDalsalorPage, IDisposable, IOnPageStartup
	{

		/// <summary>
		/// Two-way flag written by the NETWORK_STATE_CHANGED subscription made in the constructor;
		/// it starts as false.
		/// </summary>
		public static readonly BindableProperty ShowConnectionStatusLabelProperty = BindableProperty.Create(nameof(ShowConnectionStatusLabel), typeof(bool), typeof(BaseView), false, BindingMode.TwoWay);
		public bool ShowConnectionStatusLabel
		{
			get => (bool)GetValue(ShowConnectionStatusLabelProperty);
			set => SetValue(ShowConnectionStatusLabelProperty, value);
		}


		public static readonly BindableProperty MarginForBannerProperty = BindableProperty.Create(nameof(MarginForBanner),
				typeof(Thickness), typeof(BaseView), new Thickness(-16, -16, -16, 0), BindingMode.TwoWay);

		public Thickness MarginForBanner
		{
			get => (Thickness)GetValue(MarginForBannerProperty);
			set => SetValue(MarginForBannerProperty, value);
		}

        /// <summary>
        /// When true, assigning a different ViewModel also starts that model's InitAsync through
        /// Init.
        /// </summary>
        private bool _doInit;

		/// <summary>
		/// Screen id for the onScreenView event sent in OnAppearing; when it is null or empty, that
		/// event is skipped.
		/// </summary>
		private string _screenId;

		private ViewModels.BaseViewModel _viewModel;

		private bool _isViewModelActivityTrackingEnabled;

		/// <summary>
		/// IsDisposing is set at the start of Dispose and Disposed at its end; volatile so reads
		/// from other threads see the latest write.
		/// </summary>
		protected volatile bool Disposed;
		protected volatile bool IsDisposing;

		/// <summary>
		/// Turning tracking on detaches before attaching, so no handler is subscribed twice, while
		/// turning it off only detaches; the ViewModel setter attaches handlers whatever this flag
		/// holds.
		/// </summary>
		public bool IsViewModelActivityTrackingEnabled
		{
			get => _isViewModelActivityTrackingEnabled;
			set
			{
				if (value != _isViewModelActivityTrackingEnabled)
				{
					if (value)
					{
						DetachHandlers();
						AttachHandlers();
						_isViewModelActivityTrackingEnabled = true;
						OnPropertyChanged();
					}
					else
					{
						DetachHandlers();
						_isViewModelActivityTrackingEnabled = false;
						OnPropertyChanged();
					}
				}
			}
		}

		public DisposeOptions DisposeOptions { get; set; }

		public UIMessageNotifier DefaultNotifier { get; set; }

		/// <summary>
		/// The same instance is ignored; otherwise handlers leave the old model before they join
		/// the new one, so the old model can no longer drive this page, and setting null leaves no
		/// handlers attached.
		/// </summary>
		public ViewModels.BaseViewModel ViewModel
		{
			get => _viewModel;
			set
			{
				if (value == _viewModel) return;

				DetachHandlers();

				_viewModel = value;

				AttachHandlers();

				BindingContext = _viewModel;
				if (_doInit)
				{
					Init();
				}
			}
		}

		/// <summary>
		/// Each subscription here has a matching removal in DetachHandlers, and every caller
		/// detaches first, so a handler is added only once to a given model.
		/// </summary>
		private void AttachHandlers()
		{
			if (_viewModel == null) return;

			_viewModel.ActivityOccurred += ViewModel_NotificationCreated;
			_viewModel.ActivityOccurred += ViewModel_OnNewViewModelActivated;
			_viewModel.ActivityOccurred += ViewModel_OnAwaitingDecision;
			_viewModel.ActivityOccurred += ViewModel_OnAwaitingOption;
			_viewModel.ActivityOccurred += ViewModel_Deactivated;
			_viewModel.ActivityOccurred += ViewModel_Message;
			_viewModel.PropertyChanged += ViewModel_PropertyChanged;
		}

		private void DetachHandlers()
		{
			if (_viewModel == null) return;

			_viewModel.ActivityOccurred -= ViewModel_NotificationCreated;
			_viewModel.ActivityOccurred -= ViewModel_OnNewViewModelActivated;
			_viewModel.ActivityOccurred -= ViewModel_OnAwaitingDecision;
			_viewModel.ActivityOccurred -= ViewModel_OnAwaitingOption;
			_viewModel.ActivityOccurred -= ViewModel_Deactivated;
			_viewModel.ActivityOccurred -= ViewModel_Message;
			_viewModel.PropertyChanged -= ViewModel_PropertyChanged;
		}

		[ViewModelActivityHandler(Type = ViewModelActivityType.Activated)]
		private void ViewModel_OnNewViewModelActivated(object sender, ViewModelActivityEventArgs e)
		{
			// The cast gives null when the args are of another type; WaitTask completes with true
			// once the hook has finished on the main thread.
			e.WaitTask = MainThread.InvokeAsync(async () =>
					{
						await OnNewViewModelActivated(e as ViewModelActivatedEventArgs);
						return true;
					});
		}

		[ViewModelActivityHandler(Type = ViewModelActivityType.NotificationCreated)]
		private void ViewModel_NotificationCreated(object sender, ViewModelActivityEventArgs e)
		{
			e.WaitTask = MainThread.InvokeAsync(async () =>
					{
						await OnViewModelNotification(e as NotificationEventArgs);
						return true;
					});
		}

		[ViewModelActivityHandler(Type = ViewModelActivityType.Deactivated)]
		private void ViewModel_Deactivated(object sender, ViewModelActivityEventArgs e)
		{
			e.WaitTask = MainThread.InvokeAsync(async () =>
					{
						await OnViewModelDeactivated(e as ViewModelDeactivatedEventArgs);
						return true;
					});
		}

		[ViewModelActivityHandler(Type = ViewModelActivityType.AwaitingDecision)]
		private void ViewModel_OnAwaitingDecision(object sender, ViewModelActivityEventArgs e)
		{
			e.WaitTask = MainThread.InvokeAsync(async () =>
					{
						await OnAwaitingDecision(e as AwaitingDecisionEventArgs);
						return true;
					});
		}

		[ViewModelActivityHandler(Type = ViewModelActivityType.AwaitingOption)]
		private void ViewModel_OnAwaitingOption(object sender, ViewModelActivityEventArgs e)
		{
			// The chosen option is written to arg.SelectedOption and also becomes the WaitTask
			// result, so the awaiting side can read it either way.
			var arg = e as AwaitingOptionEventArgs;
			e.WaitTask = MainThread.InvokeAsync(async () =>
					{
						arg.SelectedOption = await OnAwaitingOption(arg);
						return arg.SelectedOption;
					});
		}

		[ViewModelActivityHandler(Type = ViewModelActivityType.Message)]
		private void ViewModel_Message(object sender, ViewModelActivityEventArgs e)
		{
			var arg = e as ViewModelMessageEventArgs;
			e.WaitTask = MainThread.InvokeAsync<object>(async () =>
					{
						// The delegate binds to the most-derived override, so the attribute is
						// read from the subclass's method; for example, an override tagged
						// MessageID = "A" makes a message "B" complete WaitTask with null without
						// calling the hook, and the base UNLOAD_PAGE handling is not reached for
						// it either.
						var handlerAttribute = new Func<ViewModelMessageEventArgs, Task>(OnViewModelMessageReceived).GetMethodInfo().GetCustomAttribute<ViewModelMessageHandlerAttribute>();

						if (handlerAttribute != null && !string.Equals(handlerAttribute.MessageID, arg.MessageID)) return null;

						await OnViewModelMessageReceived(arg);

						return null;
					});
		}


		protected virtual async Task OnViewModelMessageReceived(ViewModelMessageEventArgs e)
		{
			// By default, an UNLOAD_PAGE message pops the top page, but only if the navigation
			// stack is not empty; overrides that do not call base lose this.
			if (e.MessageID == "UNLOAD_PAGE")
			{
				if (App.NavigationService.NavigationStackCount > 0)
				{
					await App.NavigationService.PopAsync();
				}
			}
		}

		private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Uses the same lookup as ViewModel_Message: an attribute on the override blocks other
			// property names, and a match, or no attribute, sends the name to the hook through
			// MainThread.Invoke.
			var handler = new Action<string>(OnViewModelPropertyChanged);
			var handlerAttribute = handler.GetMethodInfo().GetCustomAttribute<ViewModelPropertyHandlerAttribute>();

			if (handlerAttribute != null && !string.Equals(handlerAttribute.PropertyName, e.PropertyName)) return;

			MainThread.Invoke(() => handler.Invoke(e.PropertyName));
		}

		protected virtual async Task OnViewModelNotification(NotificationEventArgs e)
		{
			// DefaultNotifier is a DialogNotifier unless it is replaced, so swapping it changes
			// how every notification appears without overriding this method.
			await DefaultNotifier.Display(e);
		}

		protected virtual Task OnNewViewModelActivated(ViewModelActivatedEventArgs e)
		{
			return Task.CompletedTask;
		}

		protected virtual async Task OnAwaitingDecision(AwaitingDecisionEventArgs e)
		{
			// DisplayAlert returns true for the accept button, which maps to Positive; the cancel
			// button maps to Negative.
			e.Decision = (await DisplayAlert(e.Title, e.Message, e.PositiveOption, e.NegativeOption)) ? DecisionType.Positive : DecisionType.Negative;
		}

		protected virtual async Task<string> OnAwaitingOption(AwaitingOptionEventArgs e)
		{
			// The result is the text of the pressed button, which ViewModel_OnAwaitingOption
			// stores in SelectedOption.
			return await DisplayActionSheet(e.Title, e.CancelOption, e.OtherOption, e.AvailableOptions);
		}

		protected virtual async Task OnViewModelDeactivated(ViewModelDeactivatedEventArgs e)
		{
			// Deactivation pops only when the stack count is above zero, so an empty stack is left
			// as it is.
			if (App.NavigationService.NavigationStackCount > 0)
			{
				await App.NavigationService.PopAsync();
			}
		}

		protected virtual void OnViewModelPropertyChanged(string propertyName) { }


		protected virtual void OnPoppedOrRemoved() { }



		/// <summary>
		/// Handlers are detached before the model is disposed, so events raised during that
		/// disposal no longer reach this page; the model is disposed only with
		/// IncludeBaseViewModel, but the reference is dropped in every case, and the network-state
		/// subscription from the constructor is removed last.
		/// </summary>
		public virtual void Dispose()
		{

			IsDisposing = true;

			DetachHandlers();

			if (DisposeOptions.HasFlag(DisposeOptions.IncludeBaseViewModel))
			{
				ViewModel?.Dispose();
			}

			_viewModel = null;

			Disposed = true;

			MessagingCenter.Unsubscribe<object, bool>(this, "NETWORK_STATE_CHANGED");
		}

		protected virtual void OnPageRemoved(object sender, NavigationEventArgs e)
		{
			// Removals of other pages are ignored; for this page the hook runs first, then Dispose
			// if OnPoppedOrRemoved is set, so with the default options both page and view model
			// are disposed.
			if (e.Page != this) return;

			OnPoppedOrRemoved();

			if (DisposeOptions.HasFlag(DisposeOptions.OnPoppedOrRemoved)) Dispose();
		}

		/// <summary>
		/// Every page except LegalLandingLinkPage, MenuPage and SplashPage takes
		/// NetworkConnectionControlTemplate from the application resources when that key exists,
		/// and every page copies the NETWORK_STATE_CHANGED bool into ShowConnectionStatusLabel
		/// until Dispose unsubscribes.
		/// </summary>
		public BaseView(bool doInit = false, DisposeOptions disposeOptions = DisposeOptions.OnPoppedOrRemoved |
			 DisposeOptions.IncludeBaseViewModel)
		{
			DisposeOptions = disposeOptions;

			BackgroundColor = DALSALOR.TelleTra.Forms.Common.Resources.ColorResources.AppBackground;


			_doInit = doInit;
			// A single space as the back-button title makes the back button on pages pushed above
			// this one show no text.
			NavigationPage.SetBackButtonTitle(this, " ");
			DefaultNotifier = new DialogNotifier(this);

			if (!((this is LegalLandingLinkPage) || (this is MenuPage) || (this is SplashPage)))
			{
				if (Application.Current.Resources.TryGetValue("NetworkConnectionControlTemplate", out var notificationTemplate))
				{
					ControlTemplate = (ControlTemplate)notificationTemplate;
				}

			}

			MessagingCenter.Subscribe<object, bool>(this, "NETWORK_STATE_CHANGED", (sender, arg) =>
			{
				ShowConnectionStatusLabel = arg;
			});
		}

		/// <summary>
		/// Pages built with this overload also send an onScreenView event each time they appear.
		/// </summary>
		public BaseView(string screenId, bool doInit = false, DisposeOptions disposeOptions = DisposeOptions.OnPoppedOrRemoved |
			 DisposeOptions.IncludeBaseViewModel) : this(doInit, disposeOptions)
		{
			_screenId = screenId;
		}

		private async Task Init()
		{
			await ViewModel.InitAsync(null).ConfigureAwait(false);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

            Logger.Debug($"On Appearing: {ToString()}");

			if (!string.IsNullOrEmpty(_screenId))
			{
				ReportAnalytics("onScreenView", _screenId, GetTaggingData());
			}

			// The view event is sent on every appearance, including on pages that have no screen
			// id.
			ReportViewEvent();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			ViewModel?.OnDisappearing();

            Logger.Debug($"On Disappearing: {ToString()}");
		}

		public virtual async Task ToolbarBackButtonClickedAsync()
		{
			await App.NavigationService.PopAsync();
		}


		#region Analytics

		private void ReportViewEvent()
		{
			try
			{
				// Runs on a thread-pool task, naming the event after the concrete page type and
				// attaching the app, translation and device locales as properties.
				Task.Run(() =>
				{
					var properties = new Dictionary<string, string>
					{
						{ "App Locale", AppValues.SelectedLocale.ToString() },
						{ "Translation Locale", AppValues.TranslationCulture.ToString() },
						{ "Device Locale", LocaleService.DeviceLocale.ToString() }
					};
					Analytics.TrackEvent(GetType().Name ?? string.Empty, properties);
				});
			}
			catch (Exception exception)
			{
				ExceptionHandler.Handle(exception, "ReportViewEvent");
			}
		}

		#endregion

		public void OnPagePopped(Page page)
		{
			// Wraps the page in NavigationEventArgs so that the same-page check and the dispose
			// rules in OnPageRemoved apply to pops reported here.
			OnPageRemoved(page, new NavigationEventArgs(page));
		}

		#region IOnPageStartup
		/// <summary>
		/// By default, the startup data is ignored.
		/// </summary>
		public virtual void OnStartup(object data = null) { }
		#endregion

		#region IAppAnalytics

		/* This treatment provides the option of optional passing 2nd level data to get passed toa Torvarel for segmenting these data points*/
		public void ReportAnalytics(string eventName, string screenID, Dictionary<string, object> data = null)
			=> TorvarelUtils.ReportAnalytics(ServiceContainer.Resolve<ITagManagementService>(), eventName, screenID, GetTaggingData(data));

		/* This treatment provides the option of optional passing 2nd level data to get passed toa Torvarel for segmenting these data points
		---  Needed for multiple torvarel views. You need to pass additional data which is needed for views outside the assembly
		  */
		public Dictionary<string, object> GetTaggingData(Dictionary<string, object> data = null)
			=> TorvarelUtils.CreateTaggingDataDictionary(AppValues.AppInOfflineMode, LocaleService.DeviceLocale, AppValues.SelectedLocale,
						 AppValues.LoggedInState, AppConstants.APP_IN_TEST, data);
		#endregion

	}



}
