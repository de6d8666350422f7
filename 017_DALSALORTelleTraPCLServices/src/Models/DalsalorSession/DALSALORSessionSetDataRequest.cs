/*
 * A request to write session data that pairs a RequestType with one DALSALORSessionData key and
 * value and a session type, on the shared WebServiceRequest base. The properties only forward to
 * their private fields with no validation, so a null SessionData or SessionType passes through
 * unchanged.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession
{
    public class DALSALORSessionSetDataRequest : WebServiceRequest
    {
        #region Private Members
        RequestType _requestType;
        #endregion

        #region Private Members
        DALSALORSessionData _sessionData;
        #endregion

        #region Private Members
        string _sessionType;
        #endregion

        #region Properties
        public RequestType RequestType
        {
            get { return _requestType; }
            set { _requestType = value; }
        }

        public DALSALORSessionData SessionData
        {
            get { return _sessionData; }
            set { _sessionData = value; }
        }

        public string SessionType
        {
            get { return _sessionType; }
            set { _sessionType = value; }
        }
        #endregion
    }
}
