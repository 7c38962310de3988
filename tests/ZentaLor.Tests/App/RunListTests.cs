/*
 * Covers the run-list screen opened from the main menu with 900026 as the "agent" user. It checks
 * the default list's rows and per-row actions, the invalidate and remove dialogs, and custom run
 * lists in the spinner. It also covers truncation at 200 rows, rows made stale by store changes,
 * and transport faults. The `Text`, `Row` and `Rows` helpers read list views on the UI thread
 * through `Host.Run`, and `Text` is also used by other test classes. Facts clear `Host.Errors`
 * after start-up so that the closing `Assert.Empty(Host.Errors)` covers only their own steps.
 */
using System;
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
	public class RunListTests
	{
		// The texts of a view and its children, joined by '|'.
		internal static string Text(View v) => v is TextView t ? t.Text : v is ViewGroup g
			? string.Join("|", Enumerable.Range(0, g.ChildCount).Select(i => Text(g.GetChildAt(i))).Where(s => s != "")) : "";

		/// <summary>
		/// Flattens one row view into text for substring checks. For example, a row with TextViews
		/// "Run Order: 1", "" and "Assign Num: 1001" becomes "Run Order: 1|Assign Num: 1001",
		/// because empty texts are dropped.
		/// </summary>
		internal static string Row(int listId, int position) => Host.Run(() => Text(View<AdapterView>(listId).GetRowView(position)));

		/// <summary>
		/// Counts the adapter's items on the UI thread; this works for a spinner as well as a list.
		/// </summary>
		internal static int Rows(int listId) => Host.Run(() => View<AdapterView>(listId).Count);

		[Fact]
		public void RunListShowsTheDefaultListAndItsRowActions()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				// Errors raised during start-up are discarded under the same lock the host's error
				// list is read with.
				lock (Host.Errors) Host.Errors.Clear();
				Assert.IsType<ActivityRunList>(Menu(900026));
				Assert.Equal(3, Rows(Resource.Id.lstvRunList));
				Assert.Contains("Run Order: 1", Row(Resource.Id.lstvRunList, 0));
				Assert.Contains("Assign Num: 1001", Row(Resource.Id.lstvRunList, 0));
				Assert.Contains("Assign Num: 1002", Row(Resource.Id.lstvRunList, 2));

				// Each pair is an action ID on row 0 and the screen it must open. `Back` must
				// return to the run list so that the next pair starts from the same place.
				foreach (var (id, screen) in new[] { (900032, typeof(ActivityGoogleMapV2)), (900053, typeof(ActivityAssignmentDetail)),
					(900061, typeof(ActivityAddUpdate)), (900065, typeof(ActivityProximityUpdate)) })
				{
					Assert.IsType(screen, Action(Resource.Id.lstvRunList, 0, id));
					Assert.IsType<ActivityRunList>(Back());
				}
				// Row 1's repo-order image is tapped directly rather than through the action menu.
				Assert.IsType<ActivityRepoOrder>(Tap(View<AdapterView>(Resource.Id.lstvRunList).GetRowView(1).FindViewById(Resource.Id.imgRepoOrder)));
				Assert.IsType<ActivityRunList>(Back());
				Assert.IsType<ActivityGoogleMapV2>(Tap(Resource.Id.mymapAll));
				Assert.IsType<ActivityRunList>(Back());

				Action(Resource.Id.lstvRunList, 0, 900033);
				Assert.Contains("Assign Num: 1001", LastDialog.Message);
				Tap(DialogButtonType.Negative);

				Action(Resource.Id.lstvRunList, 0, 900059);
				// Confirming with an empty reason is rejected with a toast. The second attempt
				// fills the reason field on the UI thread first.
				Tap(DialogButtonType.Positive);
				Assert.Equal("Invaldate reason required", LastToast);
				Action(Resource.Id.lstvRunList, 0, 900059);
				Host.Run(() => ((EditText)LastDialog.FindViewById(Resource.Id.edtTxtUpdatePropMsg)).Text = "Moved out");
				Tap(DialogButtonType.Positive);
				Assert.Equal("Address Invalidated", LastToast);

				// Removing row 2 drops the list from three rows to two.
				Action(Resource.Id.lstvRunList, 2, 900030);
				Assert.Equal("Address removed from Default Run List", LastToast);
				Assert.Equal(2, Rows(Resource.Id.lstvRunList));
				// After the invalidation above, address da1001-1 is expected at status 2 in the
				// store. The stale-row fact sets the same value by hand to make an address already
				// invalid.
				lock (app.Server.Store)
					Assert.Equal("2", app.Server.Store.Find("Addresses", "DebtorAddressID", "da1001-1").Attribute("AddressStatusID").Value);
				Assert.Empty(Host.Errors);
			}
		}

		[Fact]
		public void CustomRunListsAreShownCreatedAndDeleted()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				lock (Host.Errors) Host.Errors.Clear();
				Menu(900026);
				const int spinner = Resource.Id.spCustomRunListDropDown;
				// The spinner starts with five entries, and entry 3 is the custom list "Monday
				// North" holding one item.
				Assert.Equal(5, Rows(spinner));
				Pick(spinner, 3);
				Assert.Equal("Monday North (1)", View<TextView>(Resource.Id.txtMenuTitle).Text);
				Assert.Contains("Assign Num: 1001", Row(Resource.Id.lstvRunList, 0));

				// Each pass opens the create dialog through entry 2 and then resets to entry 0.
				// The reset makes the next pick of entry 2 a new selection. The three names hit
				// the blank, duplicate and success cases in turn.
				foreach (var name in new[] { " ", "night runs", "Weekend" })
				{
					Pick(spinner, 2);
					Assert.Equal("Enter custom run list name", LastDialog.Title);
					Host.Run(() => ((EditText)LastDialog.ContentView).Text = name);
					Tap(DialogButtonType.Positive);
					Pick(spinner, 0);
				}
				var toasts = Toasts;
				Assert.Contains("A name must be entered in order to create a custom run list", toasts);
				Assert.Contains("A custom run list named 'night runs' already exists", toasts);
				Assert.Contains("Custom run list 'Weekend' created", toasts);
				// Only "Weekend" was added, so the spinner grows from five to six.
				Assert.Equal(6, Rows(spinner));

				Pick(spinner, 1);
				Assert.Equal("Select run list to delete", LastDialog.Title);
				// Row 2 of the delete chooser is "Weekend", as the confirmation text shows.
				PickDialogRow(2);
				Assert.Equal("Are you sure you wish to delete 'Weekend'?", LastDialog.Message);
				Assert.IsType<ActivityRunList>(Tap(DialogButtonType.Positive));
				Assert.Equal("Custom run list 'Weekend' deleted", LastToast);
				Assert.Equal(5, Rows(spinner));
				Assert.Empty(Host.Errors);
			}
		}

		[Fact]
		public void RunListTruncatedAndStaleRows()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				lock (Host.Errors) Host.Errors.Clear();
				// Adds 201 items, one more than the limit of 200, all for user 101 on the default
				// list. They are dated tomorrow at 08:00 in the sortable "s" format.
				lock (app.Server.Store)
					for (int i = 0; i < 201; i++)
						app.Server.Store.Add("RunListItems", new XElement("RunListItem", new XAttribute("RunListID", "t" + i),
							new XAttribute("UsersID", "101"), new XAttribute("CustomRunListID", ""),
							new XAttribute("DebtorAddressID", "da1005-1"), new XAttribute("RunDate", DateTime.Today.AddDays(1).AddHours(8).ToString("s"))));
				Menu(900026);
				Assert.Equal("Results Truncated", LastDialog.Title);
				Assert.Equal("Your results have been limited to 200.", LastDialog.Message);
				Tap(DialogButtonType.Positive);
				// After the truncation dialog is dismissed, exactly 200 rows are shown.
				Assert.Equal(200, Rows(Resource.Id.lstvRunList));
				Assert.IsType<ActivityGoogleMapV2>(Tap(Resource.Id.mymapAll));
				Assert.Empty(Host.Errors);
				Back();

				lock (app.Server.Store)
				{
					// Changes the store behind the open screen so that two shown rows are stale.
					// One item is gone from the default list and one address is already invalid.
					app.Server.Store.Find("RunListItems", "RunListID", "rl1").Remove();
					app.Server.Store.Find("Addresses", "DebtorAddressID", "da1002-1").SetAttributeValue("AddressStatusID", 2);
				}
				Action(Resource.Id.lstvRunList, 0, 900030);
				Assert.Equal("The address is not on Default Run List", LastToast);
				Action(Resource.Id.lstvRunList, 2, 900059);
				Host.Run(() => ((EditText)LastDialog.FindViewById(Resource.Id.edtTxtUpdatePropMsg)).Text = "Gone");
				Assert.IsType<ActivityRunList>(Tap(DialogButtonType.Positive));
				Assert.Equal("Address is already invalid", LastToast);

				// Without server sessions, the next row action is expected to stop the app.
				lock (app.Server.Store) app.Server.Store.Sessions.Clear();
				Action(Resource.Id.lstvRunList, 1, 900030);
				Assert.False(Host.Running);
			}
		}

		[Theory]
		[InlineData(true, "WebService Error: Communication with server failed please retry")]
		[InlineData(false, "Internet connection not found for the device ensure you are connected to wifi or a network provider")]
		public void RunListTransportFaultCloses(bool online, string toast)
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				// With the server down, the device's `Online` flag decides which toast appears.
				// Either way, the app stays on the main menu.
				app.Server.Stop();
				DeviceSettings.Online = online;
				Assert.IsType<ActivityMainMenu>(Menu(900026));
				Assert.Equal(toast, LastToast);
			}
		}
	}
}
