// Stands in for Android's main looper: one UI thread with a SynchronizationContext that runs posted work in order (Android.App.Host).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.App {
	public static partial class Host {
		sealed class MainContext : SynchronizationContext {
			public override void Post (SendOrPostCallback d, object state) => Host.Post (() => d (state));
			public override void Send (SendOrPostCallback d, object state) => Run (() => d (state));
			public override SynchronizationContext CreateCopy () => this;

			// Asynchronous operations (the SOAP proxy's XxxAsync) count as pending work; async void methods do not.
			public override void OperationStarted ()
			{
				if (!FromAsyncVoid ())
					Interlocked.Increment (ref pending);
			}

			public override void OperationCompleted ()
			{
				if (!FromAsyncVoid ())
					Interlocked.Decrement (ref pending);
			}

			static bool FromAsyncVoid ()
			{
				foreach (var f in new StackTrace (2, false).GetFrames ())
					if (f.GetMethod ()?.DeclaringType == typeof (AsyncVoidMethodBuilder))
						return true;
				return false;
			}
		}

		static readonly object gate = new object ();
		static BlockingCollection<Action> queue;
		static Thread ui;
		static int pending, busy;

		// Unhandled exceptions of the app's code on the UI thread and host workers (Android would end the process).
		public static readonly List<Exception> Errors = new List<Exception> ();

		public static bool IsUiThread => Thread.CurrentThread == ui;

		static BlockingCollection<Action> Queue ()
		{
			lock (gate) {
				if (queue != null)
					return queue;
				var q = queue = new BlockingCollection<Action> ();
				ui = new Thread (() => Loop (q)) { IsBackground = true, Name = "main" };
				ui.Start ();
				return q;
			}
		}

		static void Loop (BlockingCollection<Action> q)
		{
			SynchronizationContext.SetSynchronizationContext (new MainContext ());
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo (DeviceSettings.Locale);
			foreach (var work in q.GetConsumingEnumerable ()) {
				if (q.IsAddingCompleted)
					break;
				Interlocked.Increment (ref busy);
				try {
					work ();
				} catch (Exception e) {
					Report (e);
				} finally {
					Interlocked.Decrement (ref busy);
				}
			}
		}

		internal static void Report (Exception e)
		{
			if (!Running)
				return;
			lock (Errors)
				Errors.Add (e);
			Console.Error.WriteLine ("Unhandled exception: " + e);
		}

		public static void Post (Action action)
		{
			try {
				Queue ().Add (action);
			} catch (InvalidOperationException) {
				// The process was stopped: posted work is dropped.
			}
		}

		internal static void PostDelayed (Action action, long delayMillis)
		{
			Timer timer = null;
			timer = new Timer (_ => { timer.Dispose (); Post (action); }, null, Math.Max (0, delayMillis), Timeout.Infinite);
		}

		// Runs the action on the UI thread and waits for it; its exception is thrown here.
		public static void Run (Action action) => Run<object> (() => { action (); return null; });

		public static T Run<T> (Func<T> func)
		{
			if (IsUiThread)
				return func ();
			T result = default (T);
			ExceptionDispatchInfo error = null;
			var q = Queue ();
			using (var done = new ManualResetEventSlim ()) {
				Post (() => {
					try { result = func (); } catch (Exception e) { error = ExceptionDispatchInfo.Capture (e); } finally { done.Set (); }
				});
				// When the process ends meanwhile, the work is dropped and nothing is waited for.
				while (!done.Wait (50))
					if (q.IsAddingCompleted)
						return result;
			}
			error?.Throw ();
			return result;
		}

		// Work off the UI thread that counts as pending (device apps, IntentService, the binding's web calls).
		public static void Background (Action action)
		{
			Interlocked.Increment (ref pending);
			new Thread (() => {
				try { action (); } catch (Exception e) { Report (e); } finally { Interlocked.Decrement (ref pending); }
			}) { IsBackground = true }.Start ();
		}

		static bool Idle => Queue ().Count == 0 && Volatile.Read (ref busy) == 0 && Volatile.Read (ref pending) <= 0;

		// Waits until the UI thread's queue is empty and no web call or background work is pending.
		public static bool WaitIdle (int timeoutMs = 30000)
		{
			var watch = Stopwatch.StartNew ();
			while (watch.ElapsedMilliseconds < timeoutMs) {
				if (Idle) {
					Thread.Sleep (30);
					if (Idle)
						return true;
				}
				Thread.Sleep (10);
			}
			return false;
		}

		// Waits until the condition (checked on the UI thread) holds.
		public static bool WaitFor (Func<bool> condition, int timeoutMs = 30000)
		{
			var watch = Stopwatch.StartNew ();
			do {
				if (Run (condition))
					return true;
				Thread.Sleep (20);
			} while (watch.ElapsedMilliseconds < timeoutMs);
			return false;
		}

		static void StopLooper ()
		{
			BlockingCollection<Action> q;
			Thread t;
			lock (gate) {
				q = queue;
				t = ui;
				queue = null;
				ui = null;
			}
			if (q == null)
				return;
			q.CompleteAdding ();
			if (t != Thread.CurrentThread)
				t.Join (5000);
		}
	}
}
