/*
 * Lists the mboxes the request asks to execute, one Mbox entry for each.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest
{
    public class Execute
    {
        public List<Mbox> mboxes { get; set; }
    }
}
