// Stands in for Java.Util's Calendar, TimeZone and Locale and Java.IO's File and IOException.
using System;
using System.Globalization;
using System.IO;

namespace Java.Util {
	public enum CalendarField { Year = 1, Month = 2, Date = 5, DayOfMonth = 5, HourOfDay = 11, Minute = 12, Second = 13 }

	public partial class TimeZone : Java.Lang.Object {
		internal readonly TimeZoneInfo Info;

		TimeZone (TimeZoneInfo info) { Info = info; }

		public static TimeZone Default => new TimeZone (TimeZoneInfo.Local);
	}

	public partial class Calendar : Java.Lang.Object {
		readonly DateTime time;

		Calendar (DateTime time) { this.time = time; }

		public static Calendar GetInstance (TimeZone zone) => new Calendar (TimeZoneInfo.ConvertTime (DateTime.UtcNow, zone.Info));

		// As Java's: months count from 0.
		public int Get (CalendarField field)
		{
			switch (field) {
			case CalendarField.Year: return time.Year;
			case CalendarField.Month: return time.Month - 1;
			case CalendarField.Date: return time.Day;
			case CalendarField.HourOfDay: return time.Hour;
			case CalendarField.Minute: return time.Minute;
			case CalendarField.Second: return time.Second;
			default: throw new ArgumentException (field.ToString ());
			}
		}
	}

	public partial class Locale : Java.Lang.Object {
		readonly CultureInfo culture;

		Locale (CultureInfo culture) { this.culture = culture; }

		public static Locale Default => new Locale (CultureInfo.CurrentCulture);

		public override string ToString () => culture.Name.Replace ('-', '_');
	}
}

namespace Java.IO {
	public partial class File : Java.Lang.Object {
		readonly string path;

		public File (string pathname) { path = pathname; }
		public File (string parent, string child) { path = Path.Combine (parent, child); }
		public File (File parent, string child) : this (parent.path, child) { }

		/// <summary>
		/// Path.GetFullPath resolves "." and ".." segments, which Java's getAbsolutePath leaves in
		/// place.
		/// </summary>
		public string AbsolutePath => Path.GetFullPath (path);

		public bool Exists () => System.IO.File.Exists (path) || Directory.Exists (path);

		public bool Mkdirs ()
		{
			if (Directory.Exists (path))
				return false;
			// If a file already has this path, CreateDirectory throws IOException, where Java's
			// mkdirs returns false.
			Directory.CreateDirectory (path);
			return true;
		}

		public bool Delete ()
		{
			if (System.IO.File.Exists (path))
				System.IO.File.Delete (path);
			else if (Directory.Exists (path) && Directory.GetFileSystemEntries (path).Length == 0)
				Directory.Delete (path);
			else
				return false;
			return true;
		}

		public override string ToString () => path;
	}

	public partial class IOException : Java.Lang.Exception {
		public IOException (string message) : base (message) { }
	}
}
