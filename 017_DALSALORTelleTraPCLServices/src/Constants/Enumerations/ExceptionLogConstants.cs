namespace DALSALOR.TelleTra.PCL.Services.Constants.Enumerations
{
    /// <summary>
    /// Numbers that tell a logged exception's component, passed as an int.
    /// </summary>
    public static class ExceptionLogConstants
    {
        public enum ComponentType
        {
            AddTrackingNumber
        }
    }
}
