namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum NativeServiceResponse
    {
        /// <summary>
        /// ShowLetsMeasure is 5 here but 12 in NativeServiceRequest.
        /// </summary>
        ScanResponse,
        IdResponse,
        LanribexResponse,
        SendContactInfo,
        SendPackageDimensions,
        ShowLetsMeasure,
        ShowImportNewContact,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        RetrieveDeviceIdResult,
        ReturnContact,
        ReturnDimensions,
        SocialLoginResult,
        success
    }
}
