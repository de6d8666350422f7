/*
 * One process-wide FacebookProfile slot that is null until assigned. Each assignment replaces it
 * for every reader.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Social
{

    public static class FacebookInfo
    {
        public static FacebookProfile Profile { get; set; }
    }

}
