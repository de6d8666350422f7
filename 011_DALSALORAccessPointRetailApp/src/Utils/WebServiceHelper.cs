/*
 * Builds the request, security and client-information headers for web service calls and caches
 * each one in a static field. Each Get method creates its object on the first call, or whenever
 * its property has been set to null. After that it returns the same instance, so every caller in
 * the process shares it and can change it. Setting a property replaces what later calls receive.
 */
using Microsoft.Practices.Unity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public class WebServiceHelper
    {
        private static RequestType mRequestType;
        private static DALSALORSecurity mSecurityheader;
        private static ClientInfoType mClientInfoType;
        public static RequestType MRequestType
        {
            get { return mRequestType; }
            set { mRequestType = value; }
        }

        public static RequestType GetRequestType()
        {
            // Date, Time and CustomerContext are read from the clock only at this first build;
            // later calls reuse them until MRequestType is set back to null.
            if (MRequestType == null)
            {
                var requestType = new RequestType();
                requestType.CountryCode = "US";
                requestType.Locale = "en_us";
                requestType.ModelNumber = Utility.GetDeviceDetails().ModelNo;
                requestType.SerialNumber = Utility.GetDeviceDetails().SerialNo;
                requestType.DateTime = new DateTimeType()
                {
                    Date = Utility.GetCurrentDateTime().ToString("yyyyMMdd"),
                    Time = Utility.GetCurrentDateTime().ToString("HHmmss")
                };
                // CustomerContext is the fixed prefix followed by a yyyyMMddHHmmssfff timestamp,
                // seventeen digits down to milliseconds. The three identifiers carry fixed type
                // codes built with ToIDType.
                requestType.TransactionRef = new TransactionRefType() {
                    CustomerContext = "REAPTERMINAL" + Utility.GetCurrentDateTime().ToString("yyyyMMddHHmmssfff"),
                    Identifiers = new IDType[]{
                        "REAPTERMINAL".ToIDType("11"),
                        Utility.GetAccessPointDetails().PrivateApId.ToIDType("03"),
                        Utility.GetAccessPointDetails().PrivateUserId.ToIDType("10")},
                    ClientAppVersion = "Version3_5"
                };
                requestType.SubVersion = "2103";
                MRequestType = requestType;
            }
            return MRequestType;
        }

        public static DALSALORSecurity MSecurityheader
        {
            get { return mSecurityheader; }
            set { mSecurityheader = value; }
        }

        public static DALSALORSecurity GetSecurityHeader()
        {
            // Credentials come from the IAppConfig keys IMSUserId and IMSPassword only when the
            // header is first built; a later configuration change reaches requests only after
            // MSecurityheader is reset to null.
            if (MSecurityheader == null)
            {
                MSecurityheader = new DALSALORSecurity
                {
                    UsernameToken = new DALSALORSecurityUsernameToken()
                    {
                        Username = App.Container.Resolve<IAppConfig>().GetProperty("IMSUserId"),
                        Password = App.Container.Resolve<IAppConfig>().GetProperty("IMSPassword")
                    },
                    ServiceAccessToken = new DALSALORSecurityServiceAccessToken()
                    {
                        AccessLicenseNumber = Utility.GetAccessLicenseNumber()
                    }
                };
            }
            return MSecurityheader;
        }

        public static ClientInfoType MClientInfoType
        {
            get { return mClientInfoType; }
            set { mClientInfoType = value; }
        }

        public static ClientInfoType GetClientInformation()
        {
            // The client information lists the device ID and the access point ID under fixed type
            // codes, with a fixed role code, all read once and then cached.
            if (MClientInfoType == null)
            {
                MClientInfoType = new ClientInfoType()
                {
                    ID = new IDType[]
                {
                    new IDType() {
                        Type = "08",
                        Value = Utility.GetDeviceID()
                    },
                     new IDType()
                     {
                        Type = "01",
                        Value = Utility.GetAccessPointID()
                     }
                },
                    Role = "22"
                };
            }
            return MClientInfoType;
        }
    }
}
