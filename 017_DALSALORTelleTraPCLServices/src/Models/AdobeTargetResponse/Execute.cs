/*
 * The mboxes returned in the reply, each with its own index, name and options.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse
{
    public class Execute
    {
        public List<Mbox> mboxes { get; set; }
    }
}
