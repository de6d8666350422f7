/*
 * Starts a virtual assistant and opens it with tracking context as string pairs, a locale and a
 * start mode, and hands back track request info.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IVirtualAssistantService
    {
        void Init();

        void InvokeVirtualAssistant(Dictionary<string, string> trackingContext, Locale locale, AppStartMode startMode);

        TrackRequestInfo GetTrackRequestInfo();
    }
}
