namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum MyChoiceOptionCardNavigationType
    {
        /// <summary>
        /// NONE is 0, so an unset card has no navigation.
        /// </summary>
        NONE,
        RETURN_MY_PACKAGE,
        SEND_UPDATE,
        CHANGE_MY_DELIVERY,
        FOLLOW_MY_DELIVERY,
        VIEW_LABEL_OPTIONS,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        CMD,
        DCO,
        DEFUALT_CHANGE_MY_DELIVERY_NAVIGATION,
        FMD,
        FromDetailsScreen,
        NotEnrolled,
        PAY_RENEWAL,
        RETURNS,
        None = NONE,
        ReturnMyPackage = RETURN_MY_PACKAGE
    }
}
