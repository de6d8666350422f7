/*
 * Delegate type for callbacks that receive one string action.
 */
using DALSALOR.TelleTra.PCL.Utilities;

namespace DALSALOR.TelleTra.Forms.Scanner
{
    public delegate void ScanResponseListener(string action);
}
