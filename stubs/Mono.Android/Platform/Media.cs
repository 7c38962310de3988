// Stands in for Android.Media.ExifInterface (reads the orientation tag of a JPEG file) and Orientation.
using System;
using System.IO;

namespace Android.Media {
	public enum Orientation { Undefined = 0, Normal = 1, Rotate180 = 3, Rotate90 = 6, Rotate270 = 8 }

	public partial class ExifInterface : Java.Lang.Object {
		public const string TagOrientation = "Orientation";
		readonly int orientation = -1;

		public ExifInterface (string filename)
		{
			var b = File.ReadAllBytes (filename);
			// JPEG segments up to the APP1 "Exif" one; then the TIFF header and IFD0's 0x0112 entry.
			for (int i = 2; i + 4 < b.Length && b [i] == 0xFF; i += 2 + (b [i + 2] << 8 | b [i + 3])) {
				if (b [i + 1] != 0xE1 || b [i + 4] != 'E' || b [i + 5] != 'x')
					continue;
				int t = i + 10;
				bool le = b [t] == 'I';
				int U16 (int p) => le ? b [p] | b [p + 1] << 8 : b [p] << 8 | b [p + 1];
				int ifd = t + (le ? BitConverter.ToInt32 (b, t + 4) : U16 (t + 4) << 16 | U16 (t + 6));
				for (int n = 0; n < U16 (ifd); n++)
					if (U16 (ifd + 2 + n * 12) == 0x0112)
						orientation = U16 (ifd + 2 + n * 12 + 8);
				break;
			}
		}

		public int GetAttributeInt (string tag, int defaultValue) => tag == TagOrientation && orientation >= 0 ? orientation : defaultValue;
	}
}
