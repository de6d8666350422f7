namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Error detail entry of a SOAP error block
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SoapErrorDetail
    {
        /// <remarks/>
        public string Severity
        {
            get;
            set;
        }

        /// <remarks/>
        public DALSALOR.TelleTra.PCL.Services.Models.Locator.CodeType PrimaryErrorCode
        {
            get;
            set;
        }

        /// <remarks/>
        public string MinimumRetrySeconds
        {
            get;
            set;
        }
    }
}
