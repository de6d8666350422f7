/*
 * Starts the main activity's dimensionalizer through MainThread.Invoke, handing on the callback
 * that receives the measured PackageDimensions; Invoke itself does not wait for the measurement.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    public class DroidDimensionService : IDimensionService
    {
        public DroidDimensionService()
        {

        }

        public void Invoke(Func<PackageDimensions, Task> MeasurementsCompleted)
        {
            MainThread.Invoke(async () =>
            {
                await DordaDorMainActivity.Instance.LoadDimensionalizer(MeasurementsCompleted);
            });
        }
    }
}
