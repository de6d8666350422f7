using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Threading
{
    /// <summary>
    /// Provides a pump that supports running asynchronous methods on the current thread.
    /// </summary>
    public static class AsyncPump
    {
        /// <summary>
        /// Runs the specified asynchronous method.
        /// </summary>
        /// <param name="func">The asynchronous method to execute.</param>
        public static void Run(Func<Task> func)
        {
            if (func == null)
            {
                throw new ArgumentNullException("func");
            }

            // Saved so the caller's context is put back even if func throws.
            SynchronizationContext prevCtx = SynchronizationContext.Current;

            try
            {
                // Establish the new context
                SingleThreadSynchronizationContext syncCtx = new SingleThreadSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(syncCtx);

                // Invoke the function
                Task t = func();
                if (t == null)
                {
                    throw new InvalidOperationException("No task provided.");
                }

                // Completing the queue must run on the thread pool: the pump thread is blocked
                // inside RunOnCurrentThread until this fires.
                t.ContinueWith(delegate { syncCtx.Complete(); }, TaskScheduler.Default);
                // Runs every continuation posted by func on this thread until the task ends.
                syncCtx.RunOnCurrentThread();

                // Pass up the exception from the task if any
                t.GetAwaiter().GetResult();
            }
            finally 
            { 
                SynchronizationContext.SetSynchronizationContext(prevCtx); 
            }
        }

        /// <summary>
        /// Runs the specified asynchronous method.
        /// </summary>
        /// <param name="asyncMethod">The asynchronous method to execute.</param>
        public static T Run<T>(Func<Task<T>> asyncMethod)
        {
            if (asyncMethod == null)
            {
                throw new ArgumentNullException("asyncMethod");
            }

            SynchronizationContext prevCtx = SynchronizationContext.Current;

            try
            {
                // Establish the new context
                var syncCtx = new SingleThreadSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(syncCtx);

                // Invoke the function
                var t = asyncMethod();
                if (t == null)
                {
                    throw new InvalidOperationException("No task provided.");
                }

                // Same order as the non-generic Run: completion is signalled from the thread pool.
                t.ContinueWith(delegate { syncCtx.Complete(); }, TaskScheduler.Default);
                syncCtx.RunOnCurrentThread();

                // Pass up the result of the task if any
                return t.GetAwaiter().GetResult();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(prevCtx);
            }
        }

        /// <summary>
        /// Provides a SynchronizationContext that's single-threaded.
        /// </summary>
        private sealed class SingleThreadSynchronizationContext : SynchronizationContext
        {
            /// <summary>The queue of work items.</summary>
            private readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> m_queue =
                new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();
                
            /// <summary>Dispatches an asynchronous message to the synchronization context.</summary>
            /// <param name="d">The System.Threading.SendOrPostCallback delegate to call.</param>
            /// <param name="state">The object passed to the delegate.</param>
            public override void Post(SendOrPostCallback d, object state)
            {
                if (d == null)
                {
                    throw new ArgumentNullException("d");
                }
                // After Complete, Add throws, so work posted once the task has finished is
                // rejected.
                m_queue.Add(new KeyValuePair<SendOrPostCallback, object>(d, state));
            }

            /// <summary>Not supported.</summary>
            public override void Send(SendOrPostCallback d, object state)
            {
                // A synchronous Send from the pump thread would wait on itself.
                throw new NotSupportedException("Synchronously sending is not supported.");
            }

            /// <summary>Runs a loop to process all queued work items.</summary>
            public void RunOnCurrentThread()
            {
                // Blocks while the queue is empty and ends once Complete is called and the queue
                // is drained.
                foreach (var workItem in m_queue.GetConsumingEnumerable())
                    workItem.Key(workItem.Value);
            }

            /// <summary>Notifies the context that no more work will arrive.</summary>
            public void Complete() { m_queue.CompleteAdding(); }
        }
    }

}
