namespace DALSALOR.AccessPoint.RetailApp.Utils
{
         /// <summary>
         /// NONE is 0. The other request types use fixed, non-contiguous numbers.
         /// </summary>
         public enum eReceiptRequestType
         {
             NONE = 0,
             PRINT = 3,
             EMAIL = 5,
             SMS = 19,
             LLP = 20,
        /// <summary>
        /// Other names the Android head uses for the members above.
        /// </summary>
        print = PRINT,
        email = EMAIL,
        sms = SMS
    }
     }
