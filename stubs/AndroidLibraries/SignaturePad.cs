// Stands in for the Xamarin SignaturePad component: a view that keeps the strokes a finger draws and renders them to a bitmap.
using System;
using System.Collections.Generic;
using PointF = System.Drawing.PointF;
using System.Linq;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Controls {
	public partial class SignaturePadView : Android.Views.View {
		readonly List<PointF []> strokes = new List<PointF []> ();

		public SignaturePadView (Context context) : base (context) { }

		public bool IsBlank => strokes.Count == 0;

		// The points of every stroke, strokes separated by PointF.Empty (as the component's).
		public PointF [] Points => strokes.SelectMany ((s, i) => i == 0 ? s : new [] { PointF.Empty }.Concat (s)).ToArray ();

		public void LoadPoints (PointF [] points)
		{
			strokes.Clear ();
			var stroke = new List<PointF> ();
			foreach (var p in points.Concat (new [] { PointF.Empty })) {
				if (!p.IsEmpty) {
					stroke.Add (p);
				} else if (stroke.Count > 0) {
					strokes.Add (stroke.ToArray ());
					stroke.Clear ();
				}
			}
		}

		public void Clear () => strokes.Clear ();

		// A finger draws: down starts a stroke, each move and the lift add a point to it.
		public override bool OnTouchEvent (Android.Views.MotionEvent e)
		{
			if (e.Action == Android.Views.MotionEventActions.Down || strokes.Count == 0)
				strokes.Add (new PointF [0]);
			strokes [strokes.Count - 1] = strokes [strokes.Count - 1].Concat (new [] { new PointF (e.GetX (), e.GetY ()) }).ToArray ();
			return true;
		}

		// Black strokes on white; cropped to the strokes (with a margin) or on an 800x300 pad.
		public Bitmap GetImage (bool shouldCrop, bool keepAspectRatio)
		{
			var all = strokes.SelectMany (s => s).ToList ();
			float left = 0, top = 0, width = 800, height = 300;
			if (shouldCrop && all.Count > 0) {
				left = all.Min (p => p.X) - 10;
				top = all.Min (p => p.Y) - 10;
				width = all.Max (p => p.X) - left + 10;
				height = all.Max (p => p.Y) - top + 10;
			}
			var bitmap = Bitmap.CreateBitmap ((int) Math.Ceiling (width), (int) Math.Ceiling (height), Bitmap.Config.Argb8888);
			var canvas = new Canvas (bitmap);
			canvas.DrawColor (Android.Graphics.Color.White);
			var paint = new Paint { Color = Android.Graphics.Color.Black, StrokeWidth = 3 };
			foreach (var s in strokes)
				for (int i = 0; i < s.Length; i++) {
					var a = s [Math.Max (0, i - 1)];
					canvas.DrawLine (a.X - left, a.Y - top, s [i].X - left, s [i].Y - top, paint);
				}
			return bitmap;
		}
	}
}

// The layout names the view SignaturePad.SignaturePadView.
namespace SignaturePad {
	public partial class SignaturePadView : Xamarin.Controls.SignaturePadView {
		public SignaturePadView (Android.Content.Context context) : base (context) { }
	}
}
