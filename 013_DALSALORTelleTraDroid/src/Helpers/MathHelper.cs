using System;
using Google.AR.Core;

namespace DALSALOR.TelleTra.Droid.Helpers
{
    /// <summary>
    /// Distances between AR poses: ARCore works in meters, the screen shows inches.
    /// </summary>
    public static class MathHelper
    {
        private const float INCHES_PER_METER = 39.3701f;

        /// <summary>
        /// Rounded to a tenth of an inch, e.g. 0.5 m gives 19.7.
        /// </summary>
        public static float ConvertMetersToInches(float meters)
        {
            return (float)Math.Round(meters * INCHES_PER_METER, 1);
        }

        /// <summary>
        /// The straight-line distance in meters between the two poses' positions.
        /// </summary>
        public static float CalculateLength(Pose first, Pose second)
        {
            float dx = first.Tx() - second.Tx();
            float dy = first.Ty() - second.Ty();
            float dz = first.Tz() - second.Tz();
            return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }
    }
}
