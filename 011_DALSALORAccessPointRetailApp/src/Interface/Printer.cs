namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using LinkOS.Plugin.Abstractions;

    /// <summary>
    /// The label printer found by discovery, and how it is connected.
    /// </summary>
    public class Printer
    {
        public IDiscoveredPrinter LabelPrinter { get; set; }

        public PrinterType Type { get; set; }
    }
}
