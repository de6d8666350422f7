/*
 * Contract with an Init call, intercept evaluation from a dictionary and screen title, and
 * per-screen unique visit registration.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ICynovikService
    {
        void Init(); 

        void EvaluateIntercept(Dictionary<string, object> dictionary, string screenTitle);

        void RegisterUniqueVisit(string screenTitle);
    }
}
