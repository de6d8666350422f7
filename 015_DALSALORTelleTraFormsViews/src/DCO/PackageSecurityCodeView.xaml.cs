/*
 * Code-behind for a Xamarin.Forms page with two security-code fields. The constructor loads the
 * XAML, gives both fields screen-reader names, shows TrackStack and builds the page's view model
 * from services resolved through ServiceContainer.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.ETWS;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
	public partial class PackageSecurityCodeView : BaseView
	{		
		private PackageSecurityCodeViewModel _viewModel;
		/// <summary>
		/// The two dispose flags are combined with a bitwise OR, so both apply to this page.
		/// </summary>
		public PackageSecurityCodeView() : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			// This must run before AccessibilityAdditions, because SecCodeOne and SecCodeTwo exist
			// only once the XAML has been loaded.
			InitializeComponent();
			AccessibilityAdditions();
			TrackStack.IsVisible = true;
			ViewModel = new PackageSecurityCodeViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(),
														 ServiceContainer.Resolve<IVoiceOverService>(), 
					                                     ServiceContainer.Resolve<IMcclService>(), 
					                                     ServiceContainer.Resolve<IEtwsService>());
		}

		/// <summary>
		/// Each field is added to the accessibility tree and given a label that depends on the
		/// platform.
		/// </summary>
		private void AccessibilityAdditions()
		{
			AutomationProperties.SetIsInAccessibleTree(SecCodeOne, true);
			// Android reads a different resource string from the one used on other platforms.
			if (Device.RuntimePlatform == Device.Android)
			{
				AutomationProperties.SetName(SecCodeOne, AppStringResources.password_security_information);
			}
			else
			{
				AutomationProperties.SetName(SecCodeOne, AppStringResources.enter_security_code);
			}

			AutomationProperties.SetIsInAccessibleTree(SecCodeTwo, true);
			if (Device.RuntimePlatform == Device.Android)
			{
				AutomationProperties.SetName(SecCodeTwo, AppStringResources.re_password_security_information);
			}
			else
			{
				AutomationProperties.SetName(SecCodeTwo, AppStringResources.re_enter_security_code);
			}
		}
	}
}
