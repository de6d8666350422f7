/*
 * Status block for REST replies: a transaction ID, a code, a message and a list of ErrorCode
 * entries that stays null when not set.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common.Restful
{
    public class ResponseType
    {
        public string TransId { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }

        public List<ErrorCode> Errors { get; set; }
    }  

    
}
