/*
 * Carries the single string value returned by a session get-data call; it stays null until
 * assigned.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession
{
    public class DALSALORSessionGetDataResponse
    {
        #region Private Members
        string _responseValue;
        #endregion

        #region Properties
        public string ResponseValue
        {
            get { return _responseValue; }
            set { _responseValue = value; }
        }
        #endregion
    }
}
