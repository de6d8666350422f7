/*
 * Shows a chat page in a WebView built from an embedded HTML template whose placeholders are
 * filled with live-chat settings and customer details. The constructor builds the view once. A
 * navigation to the dismiss URL, the hardware back button and the toolbar back button each ask the
 * assistant service for a tracking request. When that request holds a tracking number, they open a
 * tracking details page initialised with it.
 */
using System;
using System.Threading.Tasks;
using System.Reflection;
using System.IO;
using System.Web;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.Views.VirtualAssistant
{
    public partial class VirtualAssistantWebPage : WebViewContainerBaseView
    {
        /// <summary>
        /// Set once in the constructor and read only after the chat ends, to find a tracking
        /// request to show.
        /// </summary>
        IVirtualAssistantService _virtualAssistantService;

        public VirtualAssistantWebPage(IVirtualAssistantService virtualAssistantService, AppStartMode startMode)
        {
            InitializeComponent();
            _virtualAssistantService = virtualAssistantService;
            // Runs after InitializeComponent because LoadWebview assigns to VAView, which
            // InitializeComponent creates.
            LoadWebview(startMode);
        }

        public void LoadWebview(AppStartMode startMode)
        {
            var view = new WebView()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var html = new HtmlWebViewSource();
                // The manifest name is the resource assembly's namespace followed by the folder
                // and file name. A null stream means nothing is embedded under exactly that name.
                Stream stream = Assembly.Load(new System.Reflection.AssemblyName("DALSALOR.TelleTra.PCL.Resources")).GetManifestResourceStream("DALSALOR.TelleTra.PCL.Resources." + "Resx.Drive2.html");
                if (stream == null)
                {
                    throw new InvalidOperationException("Cannot create stream from specified URL: " + "DALSALOR.TelleTra.PCL.Resources.Resx.Drive2.html");
                }
                string template = new StreamReader(stream).ReadToEnd();
                // Deployment and organisation values are inserted as they are, while the customer
                // values below are JavaScript-string encoded, so quotes or backslashes in user
                // data cannot end a script string early.
                string newText = template.Replace("sfdc_deploymenturl", AppValues.LiveChatDeploymentURL);
                newText = newText.Replace("sfdc_baseurl", AppValues.LiveChatChatURL);
                newText = newText.Replace("sfdc_organizationId", AppValues.LiveChatOrgID);
                newText = newText.Replace("sfdc_deploymentId", AppValues.LiveChatDeploymentID);
                newText = newText.Replace(AppConstants.LIVE_CHAT_QUEUE_ID_KEY, AppValues.QueueID);
                newText = newText.Replace("CustomerFirstName", HttpUtility.JavaScriptStringEncode(AppValues.LiveChatFirstName));
                newText = newText.Replace("CustomerLastName", HttpUtility.JavaScriptStringEncode(AppValues.LiveChatLastName));
                newText = newText.Replace("CustomerEmail", HttpUtility.JavaScriptStringEncode(AppValues.LiveChatEmail));
                newText = newText.Replace("CustomerPhoneNumber", HttpUtility.JavaScriptStringEncode(AppValues.LiveChatPhoneNumber));
                newText = newText.Replace("CustomerCaseSubject", HttpUtility.JavaScriptStringEncode(AppValues.LiveChatCaseSubject));
                // With a first name of Ann and a last name of Lee this gives "Ann Lee". With both
                // empty it gives a single space.
                newText = newText.Replace("CustomerFullName", HttpUtility.JavaScriptStringEncode(AppValues.LiveChatFirstName + " " + AppValues.LiveChatLastName));
                newText = newText.Replace("CustomerTranscript", HttpUtility.JavaScriptStringEncode(AppValues.LiveChatTranscript));
                newText = newText.Replace("CustomerTrackingNumber", HttpUtility.JavaScriptStringEncode(AppValues.LiveChatTrackingNumber));

                html.Html = newText;
                view.Source = html;

            // The page signals the end of the chat by navigating to a fixed custom-scheme URL.
            // This handler does not cancel that navigation.
            view.Navigating += async (s, e) =>
            {
                // Exact, case-sensitive string comparison, so any other form of the URL is
                // ignored.
                if(e.Url.Equals("dordador://dalsalor.com/dismiss"))
                {
                    // Popping to the root first places the details page directly above the root
                    // page.
                    await App.NavigationService.PopToRootAsync();
                    TrackRequestInfo info = _virtualAssistantService.GetTrackRequestInfo();
                    if (info != null && info.TrackingNumber != null)
                    {
                        BaseView detailsPage = new TrackDetailsPage();
                        await App.NavigationService.PushAsync(detailsPage);
                        // Throws if the new page's BindingContext is not a BaseViewModel.
                        await ((BaseViewModel)((detailsPage).BindingContext)).InitAsync(info);
                    }                   
                }
            }; 
            VAView.Content = view;
        }
        protected override void OnPoppedOrRemoved()
        {
            base.OnPoppedOrRemoved();
            // Lets subscribers to this message know the web view page has left the navigation
            // stack.
            MessagingCenter.Send<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED");
        }
        protected override bool OnBackButtonPressed()
        {
            // The push is queued on the main thread and not awaited, so the base result is
            // returned first and the details page appears after back handling has started.
            TrackRequestInfo info = _virtualAssistantService.GetTrackRequestInfo();
            if (info != null && info.TrackingNumber != null)
            {
                BaseView detailsPage = new TrackDetailsPage();
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await App.NavigationService.PushAsync(detailsPage);
                    await ((BaseViewModel)((detailsPage).BindingContext)).InitAsync(info);
                });
            }
            return base.OnBackButtonPressed();
        }
        public override async Task ToolbarBackButtonClickedAsync()
        {
            // Base back handling runs before the details page is pushed. The closed message is
            // sent last, after the details page has been initialised.
            await base.ToolbarBackButtonClickedAsync();
            TrackRequestInfo info = _virtualAssistantService.GetTrackRequestInfo();
            if (info != null && info.TrackingNumber != null)
            {
                BaseView detailsPage = new TrackDetailsPage();
                await App.NavigationService.PushAsync(detailsPage);
                await ((BaseViewModel)((detailsPage).BindingContext)).InitAsync(info);
            }                           
            MessagingCenter.Send<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED");
        }

        void WebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Cancels every navigation this handler receives.
            e.Cancel = true;
        }
    }
}
