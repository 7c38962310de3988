/*
 * Covers the ways to reach assignments from the main menu: the search form with its lookups and
 * input checks, the result list and its 200-row cap, QR scans, and the dispatch and priority
 * lists. Results, Identities and Title read the results screen. OpenedAssignment reads the
 * "AssignmentID" extra of the screen on top, so tests can check which assignment a pick opened.
 * Failure tests change the store, stop the server or clear its sessions before the step that
 * should fail.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;
using static ZentaLor.Tests.App.Assignment;

namespace ZentaLor.Tests.App
{
	// Search, QR scan, dispatch list, priority list.
	[Collection("Host")]
	public class FindAssignmentTests
	{
		static SearchListAdapter Results => (SearchListAdapter)View<ListView>(Resource.Id.Main_ListView).Adapter;
		/// <summary>
		/// Reads the adapter's items in list order, as strings, for direct comparison with the
		/// expected arrays.
		/// </summary>
		static string[] Identities => Results.searchResultItems.Select(r => r.AssignmentIdentity.ToString()).ToArray();
		static string Title => View<TextView>(Resource.Id.txtPageTitle).Text;
		/// <summary>
		/// The extra holds the assignment's id string, not its identity number.
		/// </summary>
		static string OpenedAssignment => Host.Top.Intent.GetStringExtra("AssignmentID");

		/// <summary>
		/// Encodes text as a 240 by 240 QR code PNG in the temp folder, named after the text so the
		/// same text overwrites the same file; tests hand the path to DeviceSettings.ScanImage, and
		/// AddressListTests uses it too.
		/// </summary>
		internal static string QrImage(string text)
		{
			var path = Path.Combine(Path.GetTempPath(), "zentalor-qr-" + text + ".png");
			using (var image = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = { Width = 240, Height = 240 } }.Write(text))
				image.Save(path);
			return path;
		}

		[Fact]
		public void SearchByLastNameOpensTheDetail()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				Assert.IsType<ActivitySearch>(Menu(900001));
				// The lookup spinner counts depend on the seed data; the adjuster list only needs
				// more than one row.
				Assert.Equal(12, View<Spinner>(Resource.Id.spinnerAssignmentStatus).Adapter.Count);
				Assert.Equal(5, View<Spinner>(Resource.Id.spinnerAssignmentType).Adapter.Count);
				Assert.Equal(3, View<Spinner>(Resource.Id.spinnerBranchLocation).Adapter.Count);
				Assert.True(View<Spinner>(Resource.Id.spinnerAdjuster).Adapter.Count > 1);
				Type(Resource.Id.txtDebtorLastName, "smith");
				Assert.IsType<ActivitySearchResults>(Tap(Resource.Id.imgSearch));
				Assert.Equal(new[] { "1001", "1005" }, Identities);
				Assert.Equal("2 Assignments Found", Title);
				// Picking row 0 opens 1001's detail.
				Assert.IsType<ActivityAssignmentDetail>(PickRow(Resource.Id.Main_ListView, 0));
				Assert.Equal("a1001000-0000-4000-8000-000000001001", OpenedAssignment);
				Assert.Empty(Host.Errors);
			}
		}

		/// <summary>
		/// "1HGCM" is five characters, one short of the VIN minimum; "#" falls outside 0-9 and A-Z.
		/// In both cases the search form stays on top.
		/// </summary>
		[Theory]
		[InlineData(Resource.Id.txtVinSearch, "1HGCM", "VIN search criteria must be at least 6 characters in length.")]
		[InlineData(Resource.Id.txtAssignmentIdentity, "10#1", "Search input contains invalid characters please use only 0-9 and A-Z")]
		public void SearchInputIsChecked(int field, string text, string message)
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				Menu(900001);
				Type(field, text);
				Tap(Resource.Id.imgSearch);
				Assert.Contains(message, Toasts);
				Assert.IsType<ActivitySearch>(Host.Top);
			}
		}

		[Fact]
		public void MoreThan200ResultsAreTruncated()
		{
			using (var app = new AppFixture())
			{
				// Adds 205 assignments, 3000 through 3204, in company 10 and branch 1, pushing the
				// total past the 200 cap; the title then reports 211 in all.
				lock (app.Server.Store)
					for (int n = 3000; n < 3205; n++)
						app.Server.Store.Add("Assignments", new XElement("Assignment", new XAttribute("AssignmentID", "a" + n), new XAttribute("AssignmentIdentity", n),
							new XAttribute("OCID", 10), new XAttribute("OLID", 1), new XAttribute("AssignmentStatusID", 3), new XAttribute("AssignmentTypeID", 1), new XAttribute("AdjusterUsersID", 101)));
				app.Start("agent");
				Menu(900001);
				// Nothing is typed, so the search runs without criteria.
				Tap(Resource.Id.imgSearch);
				Assert.Equal(200, Results.Count);
				Assert.Equal("Results Truncated: 200 of 211 Assignments", Title);
				Assert.Equal("Results Truncated", LastDialog.Title);
				Assert.Equal("Your results have been limited to 200. Please narrow your search.", LastDialog.Message);
				// The dialog is kept before tapping, since LastDialog may name another dialog
				// afterwards; it must have closed while the results stay.
				var dialog = LastDialog;
				Tap(DialogButtonType.Positive);
				Assert.False(dialog.IsShowing);
				Assert.IsType<ActivitySearchResults>(Host.Top);
			}
		}

		[Theory]
		[InlineData(true, "WebService Error: Communication with server failed please retry")]
		[InlineData(false, "Internet connection not found for the device ensure you are connected to wifi or a network provider")]
		public void SearchTransportFaultClosesTheResults(bool online, string message)
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				Menu(900001);
				// The server is stopped in both cases; Online decides which message comes first:
				// the communication failure when online, the missing-connection message when not.
				app.Server.Stop();
				DeviceSettings.Online = online;
				Tap(Resource.Id.imgSearch);
				Assert.Equal(message, Toasts.First());
				// No results screen may remain after the failure.
				Assert.DoesNotContain(Host.Activities, a => a is ActivitySearchResults);
			}
		}

		[Fact]
		public void SearchWithAnExpiredSessionEndsTheApp()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				Menu(900001);
				// Clearing sessions before the search makes its call the one that stops the app.
				lock (app.Server.Store) app.Server.Store.Sessions.Clear();
				Tap(Resource.Id.imgSearch);
				Assert.False(Host.Running);
			}
		}

		[Fact]
		public void SearchLookupFailureIsShown()
		{
			using (var app = new AppFixture())
			{
				lock (app.Server.Store)
					foreach (var b in app.Server.Store.Rows("Branches").Where(b => (string)b.Attribute("CompanyID") == "10").ToList()) b.Remove();
				app.Start("agent");
				Menu(900001);
				Assert.Contains("No branch locations are set up for this company", Toasts);
			}
		}

		[Fact]
		public void QrScanFromTheMenuAndTheSearchIcon()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				// ScanImage is set before the menu item, so the scan returns 1003 and opens its
				// results directly.
				DeviceSettings.ScanImage = QrImage("1003");
				Assert.IsType<ActivitySearchResults>(Menu(900002));
				Assert.Equal(new[] { "1003" }, Identities);
				Back();
				Menu(900001);
				DeviceSettings.ScanImage = QrImage("1001");
				// The search icon's scan replaces the results with 1001's.
				Tap(Resource.Id.imgQrcode);
				Assert.Equal(new[] { "1001" }, Identities);
				Assert.Empty(Host.Errors);
			}
		}

		[Fact]
		public void QrScanWithoutScannerOrResult()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				const string noScanner = "This feature requires the ZXING BAR CODE SCANNER which can be downloaded for free from the Google Play Store.";
				// Without a scanner, both the menu item and the search icon show the same message,
				// hence the count of two.
				DeviceSettings.Scanner = false;
				Assert.IsType<ActivityMainMenu>(Menu(900002));
				Assert.Equal(noScanner, LastToast);
				Menu(900001);
				Tap(Resource.Id.imgQrcode);
				Assert.Equal(2, Toasts.Count(t => t == noScanner));
				DeviceSettings.Scanner = true;
				// With the scanner back but no ScanImage set in this test, the scan gives no
				// result and the search form stays.
				Tap(Resource.Id.imgQrcode);
				Assert.Equal("Error: QR Scan Failed to return a result", LastToast);
				Assert.IsType<ActivitySearch>(Host.Top);
				Back();
				Assert.IsType<ActivityMainMenu>(Menu(900002));
			}
		}

		[Fact]
		public void QrScanOfOneCharacterWithoutEarlierSearch()
		{
			using (var app = new AppFixture())
			{
				// Clears SharedLibrary's searchRequest through reflection before start, so no
				// earlier search exists when the single-character scan arrives.
				typeof(ActivitySearch).Assembly.GetType("ZentaLor.SharedLibrary").GetProperty("searchRequest").SetValue(null, null);
				app.Start("agent");
				DeviceSettings.ScanImage = QrImage("7");
				Menu(900002);
				Assert.Equal("Search criteria are required", LastToast);
			}
		}

		/// <summary>
		/// Finds the dialog row whose MenuItemID matches, the lookup Assignment.Action does, then
		/// picks it through PickDialogRow.
		/// </summary>
		static Activity PickAction(int menuItemId)
		{
			var actions = (MenuListAdapter)LastDialog.ListView.Adapter;
			return PickDialogRow(Enumerable.Range(0, actions.Count).First(i => actions.GetItemAtPosition(i).MenuItemID == menuItemId));
		}

		[Fact]
		public void DispatchListActions()
		{
			using (var app = new AppFixture())
			{
				// Signs in as manager, whose dispatch list shows 1002 and 1008.
				app.Start("manager");
				Assert.IsType<ActivityDispatchList>(Menu(900035));
				Assert.Equal(new[] { "1002", "1008" }, Identities);
				// Row 0's action 900054 opens the transfer screen for 1002; row 1's action 900051
				// opens the detail of 1008.
				PickRow(Resource.Id.Main_ListView, 0);
				Assert.Equal("Dispatch List Actions", LastDialog.Title);
				Assert.IsType<ActivityDispatchTransfer>(PickAction(900054));
				Assert.Equal("a1002000-0000-4000-8000-000000001002", OpenedAssignment);
				Back();
				PickRow(Resource.Id.Main_ListView, 1);
				Assert.IsType<ActivityAssignmentDetail>(PickAction(900051));
				Assert.Equal("a1008000-0000-4000-8000-000000001008", OpenedAssignment);
				Assert.Empty(Host.Errors);
			}
		}

		[Fact]
		public void PriorityListOpensTheDetail()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				Assert.IsType<ActivityPriorityAssignmentList>(Menu(900036));
				Assert.Equal(new[] { "1001", "1003" }, Identities);
				// Row 1 is 1003, whose detail opens.
				Assert.IsType<ActivityAssignmentDetail>(PickRow(Resource.Id.Main_ListView, 1));
				Assert.Equal("a1003000-0000-4000-8000-000000001003", OpenedAssignment);
				Assert.Empty(Host.Errors);
			}
		}
	}
}
