// Stand-in for the Android host (Mono.Android): the main thread's message loop. One thread (the
// thread that created the loop) runs every posted action, timer and async continuation; the host
// program pumps it between commands and while it waits.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.App
{
	public sealed partial class HostLoop : SynchronizationContext
	{
		sealed class Item
		{
			public long Due;
			public long Order;
			public SendOrPostCallback Callback;
			public object State;
			public object Token;
		}

		readonly object gate = new object ();
		readonly List<Item> items = new List<Item> ();
		readonly Stopwatch clock = Stopwatch.StartNew ();
		long order;

		public HostLoop ()
		{
			Thread = Thread.CurrentThread;
		}

		public Thread Thread { get; private set; }

		public bool IsLoopThread => Thread.CurrentThread == Thread;

		// Makes the calling thread the loop's thread and its SynchronizationContext.
		public void Attach ()
		{
			Thread = Thread.CurrentThread;
			SetSynchronizationContext (this);
		}

		public override SynchronizationContext CreateCopy () => this;

		public override void Post (SendOrPostCallback d, object state) => Add (d, state, 0, null);

		public override void Send (SendOrPostCallback d, object state)
		{
			if (IsLoopThread) {
				d (state);
				return;
			}
			using (var done = new ManualResetEventSlim ()) {
				System.Exception error = null;
				Post (_ => {
					try { d (state); } catch (System.Exception e) { error = e; } finally { done.Set (); }
				}, null);
				done.Wait ();
				if (error != null)
					throw error;
			}
		}

		public void Post (Action action) => Add (_ => action (), null, 0, null);

		public void PostDelayed (Action action, TimeSpan delay, object token = null) =>
			Add (_ => action (), null, (long) Math.Max (0, delay.TotalMilliseconds), token);

		// Drops every pending action.
		public void Clear ()
		{
			lock (gate)
				items.Clear ();
		}

		// Drops the pending actions posted with the token.
		public void Cancel (object token)
		{
			if (token == null)
				return;
			lock (gate)
				items.RemoveAll (i => i.Token == token);
		}

		void Add (SendOrPostCallback d, object state, long delayMs, object token)
		{
			lock (gate) {
				items.Add (new Item { Due = clock.ElapsedMilliseconds + delayMs, Order = order++, Callback = d, State = state, Token = token });
				Monitor.PulseAll (gate);
			}
		}

		Item TakeDue ()
		{
			lock (gate) {
				Item best = null;
				long now = clock.ElapsedMilliseconds;
				foreach (var i in items)
					if (i.Due <= now && (best == null || i.Due < best.Due || (i.Due == best.Due && i.Order < best.Order)))
						best = i;
				if (best != null)
					items.Remove (best);
				return best;
			}
		}

		// Runs the actions that are due now until none is left. Returns how many ran.
		public int RunPending ()
		{
			var previous = Current;
			SetSynchronizationContext (this);
			int n = 0;
			try {
				Item item;
				while ((item = TakeDue ()) != null) {
					n++;
					Run (item);
				}
			} finally {
				SetSynchronizationContext (previous);
			}
			return n;
		}

		// Pumps the loop for the given time: due actions run as soon as they are posted.
		public void RunFor (TimeSpan time)
		{
			long end = clock.ElapsedMilliseconds + (long) time.TotalMilliseconds;
			while (true) {
				RunPending ();
				lock (gate) {
					long now = clock.ElapsedMilliseconds;
					if (now >= end)
						return;
					long wake = end;
					foreach (var i in items)
						wake = Math.Min (wake, i.Due);
					if (wake > now)
						Monitor.Wait (gate, (int) Math.Min (int.MaxValue, wake - now));
				}
			}
		}

		// Pumps until no action is due and none arrives for the quiet time (async work that
		// finishes quickly lands before the screen is shown), at most for the limit.
		public void RunUntilIdle (TimeSpan quiet, TimeSpan limit)
		{
			long end = clock.ElapsedMilliseconds + (long) limit.TotalMilliseconds;
			while (clock.ElapsedMilliseconds < end) {
				if (RunPending () > 0)
					continue;
				lock (gate) {
					if (HasDue ())
						continue;
					Monitor.Wait (gate, (int) quiet.TotalMilliseconds);
					if (!HasDue ())
						return;
				}
			}
		}

		bool HasDue ()
		{
			long now = clock.ElapsedMilliseconds;
			foreach (var i in items)
				if (i.Due <= now)
					return true;
			return false;
		}

		// An exception thrown by an action is reported and the loop goes on, as an app's
		// unhandled-exception handler would see it.
		public event EventHandler<UnhandledExceptionEventArgs> UnhandledException;

		void Run (Item item)
		{
			try {
				item.Callback (item.State);
			} catch (System.Exception e) {
				if (UnhandledException != null)
					UnhandledException (this, new UnhandledExceptionEventArgs (e, false));
				else {
					// On a device the app would stop here; the host reports it and goes on.
					ActivityHost.Output.WriteLine ($"[exception] {e.GetType ().Name}: {e.Message}");
					Console.Error.WriteLine ("Unhandled exception on the UI loop: " + e);
				}
			}
		}
	}
}
