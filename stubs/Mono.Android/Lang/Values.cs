// Stands in for Xamarin's Java.Lang value peers (Long, Boolean, Integer, Float), Math, Class, ICharSequence and IIterable.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Object {
		readonly long value;
		public Long (long value) { this.value = value; }
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public long LongValue () => value;
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
		public static explicit operator long (Long value) => value.value;
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object {
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public bool BooleanValue () => value;
		public override string ToString () => value ? "true" : "false";
		public static explicit operator bool (Boolean value) => value.value;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object {
		readonly int value;
		public Integer (int value) { this.value = value; }
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int IntValue () => value;
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
		public static explicit operator Integer (int value) => new Integer (value);
		public static explicit operator int (Integer value) => value.value;
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Object {
		internal Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// A trailing f or d suffix, which Java's parseFloat accepts, makes this throw. A bad
		/// string throws .NET's FormatException, not Java's NumberFormatException.
		/// </summary>
		public static float ParseFloat (string s) => float.Parse (s.Trim (), NumberStyles.Float, CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Math", DoNotGenerateAcw = true)]
	public sealed partial class Math : Object {
		internal Math (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static int Round (float a) => (int) System.Math.Floor (a + 0.5f);
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object {
		internal Class (Type type) { Type = type; }
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		internal Type Type { get; }
		/// <summary>
		/// This gives the .NET full name of the wrapped type (nested types joined by '+'), not a
		/// Java class name. A Class made from a handle has no Type and gives null.
		/// </summary>
		public string Name => Type?.FullName;
		public static Class FromType (Type type) => new Class (type);
	}

	[Register ("java/lang/CharSequence", "", "")]
	public partial interface ICharSequence : IJavaObject {
		int Length ();
		char CharAt (int index);
	}

	[Register ("java/lang/Iterable", "", "")]
	public partial interface IIterable : IJavaObject { }
}
