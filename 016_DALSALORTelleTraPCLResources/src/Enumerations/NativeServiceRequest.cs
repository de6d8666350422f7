namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum NativeServiceRequest
    {
        /// <summary>
        /// Print is 0. ShowLetsMeasure and ShowImportNewContact have different values here than in
        /// NativeServiceResponse, so compare them by name.
        /// </summary>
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
        ManageMemberships
    }
}
