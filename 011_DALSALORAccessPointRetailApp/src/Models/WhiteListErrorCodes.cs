namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System.Xml.Serialization;



    public class WhiteListErrorCodes {

    private WhiteListErrorCodesScanEvent scanEventField;

    private WhiteListErrorCodesReRate reRateField;

    private WhiteListErrorCodesError[] authErrorsField;

    private WhiteListErrorCodesError1[] getPackageInfoErrorsField;

    private WhiteListErrorCodesError2[] doNotRetryErrorsField;

    private WhiteListErrorCodesReceipt receiptField;

    private WhiteListErrorCodesSearchPackage searchPackageField;

    private WhiteListErrorCodesConsolidatedReturns consolidatedReturnsEventField;

    public WhiteListErrorCodesScanEvent ScanEvent {
        get {
            return this.scanEventField;
        }
        set {
            this.scanEventField = value;
        }
    }

    public WhiteListErrorCodesReRate ReRate {
        get {
            return this.reRateField;
        }
        set {
            this.reRateField = value;
        }
    }

    public WhiteListErrorCodesSearchPackage SearchPackage {
        get {
            return this.searchPackageField;
        }
        set {
            this.searchPackageField = value;
        }
    }

    public WhiteListErrorCodesConsolidatedReturns ConsolidatedReturns {
        get {
            return this.consolidatedReturnsEventField;
        }
        set {
            this.consolidatedReturnsEventField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
    public WhiteListErrorCodesError[] AuthErrors {
        get {
            return this.authErrorsField;
        }
        set {
            this.authErrorsField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
    public WhiteListErrorCodesError1[] GetPackageInfoErrors {
        get {
            return this.getPackageInfoErrorsField;
        }
        set {
            this.getPackageInfoErrorsField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
    public WhiteListErrorCodesError2[] DoNotRetryErrors {
        get {
            return this.doNotRetryErrorsField;
        }
        set {
            this.doNotRetryErrorsField = value;
        }
    }

    public WhiteListErrorCodesReceipt Receipt {
        get {
            return this.receiptField;
        }
        set {
            this.receiptField = value;
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class WhiteListErrorCodesSearchPackage {

    private WhiteListErrorCodesSearchPackageError[] errorsField;

    [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
    public WhiteListErrorCodesSearchPackageError[] Errors {
        get {
            return this.errorsField;
        }
        set {
            this.errorsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class WhiteListErrorCodesSearchPackageError {

    private string codeField;

    private string messageField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Message {
        get {
            return this.messageField;
        }
        set {
            this.messageField = value;
        }
    }
}
}
