using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public static class ObjectExtension
    {
        /// <summary>
        /// Casts without throwing: false (and target left at its default) when source is not a
        /// TTargetType. A null source casts to reference and nullable types.
        /// </summary>
        public static bool TryCastAs<TTargetType>(this object source, out TTargetType target)
        {
            target = default(TTargetType);
            try
            {
                target = (TTargetType)source;
                return true;
            }
            catch (InvalidCastException)
            {
                return false;
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }
    }
}
