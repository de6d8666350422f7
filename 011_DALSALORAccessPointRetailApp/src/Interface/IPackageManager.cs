/*
 * Contract for submitting a batch of scans asynchronously, with success reported as a bool.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DALSALOR.AccessPoint.RetailApp.Entity;

    public interface IPackageManager : IDisposable
    {
        Task<bool> SubmitScans(List<ScanDetails> scanDetailsList);

    }
}
