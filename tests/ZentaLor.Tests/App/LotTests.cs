/*
 * Tests the tablet lot screens against the seeded server: overview filtering, unit details, status
 * changes, certification and the recovered-not-in-inventory list. Text, RowText and Rows read
 * views on the host's UI thread through Host.Run and are also used by the notification tests; Row
 * reads one stored record under the store lock. Springfield is the common starting point, and Unit
 * then opens a listed unit by row. Several tests end by stopping the server or clearing sessions.
 * A transport fault closes only the current screen, while a lost session closes the whole app.
 */
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;
using static ZentaLor.Tests.App.Assignment;

namespace ZentaLor.Tests.App
{
	[Collection("Host")]
	public class LotTests
	{
		/// <summary>
		/// Shown whenever a call cannot reach the server; checked with Contains where screens left
		/// earlier may add their own toasts after it.
		/// </summary>
		const string CommFailed = "WebService Error: Communication with server failed please retry";
		/// <summary>
		/// View ids of the overview's three filter spinners and its unit list, used as Pick and
		/// PickRow targets.
		/// </summary>
		const int Location = Resource.Id.lot_overview_list_location, Lot = Resource.Id.lot_overview_list_lot_address,
			Status = Resource.Id.lot_overview_list_status, Units = Resource.Id.lot_overview_listview;

		/// <summary>
		/// Each read runs through Host.Run so that the view is touched on the host's UI thread.
		/// </summary>
		internal static string Text(int id) => Host.Run(() => View<TextView>(id).Text);
		internal static string RowText(int listId, int row, int id) => Host.Run(() => View<AdapterView>(listId).GetRowView(row).FindViewById<TextView>(id).Text);
		internal static int Rows(int listId) => Host.Run(() => View<AdapterView>(listId).Count);
		/// <summary>
		/// The read happens under the store lock; callers that change the returned row take the
		/// lock again, as the details test does when it sets OCID.
		/// </summary>
		internal static XElement Row(AppFixture app, string table, string column, string value) { lock (app.Server.Store) return app.Server.Store.Find(table, column, value); }

		// Signed in as the manager on a tablet: the lot overview with location Springfield picked (its three lot units listed).
		static Activity Springfield(AppFixture app)
		{
			// Tablet must be set before the menu tap; without it the first test gets the main menu
			// and a toast instead.
			DeviceSettings.Tablet = true;
			app.Start("manager");
			Assert.IsType<ActivityLotOverview>(Menu(900021));
			return Pick(Location, 1);
		}

		// Lot unit row (0: 1005 Closed, 1: 1006 New Inventory, 2: 1009 Hold) → its details.
		static Activity Unit(int row) => PickRow(Units, row);

		[Fact]
		public void LotOverviewFiltersByLocationLotAndStatus()
		{
			using (var app = new AppFixture())
			{
				app.Start("manager");
				Assert.IsType<ActivityMainMenu>(Menu(900021));
				Assert.Equal("Lot Overview is only available on tablet", LastToast);
				DeviceSettings.Tablet = true;
				Assert.IsType<ActivityLotOverview>(Menu(900021));
				// Certification needs a location; with none picked, the tap only toasts.
				Tap(Resource.Id.btnLotOverviewCertification);
				Assert.Equal("Please Select Location", LastToast);

				Pick(Location, 1);
				// Location 1 has three lots and the three units 1005, 1006 and 1009.
				Assert.Equal(3, Rows(Lot));
				Assert.Equal(new[] { "1005", "1006", "1009" }, Enumerable.Range(0, Rows(Units)).Select(i => RowText(Units, i, Resource.Id.txtAssignID)));
				// Lot 2 narrows the list to the Hold unit; adding status 1 leaves nothing and
				// raises the no-match toast.
				Pick(Lot, 2);
				Assert.Equal("Hold", RowText(Units, 0, Resource.Id.txtRecoveryStatus));
				Pick(Status, 1);
				Assert.Equal(0, Rows(Units));
				Assert.Equal("No lot units match the selected location, lot and status", LastToast);
				Pick(Lot, 1);
				// Lot 1 with status 7 brings back 1005, the Closed unit.
				Pick(Status, 7);
				Assert.Equal("1005", RowText(Units, 0, Resource.Id.txtAssignID));
				Assert.IsType<ActivityLotOverviewDetails>(Unit(0));
				Assert.Equal("ASSIGNMENT NUMBER: 1005", Text(Resource.Id.repoResponseView_TXT_Assign_Number));

				Back();
				// With the server stopped, picking another location shows CommFailed and drops
				// back to the main menu.
				app.Server.Stop();
				Assert.IsType<ActivityMainMenu>(Pick(Location, 2));
				Assert.Equal(CommFailed, LastToast);
			}
		}

		[Fact]
		public void UnitDetailsPagesAndButtons()
		{
			using (var app = new AppFixture())
			{
				Springfield(app);
				Unit(2);
				Assert.Equal("Status: Hold", Text(Resource.Id.repoResponseView_TXT_Status));
				Assert.Equal("1N4AL3AP8JC231009", Text(Resource.Id.lotOverview_View_VIN));
				Assert.Equal("Lincoln Auto Credit", Text(Resource.Id.lotOverview_View_Client));

				var pager = Host.Run(() => View<ViewGroup>(Resource.Id.lot_overview_form_flipper).GetChildAt(0));
				// Dispatches Down at x 900 (i = 0) and Up at x 300 (i = 1), a leftward swipe of
				// 600 px. ToList forces the lazy Select so both events are sent inside Host.Run.
				// The check then expects ScrollX 1920.
				Host.Run(() => new[] { MotionEventActions.Down, MotionEventActions.Up }.Select((a, i) => pager.DispatchTouchEvent(MotionEvent.Obtain(0, 0, a, 900 - 600 * i, 100, 0))).ToList());
				Assert.Equal(4, ((ViewGroup)pager).ChildCount);
				Assert.Equal(1920, pager.ScrollX);

				Assert.Equal("ActivityConditionReportFull", Tap(Resource.Id.btnLotOverviewConditionReport).GetType().Name);
				Back();
				// After returning from the condition report, no "Please wait..." alert may still
				// be open.
				Assert.DoesNotContain(Dialogs, d => (d as AlertDialog)?.Message == "Please wait...");
				Assert.IsType<ActivityPersonalPropertyReport>(Tap(Resource.Id.btnLotOverviewPersonalProperty));
				Back();
				Assert.IsType<ActivityAssignmentPhotos>(Tap(Resource.Id.btnLotOverviewAssetPhoto));
				Back();
				Assert.IsType<ActivityLotDispositionStatusChange>(Tap(Resource.Id.btnLotOverviewChangeStatus));
				Back();
				Assert.IsType<ActivityLotOverview>(Tap(Resource.Id.btnLotOverviewLotOverview));
				Back();

				// Reloaded on each return: code 1, then a transport fault (closes the screen). Screens left earlier still
				// answer replies on the shared client, so their toasts come too.
				lock (app.Server.Store) Row(app, "Assignments", "AssignmentIdentity", "1009").SetAttributeValue("OCID", "20");
				Tap(Resource.Id.btnLotOverviewAssetPhoto);
				Assert.IsType<ActivityLotOverviewDetails>(Back());
				Assert.Contains("Assignment not found", Toasts);
				Tap(Resource.Id.btnLotOverviewAssetPhoto);
				// Stopping the server before Back turns the second reload into a transport fault,
				// which drops back to the overview.
				app.Server.Stop();
				Assert.IsType<ActivityLotOverview>(Back());
				Assert.Contains(CommFailed, Toasts);
			}
		}

		[Fact]
		public void ChangeLotStatusChecksAndSchedulesPickup()
		{
			using (var app = new AppFixture())
			{
				Springfield(app);
				Unit(1);
				Tap(Resource.Id.btnLotOverviewChangeStatus);
				const int status = Resource.Id.spinnerLotStatus, submit = Resource.Id.btnSubmit;
				// Seven statuses. The spinner starts at the unit's current status, so submitting
				// it unchanged is refused.
				Assert.Equal(7, Rows(status));
				Tap(submit);
				Assert.Equal("Asset is already in New Inventory", LastToast);
				// Positions used here, going by the toasts' trailing names: 3 is Hold, 1 is
				// Deliver, 2 is Pickup.
				Pick(status, 3);
				Assert.Equal("Enter hold reason: ", Text(Resource.Id.txtMarginReasonLabel));
				Tap(submit);
				Assert.Equal("Hold reason is required Hold", LastToast);
				Pick(status, 1);
				Tap(submit);
				Assert.Equal("A note is required for Deliver Status Deliver", LastToast);
				Pick(status, 2);
				Assert.Equal(ViewStates.Visible, View<View>(Resource.Id.txtDeliverName).Visibility);
				Tap(submit);
				Assert.Equal("A note is required for Pick Up Status Pickup", LastToast);
				// Pickup checks its fields in this order: note, deliver name, date.
				Type(Resource.Id.txtLotStatusChangeNote, "Auction pickup");
				Tap(submit);
				Assert.Equal("Deliver name is required for pickup/deliver Pickup", LastToast);
				Type(Resource.Id.txtDeliverName, "Prairie Auction");
				Tap(submit);
				Assert.Equal("Pickup / Deliver date required for pickup/deliver Pickup", LastToast);

				Tap(Resource.Id.btnDeliverPickUpDate);
				// UpdateDate takes a zero-based month, so month 0 is shown as 1 in the button text
				// and stored as midnight of that day.
				Host.Run(() => ((DatePickerDialog)LastDialog).UpdateDate(2027, 0, 15));
				Tap(DialogButtonType.Positive);
				Assert.Equal("1/15/2027", Text(Resource.Id.btnDeliverPickUpDate));
				// Picking pickup information row 1 fills city and zip; these are stored in the
				// change row with state code 13.
				Pick(Resource.Id.spinnerPickupInformation, 1);
				Assert.Equal("Springfield 62701", Text(Resource.Id.txtPickupCity) + " " + Text(Resource.Id.txtPickupZipCode));
				Assert.IsType<ActivityLotOverviewDetails>(Tap(submit));
				Assert.Equal("Lot status changed to Pickup", LastToast);
				Assert.Equal("Status: Pickup", Text(Resource.Id.repoResponseView_TXT_Status));
				Assert.Empty(Host.Errors);
				// The change row is found by the unit's assignment GUID, while the schedule is on
				// the asset row as1006.
				var change = Row(app, "LotStatusChanges", "AssignmentID", "a1006000-0000-4000-8000-000000001006");
				Assert.Equal("2027-01-15T00:00:00", (string)Row(app, "Assets", "AssetID", "as1006").Attribute("ScheduledDelivery"));
				Assert.Equal(new[] { "Prairie Auction", "Springfield", "13" }, new[] { "DeliverName", "DeliverCity", "DeliverState" }.Select(c => (string)change.Attribute(c)));

				// A hold reason of spaces passes the screen's check; the server answers code 1 and the screen stays.
				Tap(Resource.Id.btnLotOverviewChangeStatus);
				Pick(status, 3);
				Type(Resource.Id.txtLotStatusChangeNote, "  ");
				// Replacing the spaces with real text passes both checks, so the sessions are
				// cleared before that submit and the server's rejection closes the app.
				Assert.IsType<ActivityLotDispositionStatusChange>(Tap(submit));
				Assert.Equal("Hold reason is required Hold", LastToast);
				Type(Resource.Id.txtLotStatusChangeNote, "Title issue");
				lock (app.Server.Store) app.Server.Store.Sessions.Clear();
				Tap(submit);
				Assert.False(Host.Running);
			}
		}

		[Fact]
		public void ChangeLotStatusOfAClosedUnitOrOnATransportFaultClosesTheScreen()
		{
			using (var app = new AppFixture())
			{
				Springfield(app);
				Unit(0);
				// A Closed unit is refused before the change screen opens; the details screen
				// stays and no errors are logged.
				Assert.IsType<ActivityLotOverviewDetails>(Tap(Resource.Id.btnLotOverviewChangeStatus));
				Assert.Equal("A closed lot unit's status cannot be changed", LastToast);
				Assert.Empty(Host.Errors);
				Back();
				Unit(1);
				Tap(Resource.Id.btnLotOverviewChangeStatus);
				Pick(Resource.Id.spinnerLotStatus, 4);
				app.Server.Stop();
				Assert.IsType<ActivityLotOverview>(Tap(Resource.Id.btnSubmit)); // the details' reload fails as well
				Assert.Contains(CommFailed, Toasts);
				// The failed submit leaves the asset's LotDispositionStatus at its stored "1".
				Assert.Equal("1", (string)Row(app, "Assets", "AssetID", "as1006").Attribute("LotDispositionStatus"));
			}
		}

		[Fact]
		public void LotCertification()
		{
			using (var app = new AppFixture())
			{
				Springfield(app);
				// The certification list shows the picked location's three units; row 2 opens
				// 1009's details and toasts its id.
				Assert.IsType<ActivityLotcertificationList>(Tap(Resource.Id.btnLotOverviewCertification));
				Assert.Equal("Springfield", Text(Resource.Id.txtOnLoad));
				Assert.Equal(3, Rows(Resource.Id.CertificationList));
				Assert.IsType<ActivityLotOverviewDetails>(PickRow(Resource.Id.CertificationList, 2));
				Assert.Equal("Clicked On:1009", LastToast);
				Back();
				Tap(Resource.Id.btnCertifyLot);
				// The toast and the stored UnitCount both say 2, although three units were listed.
				Assert.Equal("Successfull:Springfield certified, 2 units", LastToast);
				Assert.Equal("2", (string)Row(app, "LotCertifications", "LocationID", "1").Attribute("UnitCount"));
				Assert.IsType<ActivityLotOverview>(Tap(Resource.Id.btnCancelLot));

				// Location 2 has no units: the list toasts no-match and certifying is refused by
				// name, before the server stop turns the third attempt into CommFailed.
				Pick(Location, 2);
				Tap(Resource.Id.btnLotOverviewCertification);
				Assert.Equal("No lot units match the selected location, lot and status", LastToast);
				Tap(Resource.Id.btnCertifyLot);
				Assert.Equal("There are no lot units at Shelbyville to certify", LastToast);
				app.Server.Stop();
				Tap(Resource.Id.btnCertifyLot);
				Assert.Equal(CommFailed, LastToast);
			}
		}

		[Fact]
		public void RecoveredNotInInventorySentToNewInventory()
		{
			using (var app = new AppFixture())
			{
				Springfield(app);
				// Status position 8 opens a separate screen instead of filtering the unit list.
				Assert.IsType<ActivityLotRecoveredNotInInventory>(Pick(Status, 8));
				const int list = Resource.Id.NotInInventoryList;
				// Location 1 has one recovered unit not in inventory, as1010.
				Assert.Equal("1", Text(Resource.Id.txtNotInInventoryCount));
				PickRow(list, 0);
				Assert.Equal("Would you like to send this to new inventory?", LastDialog.Message);
				// No leaves the unit listed; Yes sends it, reloads the list, and the count drops
				// to 0.
				Tap(DialogButtonType.Negative);
				PickRow(list, 0);
				Tap(DialogButtonType.Positive);
				Assert.Equal("0", Text(Resource.Id.txtNotInInventoryCount));
				Assert.Equal(0, Rows(list));
				// The last two toasts come from the status change and then from the reload that
				// finds nothing.
				Assert.Equal(new[] { "Lot status changed to New Inventory", "0 Assets Found for Not In Inventory Recovered" }, Toasts.Skip(Toasts.Length - 2));
				var unit = Row(app, "Assets", "AssetID", "as1010");
				// The sent unit now has LotLocationID 1 and LotDispositionStatus 1, and its change
				// note names the signed-in manager.
				Assert.Equal(new[] { "1", "1" }, new[] { "LotLocationID", "LotDispositionStatus" }.Select(c => (string)unit.Attribute(c)));
				Assert.Equal("Sent to New Inventory By: Morgan Manager", (string)Row(app, "LotStatusChanges", "AssignmentID", "a1010000-0000-4000-8000-000000001010").Attribute("Note"));

				Assert.IsType<ActivityLotOverview>(Back());
				// Location 0 with status 8 is refused with "Location not found".
				Pick(Location, 0);
				Pick(Status, 8);
				Assert.Equal("Location not found", LastToast);
			}
		}

		[Fact]
		public void SendToInventoryWithAnExpiredSessionClosesTheApp()
		{
			using (var app = new AppFixture())
			{
				Springfield(app);
				Pick(Status, 8);
				PickRow(Resource.Id.NotInInventoryList, 0);
				// The sessions are cleared between opening the dialog and confirming it, so the
				// confirm call is the one the server rejects.
				lock (app.Server.Store) app.Server.Store.Sessions.Clear();
				Tap(DialogButtonType.Positive);
				Assert.False(Host.Running);
			}
		}
	}
}
