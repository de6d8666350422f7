/*
 * Contract that builds a customer pickup report from inventory data and package fields and returns
 * it as nested lists of strings. Implementations are disposable.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;

    public interface IPrintManager : IDisposable
    {
       

        List<List<string>> PrepareCustomerPickReportImage(List<Inventory> data, string customerName, string shipperName, string trackNo, string possessionDate,
            string lastCollectionDate, string packageType, string specialInstruction, string shelfLocation);

    }
}
