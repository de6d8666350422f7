/*
 * QA settings: a token, a flag limiting the request to listed activities, and the preview indexes,
 * which stay null until a list is assigned.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest
{
    public class QaMode
    {
        public string token { get; set; }
        public bool listedActivitiesOnly { get; set; }
        public List<PreviewIndex> previewIndexes { get; set; }

    }
}
