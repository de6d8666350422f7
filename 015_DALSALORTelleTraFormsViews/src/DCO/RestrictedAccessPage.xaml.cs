/*
 * Shows a restricted-access page whose layout comes from compiled XAML, logs when it is built, and
 * reports a screen-view analytics event every time it appears.
 */
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RestrictedAccessPage : BaseView
	{
		/// <summary>
		/// The two dispose flags are combined with a bitwise OR, so the base view gets both at
		/// once.
		/// </summary>
		public RestrictedAccessPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent();
			Logger.Debug("CTA restricted access page");
		}

		protected override void OnAppearing()
		{
			// The base appearing logic runs before the screen-view event is reported.
			base.OnAppearing();
			ReportAnalytics("onScreenView", "12.1", null);
		}

		private void AccessibilityAdditions()
		{
			RestrictedActionHeader.AutomationId = "RestrictedActionHeader";
			RestrictedActionErrorDescription.AutomationId = "RestrictedActionErrorDescription";
			RestrictedActionMyChoiceError.AutomationId = "RestrictedActionMyChoiceError";
		}
	}
}
