// Stands in for Android.App's Application, Service and IntentService (created and driven by Android.App.Host).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {
	public partial class Application : ContextWrapper {
		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnCreate () { }
	}

	public abstract partial class Service : ContextWrapper {
		protected Service () { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Application Application => Host.Application;

		public virtual void OnCreate () { }
		public virtual void OnStart (Intent intent, int startId) { }
		public abstract IBinder OnBind (Intent intent);
		public virtual void OnDestroy () { }

		public void StopSelf () => Host.StopService (GetType ());
	}

	// Runs OnHandleIntent for each start, in order, on its own worker thread; stops itself when the work is done.
	public abstract partial class IntentService : Service {
		readonly Queue<Intent> work = new Queue<Intent> ();
		bool working;

		protected IntentService () { }
		protected IntentService (string name) { }

		public override IBinder OnBind (Intent intent) => null;

		public override void OnStart (Intent intent, int startId)
		{
			lock (work) {
				work.Enqueue (intent);
				if (working)
					return;
				working = true;
			}
			Host.Background (() => {
				while (true) {
					Intent next;
					lock (work) {
						if (work.Count == 0) {
							working = false;
							break;
						}
						next = work.Dequeue ();
					}
					// An exception is reported and the next intent still runs, unlike Android,
					// where an uncaught exception on the worker thread ends the app.
					try {
						OnHandleIntent (next);
					} catch (Exception e) {
						Host.Report (e);
					}
				}
				Host.Post (() => {
					lock (work)
						if (!working)
							StopSelf ();
				});
			});
		}

		protected abstract void OnHandleIntent (Intent intent);
	}
}
