namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum WebviewType
    {
        /// <summary>
        /// Ship is 0, so an unset type is Ship rather than Default, which is last at 15.
        /// </summary>
        Ship,
        ShipHistory,
        Quote,
        Returns,
        Register,
        Enroll,
        LinkSocial,
        FollowMyDelivery,
        EULA,
        PrintLabel,
        Email,
        Identity,
        Locator,
        EnrollEmail,
        EnrollAddress,
        Default,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        AdSignUp,
        CREATE_ID,
        ConfirmMCDP,
        ConfirmMyChoice,
        DALSALORRegistration,
        DOAPP_MY_CHOICE_ADD_ENROLLMENT,
        DOAPP_MY_CHOICE_REGISTRATION,
        DOAPP_MY_CHOICE_SIGNUP,
        DOAPP_REGISTRATION,
        DOAPP_SOCIAL_LOGIN,
        DOWNLOAD_APP_USE_ZOOM,
        DeliveryOptions,
        EmailSignUp,
        EnrollSimpleEmailSubscriberPage,
        EnrollSubscriberPage,
        Enrollment,
        JSWebView,
        Lanribex,
        REGISTRATION_NAV_ADDRESS,
        REGISTRATION_NAV_BILLING_PIN,
        REGISTRATION_NAV_SIMPLE_EMAIL_REGISTER,
        REGISTRATION_NO_MYCHOICE,
        SSO,
        ShippingLabel,
        SignUpMyChoice,
        mychoicetier,
        // The shipping pages' other spellings: ship, its history and the quote (rates) page.
        Shipping = Ship,
        SHIPPING = Ship,
        History = ShipHistory,
        SHIPPING_HISTORY = ShipHistory,
        Price = Quote
    }
}
