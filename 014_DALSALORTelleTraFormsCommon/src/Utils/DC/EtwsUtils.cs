/*
 * Builds the request headers for ETWS web-service calls as a new dictionary on each call. It holds
 * the caller's access token, a fresh transaction id, a "MOBILE" source tag, and three constant
 * key/value pairs taken from WebServiceConstants.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using ABConstants = DALSALOR.TelleTra.PCL.Resources.Constants.AppConstants;
using System.Web.Services;
using System.Net.Http;
using System.Xml.XPath;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public static class EtwsUtils
    {
        public static Dictionary<string, string> GetETWSRequestHeaders(string accessToken)
        {
            return new Dictionary<string, string>()
            {
                { ABConstants.ACCESS_LICENSE_NUMBER, accessToken },
                { ABConstants.TRANSACTION_ID, Guid.NewGuid().ToString().Substring(0, 11) },
                {  ABConstants.TRANSACTION_SOURCE, "MOBILE" },
                { WebServiceConstants.ETWS_KEY_CLASS_OR_DPP, WebServiceConstants.ETWS_KEY_CLASS_OR_DPP_VALUE },
                { WebServiceConstants.ETWS_WWCR_SYS_ID, WebServiceConstants.ETWS_WWCR_SYS_ID_VALUE },
                { WebServiceConstants.ETWS_ACCEPT, WebServiceConstants.ETWS_ACCEPT_VALUE }
            };
        }
    }
}
