/*
 * Converts an angle in degrees to radians; for example, 180 gives π.
 */
using System;

namespace DALSALOR.TelleTra.Forms.Common.Utils
{
    public static class MapUtils
    {
        public static double DegreesToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
