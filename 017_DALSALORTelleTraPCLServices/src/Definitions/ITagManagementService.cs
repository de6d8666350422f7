/*
 * Analytics contract that records views and events by name, each with a data dictionary.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ITagManagementService
    {

        void TrackView(string viewname, Dictionary<string, object> data);

        void TrackEvent(string eventname, Dictionary<string, object> data);
    }
}
