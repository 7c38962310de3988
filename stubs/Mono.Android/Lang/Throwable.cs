// Stands in for Xamarin's Java.Lang.Throwable, Exception, Error and OutOfMemoryError peers: .NET exceptions with a JNI handle.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject {
		IntPtr handle;
		readonly bool own;

		public Throwable () { own = true; }
		public Throwable (string message) : base (message) { own = true; }
		public Throwable (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero && own)
					lock (this)
						if (handle == IntPtr.Zero)
							handle = JNIEnv.NewHandle (this);
				return handle;
			}
		}

		// A Java-side exception keeps its message in the "message" field.
		public override string Message => JNIEnv.Target (handle) is JavaObject r && r ["message"] is string m ? m : base.Message;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.SetPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");
		protected virtual Type ThresholdType => typeof (Throwable);

		public void Dispose () { Dispose (true); }
		/// <summary>
		/// Dispose does nothing here and the handle stays set. Xamarin's Dispose releases the
		/// object's JNI reference.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		public static explicit operator Object (Throwable throwable) => throwable == null ? null : new Object (throwable);
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable {
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public partial class Error : Throwable {
		public Error () { }
		public Error (string message) : base (message) { }
		public Error (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/OutOfMemoryError", DoNotGenerateAcw = true)]
	public partial class OutOfMemoryError : Error {
		public OutOfMemoryError () { }
		public OutOfMemoryError (string message) : base (message) { }
		protected OutOfMemoryError (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
