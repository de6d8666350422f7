/*
 * Base view model for screens that host a web view container. It holds an optional
 * device-operations service used to open the device settings. When navigation returns data, it
 * answers the page's JavaScript bridge with a JSON result and then defers to the base class.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Utils;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Common
{
    public class WebViewContainerBaseViewModel : BaseViewModel
    {
        private readonly IDeviceOperations _deviceOperations;
        
        public WebViewContainerBaseViewModel(IDeviceOperations deviceOperations)
        {
            _deviceOperations = deviceOperations;
        }

        public void OpenSettingsOnDevice()
        {
            // A null service makes this a no-op.
            _deviceOperations?.OpenDeviceSettings();
        }

        public override async Task UpdatedDataAsync(object navigationData = null)
        {
            // A non-blank string is inserted unquoted as the "atn" value, so it must already be a
            // JSON token; for example "123" sends {"atn":123,"code":"00"}. Anything else sends an
            // empty atn with code "01".
            if(navigationData!=null && navigationData is String && !string.IsNullOrWhiteSpace(navigationData as string))
            {
                JSBridgeResponseService.InvokeJS(NativeServiceResponse.success, "{\"atn\":" + (navigationData as string) + ",\"code\":\"00\"}");
            }
            else
            {
                JSBridgeResponseService.InvokeJS(NativeServiceResponse.success, "{\"atn\":\"\",\"code\":\"01\"}");
            }
            await base.UpdatedDataAsync(navigationData);
        }
    }
}
