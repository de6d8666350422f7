/*
 * Request kinds with no aliases, so each name has its own number. Print is 0 through
 * ManageMemberships at 18, then the added names run 19 to 43 in order.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum NativeServiceRequest
    {
        Print,
        Camera,
        StoreID,
        RetrieveID,
        DeliveryChange,
        ManageDelivery,
        Browse,
        Login,
        CompleteWebCall,
        Social,
        Timeout,
        Track,
        ShowLetsMeasure,
        ShowImportNewContact,
        ShowDimensionPage,
        Contacts,
        Maps,
        Registration,
        ManageMemberships,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        CloudActionCallback,
        CompleteRegistration,
        GetIOFromBlackBerry,
        MMSuccess,
        Mcdp,
        MychoiceEnroll,
        MychoiceLogin,
        NavigateToLogin,
        OpenCapturePhoto,
        OpenIOToBlackBerry,
        PrintLabel,
        RetrieveDeviceId,
        SaveDeviceID,
        Ship,
        ShowContactPage,
        SignInSuccess,
        TAF,
        ViewMap,
        forceAdobeLogin,
        loginMembership,
        loginSuccess,
        webviewCallback,
        LoadLogin,
        MapsPage,
        Tracking
    }
}
