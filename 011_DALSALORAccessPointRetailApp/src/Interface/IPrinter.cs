/*
 * Printer contract: Discover hands results to a callback that takes an IPrinter, and Print sends
 * string lines.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System.Collections.Generic;

    public interface IPrinter
    {
        Printer Printer { get; }
        void Discover(System.Action<IPrinter> execute);
        void Print(object a,List<string> lstContent);
    }
}
