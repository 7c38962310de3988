// Stands in for Android.Content.ContentResolver over the device's media store (images and their files), ContentValues and Android.Database cursors.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Database;
using Android.Provider;

namespace Android.Content {
	public partial class ContentResolver : Java.Lang.Object {
		internal static readonly ContentResolver Instance = new ContentResolver ();
		const string Documents = "content://com.android.providers.media.documents/document/";
		static readonly List<string []> images = new List<string []> ();
		static long lastImageId;

		ContentResolver () { }

		// A picture file in the media store: its _id.
		internal static long AddImage (string path)
		{
			lock (images) {
				images.Add (new [] { (++lastImageId).ToString (), path });
				return lastImageId;
			}
		}

		static string [] Image (string id)
		{
			lock (images)
				return images.FirstOrDefault (r => r [0] == id);
		}

		// The file behind a file:// or media-store Uri.
		internal static string PathOf (Android.Net.Uri uri)
		{
			if (uri.Scheme == "file")
				return uri.Path;
			return uri.ToString ().StartsWith (MediaStore.Images.Media.ExternalContentUri + "/") || uri.ToString ().StartsWith (MediaStore.Images.Media.InternalContentUri + "/")
				? Image (uri.Path.Split ('/').Last ())? [1] : null;
		}

		// A new image row; the camera writes its file.
		public Android.Net.Uri Insert (Android.Net.Uri url, ContentValues values)
		{
			// The values are ignored and each insert adds an image row with a new .jpg path,
			// whatever table url names.
			var path = System.IO.Path.Combine (DeviceSettings.StorageDirectory, "Pictures", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + ".jpg");
			return Android.Net.Uri.Parse (url + "/" + AddImage (path));
		}

		// Removes a media-store image row and its file.
		public int Delete (Android.Net.Uri url, string where, string [] selectionArgs)
		{
			// The where clause and selectionArgs are ignored, unlike Android, which deletes only
			// the rows they select.
			var path = PathOf (url);
			if (path == null)
				return 0;
			if (System.IO.File.Exists (path))
				System.IO.File.Delete (path);
			lock (images)
				return images.RemoveAll (r => r [0] == url.Path.Split ('/').Last ());
		}

		public ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
		{
			var text = uri.ToString ();
			if (text.StartsWith (Documents)) {
				var id = uri.Path.Split ('/').Last ();
				return new MatrixCursor (new [] { "document_id" }, Image (id.Split (':').Last ()) == null ? new string [0] [] : new [] { new [] { id } });
			}
			IEnumerable<string []> rows;
			if (text == MediaStore.Images.Media.ExternalContentUri.ToString () || text == MediaStore.Images.Media.InternalContentUri.ToString ()) {
				lock (images)
					rows = images.ToArray ();
				// Only a selection starting with "_id=?" filters rows; any other selection returns
				// every image, and sortOrder is always ignored.
				if (selection != null && selection.Replace (" ", "").StartsWith ("_id=?"))
					rows = rows.Where (r => r [0] == selectionArgs [0]);
			} else {
				var row = PathOf (uri) == null ? null : Image (uri.Path.Split ('/').Last ());
				rows = row == null ? new string [0] [] : new [] { row };
			}
			var columns = new [] { MediaStore.Images.Media.InterfaceConsts.Id, MediaStore.Images.Media.InterfaceConsts.Data };
			var pick = (projection ?? columns).Select (c => Array.IndexOf (columns, c)).ToArray ();
			return new MatrixCursor (projection ?? columns, rows.Select (r => pick.Select (i => i < 0 ? null : r [i]).ToArray ()).ToArray ());
		}
	}

	public partial class ContentValues : Java.Lang.Object {
		public ContentValues () { }
	}
}

namespace Android.Database {
	public partial interface ICursor : Android.Runtime.IJavaObject {
		int Count { get; }
		bool MoveToFirst ();
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		int GetColumnIndexOrThrow (string columnName);
		string GetString (int columnIndex);
		void Close ();
	}

	public partial class MatrixCursor : Java.Lang.Object, ICursor {
		readonly string [] columns;
		readonly string [] [] rows;
		int position = -1;

		public MatrixCursor (string [] columnNames, string [] [] rows)
		{
			columns = columnNames;
			this.rows = rows;
		}

		public int Count => rows.Length;
		public bool MoveToFirst () => (position = 0) < rows.Length;
		public bool MoveToNext () => ++position < rows.Length;
		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);
		public int GetColumnIndexOrThrow (string columnName) => GetColumnIndex (columnName) is int i && i >= 0 ? i : throw new ArgumentException ("column '" + columnName + "' does not exist");
		public string GetString (int columnIndex) => rows [position] [columnIndex];
		public void Close () { }
	}
}
