/*
 * Shows a membership's email and phone matching entries as tappable labels and opens an edit or
 * verify page for the one tapped. The constructor creates the view model from resolved services,
 * binds it, caches the two XAML layouts and subscribes to a message. Only when that message
 * arrives does setupMatchingEntityList rebuild both layouts from the view model's EmailEntityList
 * and PhoneEntityList. Each label keeps its list index in ClassId, which its tap handler parses
 * back to pick the entity passed as navigation data. The subscription is removed when the page is
 * popped or removed.
 */
#region Generated Code
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.Forms.Views.Styles;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation {
	public partial class PackageMatchingOptionsPage : BaseView {
	    
	    /// <summary>
	    /// The same instance is assigned to the base ViewModel and to BindingContext, so bindings
	    /// and base disposal act on one object.
	    /// </summary>
	    private DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation.PackageMatchingOptionsViewModel viewModel;
	    /// <summary>
	    /// Alias of the XAML-named emailEntityList, set in the constructor after
	    /// InitializeComponent; the rebuild method works through this field.
	    /// </summary>
	    private StackLayout emailidList;
	    private StackLayout phonenoList;

		/// <summary>
		/// The base flags ask for disposal when the page is popped or removed, including the base
		/// view model.
		/// </summary>
		public PackageMatchingOptionsPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel) {
			InitializeComponent();

			// Must follow InitializeComponent because it reads the XAML elements AddAnotherEmail
			// and AddAnotherPhoneNumber.
			AccessibilityAdditions();

			this.ViewModel = this.viewModel = new PackageMatchingOptionsViewModel(ServiceContainer.Resolve<IMembershipInfoService>(),
			ServiceContainer.Resolve<IEnrollmentService>());

			this.BindingContext = this.viewModel;

			this.emailidList = this.emailEntityList;
			this.phonenoList = this.phoneEntityList;

			// The sender is ignored; each message triggers a full rebuild of both lists.
			MessagingCenter.Subscribe<dynamic>(this, AppConstants.PACKAGE_MATCHING_SETUP, (sender) =>
			{
				setupMatchingEntityList();
			});
		}

		void setupMatchingEntityList()
		{
			// Clearing first keeps repeated messages from stacking duplicate rows.
			if(null != this.emailidList)
			{
				this.emailidList.Children.Clear();
			}
			if(null != this.phonenoList)
			{
				this.phonenoList.Children.Clear();
			}
			//Add Email Ids
			if (viewModel.EmailEntityList?.Count > 0)
			{
				foreach (MCEEnrollmentEntityType entityType in viewModel.EmailEntityList)
				{
					Label email = new Label();
					// Captured per iteration by the tap handler below, so each label remembers
					// whether it was shown as unverified.
					MatchingEntityStateEnum state = MatchingEntityStateEnum.VALIDATED;
					if (entityType?.EntityStatus == AppConstants.MATCHING_ENTITY_STATUS_UNVERIFIED)
					{
						email.Text = entityType.EntityValue + " (" + AppStringResources.pending_verification + ")";
						state = MatchingEntityStateEnum.UNVERIFIED;
					}
					else
					{
						email.Text = entityType?.EntityValue;
					}
					email.Style = new LabelStyles()["PrimaryTextBlack"] as Style;
					// For example, the third email gets ClassId "2"; a tap parses "2" and reads
					// EmailEntityList[2] at tap time.
					email.ClassId = viewModel.EmailEntityList.IndexOf(entityType).ToString();
					TapGestureRecognizer tapGestureRecognizeremail = new TapGestureRecognizer();
					tapGestureRecognizeremail.Tapped += async (sender, e) =>
					{
						// If the lock is already held the tap does nothing, which blocks a second
						// navigation from a quick double tap.
						if (TapLockUtility.AcquireTapLock())
						{
							Label selEmailIdIndex = sender as Label;
							if(null != selEmailIdIndex)
							{
								var idx = Int32.Parse(selEmailIdIndex.ClassId);
								var navigationData = new Dictionary<string, object> { { AppConstants.ENROLLMENT_NUMBER, viewModel._enrollmentNumber },
											{ AppConstants.ENTITY_STATE_ENUM, state },
											{ AppConstants.MCE_ENTITY_TYPE, viewModel.EmailEntityList[idx] } };
								AddUpdateEmailEntityPage  eml = new AddUpdateEmailEntityPage ();
								await App.NavigationService.PushAsync(eml, navigationData);
							}
							// The lock stays held for 500 ms after the push completes before being
							// released.
							await Task.Delay(500);
							TapLockUtility.ReleaseTapLock();
						}
					};
					// Tablets get 15-unit top and bottom margins, other idioms 5.
					if (Device.Idiom == TargetIdiom.Tablet)
					{
						email.Margin = new Thickness(0, 15, 0, 15);
					}
					else
						{
						email.Margin = new Thickness(0, 5, 0, 5);
					}
					email.GestureRecognizers.Add(tapGestureRecognizeremail);
					this.emailidList.Children.Add(email);
					// This BoxView is a hairline separator. It uses the 'ListViewHorizontalSeparatorStyle'
					// style in the Application ResourceDictionary
					BoxView hairline = new BoxView();
					// The separator style is applied only if the application resources define it;
					// otherwise a default BoxView is added.
					if (Application.Current.Resources.TryGetValue("ListViewHorizontalSeparatorStyle", out var hairlineStyle))
					{
						hairline.Style = (Style)hairlineStyle;
					}

					this.emailidList.Children.Add(hairline);
				}
			} // End of Email IDs

			//Add Phone No.
			if (viewModel.PhoneEntityList?.Count > 0)
			{
				foreach (MCEEnrollmentEntityType entityType in viewModel.PhoneEntityList)
				{
					Label ph = new Label();
					// Unverified phones show the same pending-verification suffix as emails.
					if (entityType?.EntityStatus == AppConstants.MATCHING_ENTITY_STATUS_UNVERIFIED)
					{
						ph.Text = entityType.EntityValue + " (" + AppStringResources.pending_verification + ")";
					}
					else
					{
						ph.Text = entityType?.EntityValue;
					}
					ph.Style = new LabelStyles()["PrimaryTextBlack"] as Style;
					ph.ClassId = viewModel.PhoneEntityList.IndexOf(entityType).ToString();
					TapGestureRecognizer tapGestureRecognizerphno = new TapGestureRecognizer();
					tapGestureRecognizerphno.Tapped += async (sender, e) =>
					{
						if (TapLockUtility.AcquireTapLock())
						{
							Label selphIdIndex = sender as Label;
							var idx = Int32.Parse(selphIdIndex.ClassId);
							// Unlike emails, the destination is chosen at tap time from the
							// captured entity: unverified numbers open the verify page with
							// UNVERIFIED, all others open the add/update page with VALIDATED.
							if (entityType?.EntityStatus == AppConstants.MATCHING_ENTITY_STATUS_UNVERIFIED)
							{
								var navigationData = new Dictionary<string, object> { { AppConstants.ENROLLMENT_NUMBER, viewModel._enrollmentNumber },
										{ AppConstants.ENTITY_STATE_ENUM, MatchingEntityStateEnum.UNVERIFIED },
										{ AppConstants.MCE_ENTITY_TYPE, viewModel.PhoneEntityList[idx] } };
								VerifyPhoneNoEntityPage verifyPhNo = new VerifyPhoneNoEntityPage();
								await App.NavigationService.PushAsync(verifyPhNo, navigationData);
							} else {
								var navigationData = new Dictionary<string, object> { { AppConstants.ENROLLMENT_NUMBER, viewModel._enrollmentNumber },
										{ AppConstants.ENTITY_STATE_ENUM, MatchingEntityStateEnum.VALIDATED },
										{ AppConstants.MCE_ENTITY_TYPE, viewModel.PhoneEntityList[idx] } };
								AddUpdatePhoneNoEntityPage addPh = new AddUpdatePhoneNoEntityPage();
								await App.NavigationService.PushAsync(addPh, navigationData);
							}
							await Task.Delay(500);
							TapLockUtility.ReleaseTapLock();
						}
					};
					if (Device.Idiom == TargetIdiom.Tablet)
					{
						ph.Margin = new Thickness(0, 15, 0, 15);
					}
					else
					{
						ph.Margin = new Thickness(0, 5, 0, 5);
					}
					ph.GestureRecognizers.Add(tapGestureRecognizerphno);
					this.phonenoList.Children.Add(ph);

					// This BoxView is a hairline separator. It uses the 'ListViewHorizontalSeparatorStyle'
					// style in the Application ResourceDictionary
					BoxView hairline = new BoxView();
					if (Application.Current.Resources.TryGetValue("ListViewHorizontalSeparatorStyle", out var hairlineStyle))
					{
						hairline.Style = (Style)hairlineStyle;
					}

					this.phonenoList.Children.Add(hairline);
				}
			} // End of Phone No.
		}

		/// <summary>
		/// Without this, a removed page would still rebuild its layouts whenever the setup message
		/// is sent.
		/// </summary>
		protected override void OnPoppedOrRemoved() {
			MessagingCenter.Unsubscribe<dynamic>(this, AppConstants.PACKAGE_MATCHING_SETUP);
		}

		private void AccessibilityAdditions()
		{
			// Android gets an AutomationId built from resource strings; iOS instead gets an
			// accessible name from each label's current text plus the link suffix.
			if (Device.RuntimePlatform == Device.Android)
			{
				AddAnotherEmail.AutomationId = AppStringResources.add_another_email_address + AppStringResources.accessibility_link;
				AddAnotherPhoneNumber.AutomationId = AppStringResources.add_another_phone_number + AppStringResources.accessibility_link;
			}

			if(Device.RuntimePlatform == Device.iOS)
			{
				AutomationProperties.SetName(AddAnotherEmail, AddAnotherEmail.Text + AppStringResources.accessibility_link);
				AutomationProperties.SetName(AddAnotherPhoneNumber, AddAnotherPhoneNumber.Text + AppStringResources.accessibility_link);
			}
		}
	}
}

#pragma warning restore
#endregion
