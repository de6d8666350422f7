/*
 * Declares the touch point kinds and a contract that starts a measurement and passes the resulting
 * package dimensions to an async callback.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public enum TheTouchPoint
    {
        None,
        ManageNoPhysical,
        ManageSinglePhysical,
        ManageMultiPhysical
    }

    public interface IDimensionService
    {
        void Invoke(Func<PackageDimensions, Task> MeasurementsCompleted);
    }
}
