/*
 * Threading contract: reports whether the caller is on the main thread, runs or queues work there,
 * and runs work in the background, with async forms of both.
 */
using System;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IThreadingService
    {
        bool IsMainThread { get; }

        void InvokeOnMainThread(Action action);
        void QueueForMainThread(Action action);
        void InvokeOnBackgroundThread(Action action);

        Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> function);
        Task InvokeOnBackgroundThreadAsync(Func<Task> function);
    }
}
