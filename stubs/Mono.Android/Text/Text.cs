// Stands in for Android.Text's SpannableString, spans and text-watcher event args.
using System;
using System.Collections.Generic;
using Android.Graphics;

namespace Android.Text {
	public enum SpanTypes { ExclusiveExclusive = 33 }

	public partial class AfterTextChangedEventArgs : EventArgs { }

	public partial class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence {
		readonly string text;
		// (span, start, end, flags) in the order set.
		public readonly List<Tuple<Java.Lang.Object, int, int, SpanTypes>> Spans = new List<Tuple<Java.Lang.Object, int, int, SpanTypes>> ();

		public SpannableString (string source) { text = source ?? throw new NullReferenceException (); }

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			// Every bad range raises a plain Java.Lang.Exception with the same message, while
			// Android throws IndexOutOfBoundsException with a message naming the bound that
			// failed.
			if (start < 0 || end > text.Length || start > end)
				throw new Java.Lang.Exception ("IndexOutOfBoundsException: setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
			Spans.Add (Tuple.Create (what, start, end, flags));
		}

		public int Length () => text.Length;
		public char CharAt (int index) => text [index];
		public override string ToString () => text;
	}
}

namespace Android.Text.Style {
	public partial class StyleSpan : Java.Lang.Object {
		public StyleSpan (TypefaceStyle style) { Style = style; }
		public TypefaceStyle Style { get; }
	}

	public partial class RelativeSizeSpan : Java.Lang.Object {
		public RelativeSizeSpan (float proportion) { SizeChange = proportion; }
		public float SizeChange { get; }
	}
}

namespace Android.Text.Method {
	// Imported by the app; nothing from it is used.
	internal static class NamespaceAnchor { }
}
