/*
 * Implements IThreadingService over Xamarin.Forms Device dispatch and Task.Run.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views
{
    /// <summary>
    /// The MainThread front (PCL.Services) over the Xamarin.Forms main-thread dispatch.
    /// </summary>
    public class FormsThreadingService : IThreadingService
    {
        public bool IsMainThread => !Device.IsInvokeRequired;

        /// <summary>
        /// On the main thread the action runs inline before this returns. Otherwise it is only
        /// queued, so callers cannot assume it has finished.
        /// </summary>
        public void InvokeOnMainThread(Action action)
        {
            if (IsMainThread)
            {
                action();
            }
            else
            {
                Device.BeginInvokeOnMainThread(action);
            }
        }

        /// <summary>
        /// This always queues, even on the main thread, so the action runs after the current work
        /// completes.
        /// </summary>
        public void QueueForMainThread(Action action)
        {
            Device.BeginInvokeOnMainThread(action);
        }

        public void InvokeOnBackgroundThread(Action action)
        {
            Task.Run(action);
        }

        public Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> function)
        {
            // On the main thread, function runs synchronously up to its first await.
            return IsMainThread ? function() : Device.InvokeOnMainThreadAsync(function);
        }

        public Task InvokeOnBackgroundThreadAsync(Func<Task> function)
        {
            return Task.Run(function);
        }
    }
}
