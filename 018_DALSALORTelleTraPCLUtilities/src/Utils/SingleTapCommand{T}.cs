using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    /// <summary>
    /// SingleTapCommand whose action takes the command parameter as T.
    /// </summary>
    public class SingleTapCommand<T> : SingleTapCommand
    {
        public SingleTapCommand(Func<T, Task> execute)
            : base(parameter => execute(parameter is T value ? value : default(T)))
        {
        }
    }
}
