namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// Type of Package Matching Entities.
    /// Ship Redesign Release - Pre-Deployment-3
    /// </summary>
    public enum PackageMatchingEntityType
    {
        /// <summary>
        /// ADDRESS_ENTITY is 0 and is the default entity type.
        /// </summary>
        ADDRESS_ENTITY,
        EMAIL_ENTITY,
        PHONE_ENTITY,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        Address = ADDRESS_ENTITY,
        Alpha = EMAIL_ENTITY,
        Email = EMAIL_ENTITY,
        Phone = PHONE_ENTITY,
        PhoneNumber = PHONE_ENTITY
    }
}
