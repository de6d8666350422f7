namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <summary>
    /// Translates to proxy client of AdditionalChargeIndicator
    /// </summary>
    public class AdditionalChargeIndicator
    {
    }
}
