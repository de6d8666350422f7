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
        PHONE_ENTITY
    }
}
