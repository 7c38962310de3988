// Stands in for Android.Graphics (Color, Typeface, Bitmap, BitmapFactory, Matrix, Canvas, Paint) over System.Drawing.
using System;
using System.IO;
using System.Linq;
using SD = System.Drawing;
using SDI = System.Drawing.Imaging;

namespace Android.Graphics {
	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

	public partial class Typeface : Java.Lang.Object { }

	public partial struct Color {
		readonly int argb;

		public Color (int argb) { this.argb = argb; }

		public int ToArgb () => argb;
		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public static Color Black => new Color (SD.Color.Black.ToArgb ());
		public static Color White => new Color (SD.Color.White.ToArgb ());
		public static Color Red => new Color (SD.Color.Red.ToArgb ());
		public static Color Green => new Color (SD.Color.Green.ToArgb ());
		public static Color Blue => new Color (SD.Color.Blue.ToArgb ());

		internal SD.Color ToDrawing () => SD.Color.FromArgb (argb);
	}

	public sealed partial class Bitmap : Java.Lang.Object {
		internal SD.Bitmap Image;

		internal Bitmap (SD.Bitmap image) { Image = image; }

		public int Width => Image.Width;
		public int Height => Image.Height;

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			if (format == CompressFormat.Png) {
				Image.Save (stream, SDI.ImageFormat.Png);
				return true;
			}
			var codec = SDI.ImageCodecInfo.GetImageEncoders ().First (c => c.FormatID == SDI.ImageFormat.Jpeg.Guid);
			var args = new SDI.EncoderParameters (1);
			args.Param [0] = new SDI.EncoderParameter (SDI.Encoder.Quality, (long) quality);
			Image.Save (stream, codec, args);
			return true;
		}

		public void Recycle () { Image.Dispose (); }

		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (new SD.Bitmap (width, height));

		// The (x, y, width, height) part of source, turned by the matrix's rotation.
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			var part = source.Image.Clone (new SD.Rectangle (x, y, width, height), SDI.PixelFormat.Format32bppArgb);
			// Rounds the rotation to a quarter turn: for example, -90 gives -1, then 3, so
			// Rotate270. Android applies any angle and the rest of the matrix, which this stub
			// ignores along with filter.
			switch ((((int) Math.Round ((m?.Degrees ?? 0) / 90)) % 4 + 4) % 4) {
			case 1: part.RotateFlip (SD.RotateFlipType.Rotate90FlipNone); break;
			case 2: part.RotateFlip (SD.RotateFlipType.Rotate180FlipNone); break;
			case 3: part.RotateFlip (SD.RotateFlipType.Rotate270FlipNone); break;
			}
			return new Bitmap (part);
		}

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap (new SD.Bitmap (src.Image, dstWidth, dstHeight));

		public sealed partial class CompressFormat : Java.Lang.Object {
			CompressFormat () { }
			public static CompressFormat Jpeg { get; } = new CompressFormat ();
			public static CompressFormat Png { get; } = new CompressFormat ();
		}

		public sealed partial class Config : Java.Lang.Object {
			Config () { }
			public static Config Argb8888 { get; } = new Config ();
		}
	}

	public partial class BitmapFactory : Java.Lang.Object {
		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			try {
				using (var s = File.OpenRead (pathName))
					return Decode (s, opts);
			} catch (IOException) {
				return Decode (Stream.Null, opts);
			}
		}

		public static Bitmap DecodeByteArray (byte [] data, int offset, int length) => Decode (new MemoryStream (data, offset, length), null);

		// As Android: OutWidth/OutHeight are the sampled size (-1 and null when the data is no image).
		static Bitmap Decode (Stream s, Options opts)
		{
			SD.Image img;
			try {
				img = SD.Image.FromStream (s);
			} catch (ArgumentException) {
				if (opts != null)
					opts.OutWidth = opts.OutHeight = -1;
				return null;
			}
			using (img) {
				// Divides by InSampleSize as given, so a sample size of 3 turns 300 pixels into
				// 100, while Android rounds the sample size down to a power of two.
				int n = Math.Max (1, opts?.InSampleSize ?? 1), w = Math.Max (1, img.Width / n), h = Math.Max (1, img.Height / n);
				if (opts != null) {
					opts.OutWidth = w;
					opts.OutHeight = h;
					if (opts.InJustDecodeBounds)
						return null;
				}
				return new Bitmap (new SD.Bitmap (img, w, h));
			}
		}

		public partial class Options : Java.Lang.Object {
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public bool InPurgeable { get; set; }
			public bool InInputShareable { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}
	}

	public partial class Matrix : Java.Lang.Object {
		internal float Degrees;

		public void SetRotate (float degrees) { Degrees = degrees; }
	}

	public partial class Paint : Java.Lang.Object {
		public Color Color { get; set; } = Color.Black;
		public float StrokeWidth { get; set; } = 1;
	}

	public partial class Canvas : Java.Lang.Object {
		readonly Bitmap bitmap;

		public Canvas (Bitmap bitmap) { this.bitmap = bitmap; }

		public void DrawColor (Color color)
		{
			// Clear replaces every pixel, alpha included, where Android's DrawColor blends a
			// translucent color over what is there.
			using (var g = SD.Graphics.FromImage (bitmap.Image))
				g.Clear (color.ToDrawing ());
		}

		public void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint)
		{
			using (var g = SD.Graphics.FromImage (bitmap.Image))
			using (var pen = new SD.Pen (paint.Color.ToDrawing (), paint.StrokeWidth))
				g.DrawLine (pen, startX, startY, stopX, stopY);
		}
	}
}

namespace Android.Graphics.Drawables {
	// Imported by the app; nothing from it is used.
	internal static class NamespaceAnchor { }
}
