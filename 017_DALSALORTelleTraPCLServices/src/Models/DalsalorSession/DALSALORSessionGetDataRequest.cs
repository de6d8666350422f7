/*
 * A request for one session value that adds a key and a session type to the shared
 * WebServiceRequest base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession
{
    public class DALSALORSessionGetDataRequest : WebServiceRequest
    {
        #region Private Members
        string _requestKey;
        #endregion

        #region Private Members
        string _sessionType;
        #endregion

        #region Properties
        public string RequestKey
        {
            get { return _requestKey; }
            set { _requestKey = value; }
        }

        /// <summary>
        /// A free-form string; this class enforces no set of allowed values and does no null or
        /// empty check.
        /// </summary>
        public string SessionType
        {
            get { return _sessionType; }
            set { _sessionType = value; }
        }
        #endregion
    }
}
