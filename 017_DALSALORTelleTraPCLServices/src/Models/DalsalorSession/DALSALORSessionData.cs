/*
 * A string key and value pair for session data, carried by DALSALORSessionSetDataRequest as its
 * payload; both fields start null and are stored exactly as given.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession
{
    public class DALSALORSessionData
    {
        #region Private Members
        private string _dataKey;
        #endregion

        #region Private Members
        private string _dataValue;
        #endregion

        #region Properties
        public string DataKey
        {
            get { return _dataKey; }
            set { _dataKey = value; }
        }

        public string DataValue
        {
            get { return _dataValue; }
            set { _dataValue = value; }
        }
        #endregion
    }
}
