using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Helper to switch invoke action on UI/main thread
    /// </summary>
    public static class MainThread
    {
        /// <summary>
        /// Cached after the first successful lookup. While nothing resolves, the field stays null
        /// and the next access looks it up again.
        /// </summary>
        private static IThreadingService _service;

        private static IThreadingService Service
        {
            get
            {
                if (_service == null)
                {
                    _service = ServiceContainer.Resolve<IThreadingService>(false);
                }
                return _service;
            }
        }

        /// <summary>
        /// Invoke action on UI(Main) thread
        /// </summary>
        /// <param name="action"></param>
        public static void Invoke(Action action)
        {
            Service.InvokeOnMainThread(action);
        }

        /// <summary>
        /// Queues the specified action for invocation on the MainThread/UI thread.
        /// </summary>
        /// <param name="action">Action.</param>
        public static void Queue(Action action)
        {
            Service.QueueForMainThread(action);
        }

        /// <summary>
        /// Invokes the on main thread async.
        /// </summary>
        /// <returns>The on main thread async.</returns>
        /// <param name="function">Function.</param>
        /// <typeparam name="T">The 1st type parameter. Result from the async call</typeparam>
        public static Task<T> InvokeAsync<T>(Func<Task<T>> function)
        {
            return Service.InvokeOnMainThreadAsync<T>(function);
        }

        /// <summary>
        /// Returns true if calling thread is UI/Main thread
        /// </summary>
        /// <value><c>true</c> if on UI thread; otherwise, <c>false</c>.</value>
        public static bool OnUIThread
        {
            get { return Service.IsMainThread; }
        }
    }
}
