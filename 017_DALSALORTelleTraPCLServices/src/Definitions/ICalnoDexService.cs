namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// Page-load intercept hooks for the CalnoDex analytics service. Each method is meant to run
    /// only after its page has finished loading, so calling it earlier would record an incomplete
    /// load.
    /// </summary>
    public interface ICalnoDexService
    {
        /// <summary>
        ///  Uses to track tracking details page load. Has to be called after tracking detail page load is finished.
        /// </summary>
        void UZTrackingDetailsIntercept();

        /// <summary>
        /// Uses to track delivery planner page load. Has to be called after delivery planner page load is finished.
        /// </summary>
        void UZDeliveryPlannerIntercept();

        /// <summary>
        /// Uses to track measure package load. Has to be called after measure package page load is finished.
        /// </summary>
        void UZMeasurePackageIntercept();
    }
}
