namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Refusal reason codes the pickup screens test for.
    /// </summary>
    public static class RejectReasonCode
    {
        public const string GJ = "GJ";
    }
}
