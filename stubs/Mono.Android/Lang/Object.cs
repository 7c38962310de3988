// Stands in for Xamarin's Java.Lang.Object peer: a managed object with a JNI handle in the stand-in JNIEnv's table.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable {
		IntPtr handle;
		// A Java object of its own (made in C#): its handle is given on first use.
		readonly bool own;

		public Object () { own = true; }

		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		internal Object (Throwable throwable) { handle = throwable.Handle; }

		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero && own)
					lock (this)
						if (handle == IntPtr.Zero)
							handle = JNIEnv.NewHandle (this);
				return handle;
			}
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.SetPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing) { }

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JNIEnv.GetPeer (handle, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}
}
