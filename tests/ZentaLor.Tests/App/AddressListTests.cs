/*
 * Drives the address-list search screen as a signed-in agent would. The agent opens it from the
 * main menu, searches by city, zip or scanned QR code, then works the result rows' actions, the
 * custom run lists and the empty or failing cases. Each test owns an AppFixture, so the server
 * store and the app's statics start fresh. Each helper returns only once the UI is idle, so the
 * steps run strictly in order.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;
using static ZentaLor.Tests.App.Assignment;
using static ZentaLor.Tests.App.RunListTests;

namespace ZentaLor.Tests.App
{
	/// <summary>
	/// xUnit runs tests in the same collection one at a time; these tests share the static Host,
	/// DeviceSettings, toast and dialog state.
	/// </summary>
	[Collection("Host")]
	public class AddressListTests
	{
		const int List = Resource.Id.lv_addressList;

		/// <summary>
		/// Returns the screen the app lands on: still the search screen when the input is rejected,
		/// the address list when the search runs.
		/// </summary>
		static Activity Search(string city, string zip)
		{
			Type(Resource.Id.txtCity, city);
			Type(Resource.Id.txtZipCode, zip);
			return Tap(Resource.Id.btnSearch);
		}

		/// <summary>
		/// Only fills the reason field of the newest dialog; the caller taps the dialog button
		/// afterwards.
		/// </summary>
		static void Reason(string text) => Host.Run(() => LastDialog.FindViewById<EditText>(Resource.Id.txtInvalidationReason).Text = text);

		[Fact]
		public void AddressListSearchFindsAddressesAndRowActions()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				// Clearing after sign-in means the final Assert.Empty covers only this test's own
				// steps.
				lock (Host.Errors) Host.Errors.Clear();
				Assert.IsType<ActivityAddressListSearch>(Menu(900045));
				// Select maps each spinner id through Rows, so each expected count pairs with the
				// id at the same position.
				Assert.Equal(new[] { 7, 8, 5, 9 }, new[] { Resource.Id.spinnerState, Resource.Id.spinnerAddressType, Resource.Id.spinnerAssignmentType, Resource.Id.spinnerAddressSource }.Select(Rows));
				Assert.IsType<ActivityAddressList>(Search("Shelbyville", ""));
				Assert.Equal(6, Rows(List));
				Assert.Contains("780 Lakeshore Dr", Row(List, 0));

				// After each action Back must land on the address list again, showing the action
				// screen opened above it.
				foreach (var (id, screen) in new[] { (900048, typeof(ActivityGoogleMapV2)), (900052, typeof(ActivityAssignmentDetail)), (900064, typeof(ActivityProximityUpdate)) })
				{
					Assert.IsType(screen, Action(List, 0, id));
					Assert.IsType<ActivityAddressList>(Back());
				}
				Assert.IsType<ActivityGoogleMapV2>(Tap(Resource.Id.btnMapAll));
				Assert.IsType<ActivityAddressList>(Back());

				// The updates button inside row 0 is tapped directly rather than picking the row.
				Tap(View<AdapterView>(List).GetRowView(0).FindViewById(Resource.Id.btnAddressUpdates));
				Assert.Contains("NO ADDRESS UPDATES", LastDialog.Message);
				Assert.Contains("Update Items: Agent Update\nParagraph: Drove by the address, vehicle not seen.", LastDialog.Message);
				Tap(DialogButtonType.Positive);

				Action(List, 0, 900047);
				Assert.Equal("Select Run List", LastDialog.Title);
				PickDialogRow(1);
				Assert.Equal("Address added to Monday North", LastToast);
				Assert.Contains("Monday North", Row(List, 0));
				Action(List, 0, 900049);
				PickDialogRow(1);
				Assert.Equal("Address removed from Monday North", LastToast);

				// With no reason typed the invalidation is refused, so the action is picked again
				// and Reason writes into the new newest dialog.
				Action(List, 0, 900046);
				Tap(DialogButtonType.Positive);
				Assert.Equal("Invaldate reason required", LastToast);
				Action(List, 0, 900046);
				Reason("Moved away");
				Tap(DialogButtonType.Positive);
				Assert.Equal("Address Invalidated", LastToast);
				Assert.Contains("Invalid", Row(List, 0));
				Assert.Empty(Host.Errors);
			}
		}


		[Fact]
		public void AddressListSearchChecksQrAndCustomRunLists()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				lock (Host.Errors) Host.Errors.Clear();
				Menu(900045);
				Assert.IsType<ActivityAddressListSearch>(Search("Spring#", ""));
				Assert.Equal("Search input contains invalid characters please use only 0-9 and A-Z", LastToast);
				Assert.IsType<ActivityAddressListSearch>(Search("", "627"));
				Assert.Equal("Zip Codes must be at least 5 numbers long.", LastToast);

				DeviceSettings.Scanner = false;
				Assert.IsType<ActivityAddressListSearch>(Tap(Resource.Id.btnQRScan));
				Assert.StartsWith("This feature requires the ZXING BAR CODE SCANNER", LastToast);
				DeviceSettings.Scanner = true;
				DeviceSettings.ScanImage = FindAssignmentTests.QrImage("1001");
				Assert.IsType<ActivityAddressList>(Tap(Resource.Id.btnQRScan));
				Assert.Equal(3, Rows(List));

				// The blank name is rejected and the loop goes on to the accepted one, so the
				// rejection is looked for among all toasts rather than the last.
				foreach (var name in new[] { " ", "Weekend" })
				{
					Tap(Resource.Id.btnCreateRunList);
					Assert.Equal("Enter custom run list name", LastDialog.Title);
					Host.Run(() => ((EditText)LastDialog.ContentView).Text = name);
					Tap(DialogButtonType.Positive);
				}
				Assert.Contains("A name must be entered in order to create a custom run list", Toasts);
				Assert.Equal("Custom run list 'Weekend' created", LastToast);
				Tap(Resource.Id.btnDeleteCustomRunList);
				Assert.Equal("Select run list to delete", LastDialog.Title);
				// Row 2 must be the new "Weekend" list, as the confirmation text checks.
				PickDialogRow(2);
				Assert.Equal("Are you sure you wish to delete 'Weekend'?", LastDialog.Message);
				Tap(DialogButtonType.Positive);
				Assert.Equal("Custom run list 'Weekend' deleted", LastToast);
				lock (app.Server.Store)
				{
					Assert.Null(app.Server.Store.Find("CustomRunLists", "CustomRunListName", "Weekend"));
					// ToList takes a snapshot before removing rows; emptying the table makes the
					// later delete button report that no lists exist.
					foreach (var l in app.Server.Store.Rows("CustomRunLists").ToList()) l.Remove();
				}
				Back();
				Assert.IsType<ActivityAddressList>(Search("Nowhere", ""));
				Assert.Equal("No addresses match the search", LastToast);
				Assert.Single(Toasts, t => t == "No addresses match the search");
				Assert.Equal(0, Rows(List));
				Assert.Empty(Dialogs);
				Tap(Resource.Id.btnDeleteCustomRunList);
				Assert.Equal("There are no custom run lists to delete", LastToast);
				Tap(Resource.Id.btnMapAll);
				Assert.Equal("There are no addresses to map", LastToast);
				Assert.Empty(Host.Errors);

				// With every session gone, the next search's server call ends the app, so
				// Host.Running turns false.
				Back();
				lock (app.Server.Store) app.Server.Store.Sessions.Clear();
				Search("Shelbyville", "");
				Assert.False(Host.Running);
			}
		}

		// The first lookup to fail closes the screen with its message; the other replies find it gone.
		[Theory]
		[InlineData("states", "No states are set up")]
		[InlineData("stop", "WebService Error: Communication with server failed please retry|An exception occurred during the operation, making the result invalid.  Check InnerException for exception details.")]
		public void AddressListSearchLookupFailuresClose(string fault, string toast)
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				// "states" empties the States table so that lookup returns nothing; "stop" stops
				// the server so the lookups fail in transport.
				lock (app.Server.Store)
					if (fault == "states") app.Server.Store.Table("States").RemoveAll();
				if (fault == "stop") app.Server.Stop();
				Assert.IsType<ActivityMainMenu>(Menu(900045));
				// The expected text may list alternatives separated by '|'; any toast equal to one
				// of them passes.
				Assert.Contains(Toasts, t => toast.Split('|').Contains(t));
			}
		}
	}
}
