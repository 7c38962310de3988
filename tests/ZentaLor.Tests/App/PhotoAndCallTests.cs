using System;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Widget;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;

namespace ZentaLor.Tests.App
{
	// Upload a photo or document, view the asset photos, call a debtor, call an adjuster or client rep, asset info.
	[Collection("Host")]
	public class PhotoAndCallTests
	{
		/// <summary>
		/// Lists each stored attachment of the given assignment as "type:first two bytes in hex",
		/// e.g. "153:FF-D8", where FF-D8 is the JPEG start-of-image marker. This checks both the
		/// archive type and that real JPEG data was uploaded. `BitConverter.ToString` throws if an
		/// attachment decodes to fewer than two bytes.
		/// </summary>
		static string[] Files(AppFixture app, string assignment)
		{
			// `ToArray` runs the lazy query while the lock is still held, as every store access in
			// these tests is locked. Without it, the rows would be read after the lock is
			// released.
			lock (app.Server.Store)
				return app.Server.Store.Rows("Attachments").Where(x => (string)x.Attribute("AssignmentID") == assignment)
					.Select(x => (string)x.Attribute("ArchiveTypeID") + ":" + BitConverter.ToString(Convert.FromBase64String((string)x.Attribute("ArchiveData")), 0, 2)).ToArray();
		}

		/// <summary>
		/// Returns whatever screen the action leaves on top. That is `ActivityPhotoCapture`
		/// normally, `ActivityAssignmentDetail` when the screen closes itself, and it is also used
		/// once the app is expected to stop.
		/// </summary>
		static Activity OpenPhotoCapture()
		{
			Tap(Resource.Id.buttonAssignmentActions_dts);
			return Assignment.Action(900012);
		}

		[Fact]
		public void PhotoCaptureUploadsTheCameraAndGalleryPictures()
		{
			using (var app = new AppFixture())
			{
				const string a1001 = "a1001000-0000-4000-8000-000000001001";
				Assignment.Open(app, "1001");
				Assert.Equal("ActivityPhotoCapture", OpenPhotoCapture().GetType().Name);
				// The seeded store yields five entries in the attachment-type spinner.
				Assert.Equal(5, View<Spinner>(Resource.Id.spinnerValidAttachmentTypes).Count);
				Tap(Resource.Id.imgbtnTakePhoto);
				Assert.Matches(@"^Photo Capture Upload Result: NinjaPhotoCapture\d+\.jpg uploaded to Asset Photos$", LastToast);
				// Choosing spinner entry 3 before the gallery upload sends that picture to
				// "Receipt", while the camera shot above went to "Asset Photos".
				Pick(Resource.Id.spinnerValidAttachmentTypes, 3);
				Tap(Resource.Id.imgbtnUploadFromGallery);
				Assert.EndsWith(".jpg uploaded to Receipt", LastToast);
				// The camera upload is listed first and the gallery upload second, and both begin
				// with the JPEG marker.
				Assert.Equal(new[] { "153:FF-D8", "18:FF-D8" }, Files(app, a1001));

				// Without the camera permission the app only asks for it: nothing is taken.
				DeviceSettings.DeniedPermissions.Add(Android.Manifest.Permission.Camera);
				Tap(Resource.Id.imgbtnTakePhoto);
				// The count stays at the two earlier uploads, proving the denied tap stored
				// nothing.
				Assert.Equal(2, Files(app, a1001).Length);

				// No attachment type to pick (code 1): the message, and the screen closes.
				Back();
				// Clearing `Pickable` on every attachment type leaves the screen nothing to offer.
				// The action is then expected to fall back to the detail screen with a toast.
				lock (app.Server.Store) foreach (var t in app.Server.Store.Rows("AttachmentTypes")) t.SetAttributeValue("Pickable", "0");
				Assert.IsType<ActivityAssignmentDetail>(OpenPhotoCapture());
				Assert.Equal("No attachment types are set up", LastToast);

				// Once the server's sessions are ended, the next server-backed screen is expected
				// to stop the whole app rather than show an error.
				Assignment.EndSessions(app);
				OpenPhotoCapture();
				Assert.False(Host.Running);
			}
		}

		[Fact]
		public void ViewAssetPhotosShowsTheStoredAssetPhotos()
		{
			using (var app = new AppFixture())
			{
				// Builds an 8×6 bitmap and compresses it to JPEG at quality 90 into the stream.
				// The width checked below proves the stored bytes were decoded, not merely
				// counted.
				var jpeg = new System.IO.MemoryStream();
				Android.Graphics.Bitmap.CreateBitmap(8, 6, Android.Graphics.Bitmap.Config.Argb8888).Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, jpeg);
				// Makes one attachment row of the given archive type for assignment 1001, carrying
				// the JPEG built above.
				XElement File(string type) => new XElement("Attachment", new XAttribute("AttachmentID", "at-" + type), new XAttribute("AssignmentID", "a1001000-0000-4000-8000-000000001001"),
					new XAttribute("ArchiveTypeID", type), new XAttribute("FileName", "p.jpg"), new XAttribute("ArchiveData", Convert.ToBase64String(jpeg.ToArray())));
				lock (app.Server.Store) { app.Server.Store.Add("Attachments", File("153")); app.Server.Store.Add("Attachments", File("18")); }
				Assignment.Open(app, "1001");
				Tap(Resource.Id.buttonAssignmentActions_dts);
				Assert.Equal("ActivityViewAssetPhotos", Assignment.Action(900016).GetType().Name);
				var gallery = View<Gallery>(Resource.Id.asset_photos_gallery);
				// Both rows are stored but only one is shown. Because removing "at-153" below
				// leaves no photos, the shown one is the type-153 row.
				Assert.Equal(1, gallery.Count);
				// The row view is read on the UI thread. Its width of 8 matches the source bitmap.
				Assert.Equal(8, Host.Run(() => ((ImageView)gallery.GetRowView(0)).ImageBitmap.Width));

				// None stored (code 1): the message on the empty screen.
				Back();
				// With only the type-18 row left, the screen still opens but reports that nothing
				// was found.
				lock (app.Server.Store) app.Server.Store.Find("Attachments", "AttachmentID", "at-153").Remove();
				Tap(Resource.Id.buttonAssignmentActions_dts);
				Assert.Equal("ActivityViewAssetPhotos", Assignment.Action(900016).GetType().Name);
				Assert.Equal("No photos found", LastToast);

				Back();
				Assignment.EndSessions(app);
				Tap(Resource.Id.buttonAssignmentActions_dts);
				Assignment.Action(900016);
				Assert.False(Host.Running);
			}
		}

		[Fact]
		public void CallADebtorFromThePhoneNumberList()
		{
			using (var app = new AppFixture())
			{
				Assignment.Open(app, "1001");
				// Row 0 of the debtor list with action 900004 opens the phone list, which holds
				// two numbers in the seed data.
				Assert.IsType<ActivityDebtorPhoneNumberList>(Assignment.Action(Resource.Id.debtorList, 0, 900004));
				Assert.Equal(2, View<ListView>(Resource.Id.phoneListView).Count);
				PickRow(Resource.Id.phoneListView, 1);
				Assert.Equal("217-5553102", Host.Calls.Last());

				// The co-signer has no numbers (code 1).
				Back();
				// Row 1 is the co-signer. The toast names that person because the list is empty.
				Assignment.Action(Resource.Id.debtorList, 1, 900004);
				Assert.Equal("No phone numbers found for Mary Smith", LastToast);

				Back();
				Assignment.EndSessions(app);
				Assignment.Action(Resource.Id.debtorList, 0, 900004);
				Assert.False(Host.Running);
			}
		}

		[Fact]
		public void CallTheAdjusterAndTheClientRep()
		{
			using (var app = new AppFixture())
			{
				Assignment.Open(app, "1001");
				// Adjuster row 0 opens the users' phone list directly, without an action menu.
				Assert.IsType<ActivityUsersPhoneNumberList>(PickRow(Resource.Id.adjusterDetailsList, 0));
				PickRow(Resource.Id.phone_ListView, 0);
				Assert.Equal("217-5554101", Host.Calls.Last());
				Back();
				PickRow(Resource.Id.repDetailsList, 0);
				Assert.Equal(2, View<ListView>(Resource.Id.phone_ListView).Count);
				// The rep's list holds two numbers, and position 0 is dialled.
				PickRow(Resource.Id.phone_ListView, 0);
				Assert.Equal("217-5551010", Host.Calls.Last());

				// Without CALL_PHONE the app only asks for it: no call.
				DeviceSettings.DeniedPermissions.Add(Android.Manifest.Permission.CallPhone);
				PickRow(Resource.Id.phone_ListView, 1);
				// The last dialled number is still the rep's first one, so the second tap placed
				// no call.
				Assert.Equal("217-5551010", Host.Calls.Last());

				// A rep without numbers (code 1).
				Back();
				// `ToList` copies the matches before removal, because removing elements while the
				// lazy `Where` enumerates them would disturb the enumeration. Emptying user 501's
				// phones is expected to empty the rep's list.
				lock (app.Server.Store) foreach (var p in app.Server.Store.Rows("UserPhones").Where(p => (string)p.Attribute("UsersID") == "501").ToList()) p.Remove();
				PickRow(Resource.Id.repDetailsList, 0);
				Assert.Equal("No phone numbers found for this user", LastToast);

				Back();
				Assignment.EndSessions(app);
				PickRow(Resource.Id.adjusterDetailsList, 0);
				Assert.False(Host.Running);
			}
		}

		// The seeded user limited: its role lacks 900014 and 900015; 1011 is its own assignment.
		[Fact]
		public void WithoutTheCallPermissionsTheRowsSayDenied()
		{
			using (var app = new AppFixture())
			{
				// Opens assignment 1011 signed in as the "limited" user.
				Assignment.Open(app, "1011", "limited");
				PickRow(Resource.Id.adjusterDetailsList, 0);
				Assert.Equal("Adjuster Actions Permission: Denied" + Environment.NewLine + "Contact your manager or system admin to request this permission", LastToast);
				PickRow(Resource.Id.repDetailsList, 0);
				Assert.Equal("Rep Actions Permission: Denied" + Environment.NewLine + "Contact your manager or system admin to request this permission", LastToast);
				// Neither denied tap leaves the detail screen.
				Assert.IsType<ActivityAssignmentDetail>(Host.Top);
			}
		}

		[Fact]
		public void AssetInfoShowsTheAsset()
		{
			using (var app = new AppFixture())
			{
				Assignment.Open(app, "1001");
				Assignment.Action(Resource.Id.assetDetailsList, 0, 900013);
				Assert.Equal("Asset Info", LastDialog.Title);
				// The first six lines of the dialog must appear in exactly this order at its
				// start. The later fields are only checked as fragments, each followed by a
				// newline where given.
				Assert.StartsWith(string.Join(Environment.NewLine, "VIN: 1HGCM82633A004352", "License: AB12345", "Year: 2019", "Make: Honda", "Model: Accord", "Color: Silver"), LastDialog.Message);
				Assert.Contains("Odometer Type: Actual" + Environment.NewLine, LastDialog.Message);
				Assert.Contains("Door Key Code: K4410" + Environment.NewLine + "Keys: Codes on file", LastDialog.Message);
			}
		}

		// A transport fault while a screen loads: the message, and the screen closes.
		[Theory]
		[InlineData("ActivityPhotoCapture")]
		[InlineData("ActivityViewAssetPhotos")]
		[InlineData("ActivityDebtorPhoneNumberList")]
		[InlineData("ActivityUsersPhoneNumberList")]
		public void TransportFaultClosesTheScreen(string screen)
		{
			using (var app = new AppFixture())
			{
				Assignment.Open(app, "1001");
				// From here on, every server call of the app is expected to fail at the transport
				// level.
				Assignment.Unreachable();
				// Each case reaches its screen by the same route that the matching fact above
				// uses.
				if (screen == "ActivityPhotoCapture") OpenPhotoCapture();
				else if (screen == "ActivityViewAssetPhotos") { Tap(Resource.Id.buttonAssignmentActions_dts); Assignment.Action(900016); }
				else if (screen == "ActivityDebtorPhoneNumberList") Assignment.Action(Resource.Id.debtorList, 0, 900004);
				else PickRow(Resource.Id.adjusterDetailsList, 0);
				Assert.Contains(Assignment.CommunicationFailed, Toasts);
				// A screen that is still finishing is allowed, so the check accepts a close that
				// is under way.
				Assert.DoesNotContain(Host.Activities, a => a.GetType().Name == screen && !a.IsFinishing);
			}
		}
	}
}
