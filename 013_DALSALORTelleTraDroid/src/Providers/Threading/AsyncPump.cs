/*
 * Runs an async delegate to completion synchronously on the calling thread. Run installs a private
 * single-thread SynchronizationContext, starts the delegate so its await continuations queue
 * there, and pumps that queue on the calling thread until the task's completion closes it. The
 * generic overload does the same and returns the result, and the previous context is restored in
 * every case.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.Droid.Providers.Threading
{
    public static class AsyncPump
    {
        public static void Run(Func<Task> func)
        {
            if (func == null) throw new ArgumentNullException("func");

            // Saved so the finally block puts back the caller's context, even when it was null.
            var prevCtx = SynchronizationContext.Current;
            try
            {
                var syncCtx = new SingleThreadSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(syncCtx);

                // Started only after the new context is set, so awaits inside the delegate resume
                // on this thread.
                var t = func();
                if (t == null) throw new InvalidOperationException("No task provided.");

                // Runs on the thread pool, so the task's completion can close the queue while this
                // thread is blocked in the pump.
                t.ContinueWith(delegate { syncCtx.Complete(); }, TaskScheduler.Default);

                // Runs the posted continuations in order until Complete ends the consuming
                // enumeration.
                syncCtx.RunOnCurrentThread();

                // The task has finished by now; GetResult rethrows its first exception unwrapped
                // rather than as an AggregateException.
                t.GetAwaiter().GetResult();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(prevCtx);
            }
        }

        public static T Run<T>(Func<Task<T>> asyncMethod)
        {
            if (asyncMethod == null) throw new ArgumentNullException("asyncMethod");

            var prevCtx = SynchronizationContext.Current;
            try
            {
                var syncCtx = new SingleThreadSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(syncCtx);

                var t = asyncMethod();
                if (t == null) throw new InvalidOperationException("No task provided.");

                t.ContinueWith(delegate { syncCtx.Complete(); }, TaskScheduler.Default);

                syncCtx.RunOnCurrentThread();
                return t.GetAwaiter().GetResult();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(prevCtx);
            }
        }

        private sealed class SingleThreadSynchronizationContext : SynchronizationContext
        {

            private readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> m_queue =
                new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state)
            {
                if (d == null) throw new ArgumentNullException("d");
                // Post may be called from any thread; items wait in the blocking queue until the
                // pumping thread takes them.
                m_queue.Add(new KeyValuePair<SendOrPostCallback, object>(d, state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                // Any code that calls Send on this context gets NotSupportedException.
                throw new NotSupportedException("Synchronously sending is not supported.");
            }

            public void RunOnCurrentThread()
            {
                foreach (var workItem in m_queue.GetConsumingEnumerable()) workItem.Key(workItem.Value);
            }

            public void Complete() { m_queue.CompleteAdding(); }
        }
    }

}
