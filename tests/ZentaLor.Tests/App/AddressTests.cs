/*
 * Exercises the screens for a debtor's addresses reached from an assignment's detail. Most tests
 * open assignment 1001 through Assignment.Open, pick a list row and choose an action by menu item
 * id in the dialog it opens. They then check the toast, the screen returned and the server store's
 * rows, read or written through Column, Set or an inline lock on the store. Several tests finish
 * by clearing the server's sessions and making one more call, after which the app must have
 * stopped. Map and Markers read the Google map on the top screen so marker positions, icons and
 * camera can be compared as text.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Widget;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;

namespace ZentaLor.Tests.App
{
	// The debtor address list, add a debtor address, invalidate one, add one to a run list, the map, the proximity update.
	[Collection("Host")]
	public class AddressTests
	{
		/// <summary>
		/// Looks up the address by DebtorAddressID under the store lock and returns one attribute
		/// as a string; the row must exist or the call throws.
		/// </summary>
		static string Column(AppFixture app, string id, string column)
		{
			lock (app.Server.Store) return (string)app.Server.Store.Find("Addresses", "DebtorAddressID", id).Attribute(column);
		}

		/// <summary>
		/// Changes seed data before or between steps, for example blanking coordinates so the map
		/// must find them another way.
		/// </summary>
		static void Set(AppFixture app, string id, string column, string value)
		{
			lock (app.Server.Store) app.Server.Store.Find("Addresses", "DebtorAddressID", id).SetAttributeValue(column, value);
		}

		// Types the reason into the newest dialog and taps Invalidate.
		static Activity Invalidate(int reasonId, string reason)
		{
			// The reason field's id differs by screen: Resource.Id.username from the debtor
			// address list, txtInvalidateReason from the assignment's address tab.
			Host.Run(() => LastDialog.FindViewById<EditText>(reasonId).Text = reason);
			return Tap(DialogButtonType.Positive);
		}

		[Fact]
		public void DebtorAddressListAndItsActions()
		{
			using (var app = new AppFixture())
			{
				Assignment.Open(app, "1001");
				// Action 900005 on the first debtor row opens the debtor address list; here and in
				// TransportFault that screen is recognised by its type name.
				Assert.Equal("ActivityDebtorAddressList", Assignment.Action(Resource.Id.debtorList, 0, 900005).GetType().Name);
				var list = View<ListView>(Resource.Id.debtoraddresslistview);
				// Reads every row's address text in one Host.Run, so the array gives the rows in
				// display order; row 1 is the second address.
				Assert.Equal(new[] { "1200 Main St", "45 Oak Ave Suite 3" }, Host.Run(() => Enumerable.Range(0, list.Count).Select(i => list.GetRowView(i).FindViewById<TextView>(Resource.Id.debtorAddress_Address).Text).ToArray()));
				PickRow(list, 1);
				Assert.Equal("Debtor Address Actions", LastDialog.Title);
				Assert.Equal(4, LastDialog.ListView.Count);

				// Add to a run list: the run lists to pick from, the default one first.
				Assignment.Action(900027);
				// The add-to-run-list action offers three run lists; row 2 is Night Runs, as the
				// toast confirms.
				Assert.Equal(3, LastDialog.ListView.Count);
				PickDialogRow(2);
				Assert.Equal("Address added to Night Runs", LastToast);
				// Adding the same address to the same list again is refused with its own message.
				Assignment.Action(list.Id, 1, 900027);
				PickDialogRow(2);
				Assert.Equal("The address is already on Night Runs", LastToast);

				// Invalidate: a reason is required; the address becomes invalid; a second time the server refuses (code 1).
				Assignment.Action(list.Id, 1, 900060);
				Invalidate(Resource.Id.username, "");
				Assert.Equal("Invaldate reason required", LastToast);
				Assignment.Action(list.Id, 1, 900060);
				Invalidate(Resource.Id.username, "Left the job");
				Assert.Equal("Address Invalidated", LastToast);
				// Status and note are joined with '|' so one assertion checks both stored columns.
				Assert.Equal("2|Left the job", Column(app, "da1001-2", "AddressStatusID") + "|" + Column(app, "da1001-2", "AddressStatusNote"));
				Assignment.Action(list.Id, 1, 900060);
				Invalidate(Resource.Id.username, "Again");
				Assert.Equal("Address is already invalid", LastToast);
				// After the add, the refused duplicate and the invalidation, exactly these two
				// run-list ids remain for the address, in store order.
				lock (app.Server.Store) Assert.Equal(new[] { "crl1", "crl2" }, app.Server.Store.Rows("RunListItems").Where(r => (string)r.Attribute("DebtorAddressID") == "da1001-2").Select(r => (string)r.Attribute("CustomRunListID")));

				// The list of a debtor the server no longer has (code 1).
				Back();
				// Row 1 of the debtor list is expected to be this debtor, so opening its addresses
				// now finds it missing on the server.
				lock (app.Server.Store) app.Server.Store.Find("Debtors", "DebtorID", "d1001b").Remove();
				Assignment.Action(Resource.Id.debtorList, 1, 900005);
				Assert.Equal("Debtor not found", LastToast);

				Back();
				// With sessions cleared, the next call gets the expired-session answer and the app
				// stops.
				Assignment.EndSessions(app);
				Assignment.Action(Resource.Id.debtorList, 0, 900005);
				Assert.False(Host.Running);
			}
		}

		[Fact]
		public void AddToARunListAndInvalidateFromTheAssignmentsAddressTab()
		{
			using (var app = new AppFixture())
			{
				Assignment.Open(app, "1001");
				// Address row 2 is added to dialog row 0, the default run list.
				Assignment.Action(Resource.Id.addressList, 2, 900027);
				PickDialogRow(0);
				Assert.Equal("Address added to Default Run List", LastToast);
				Assignment.Action(Resource.Id.addressList, 2, 900060);
				Invalidate(Resource.Id.txtInvalidateReason, "");
				Assert.Equal("Invaldate reason required", LastToast);
				Assignment.Action(Resource.Id.addressList, 2, 900060);
				Invalidate(Resource.Id.txtInvalidateReason, "Spouse moved away");
				Assert.Equal("Address Invalidated", LastToast);
				// Once the address is invalid, adding it is refused, here picking dialog row 2.
				Assignment.Action(Resource.Id.addressList, 2, 900027);
				PickDialogRow(2);
				Assert.Equal("An invalid address cannot be added to a run list", LastToast);
				// The only run-list entry for the address has an empty CustomRunListID, the one
				// made for the default list; the refused add left nothing.
				lock (app.Server.Store) Assert.Equal(new[] { "" }, app.Server.Store.Rows("RunListItems").Where(r => (string)r.Attribute("DebtorAddressID") == "da1001-3").Select(r => (string)r.Attribute("CustomRunListID")));

				Assignment.EndSessions(app);
				// This invalidation's server call meets the cleared sessions and stops the app.
				Assignment.Action(Resource.Id.addressList, 0, 900060);
				Invalidate(Resource.Id.txtInvalidateReason, "Gone");
				Assert.False(Host.Running);
			}
		}

		[Fact]
		public void AddDebtorAddressChecksItsFieldsThenAddsIt()
		{
			using (var app = new AppFixture())
			{
				Assignment.Open(app, "1001");
				// Action 900010 on the first debtor row opens the add-address form.
				Assert.IsType<ActivityAddDebtorAddress>(Assignment.Action(Resource.Id.debtorList, 0, 900010));
				// Steps accumulate on the same form: each fills one more field, then Add shows the
				// message for the next missing one; the first step changes nothing, so the empty
				// form reports the address type.
				foreach (var (step, message) in new (Action, string)[] {
					(() => { }, "Address type is required"),
					(() => Pick(Resource.Id.ddlAddressType, 3), "Street address is required"),
					(() => Type(Resource.Id.txtDebtorAddress1, "12 Elm St"), "City is required"),
					(() => Type(Resource.Id.txtDebtorAddressCity, "Springfield"), "State is required") })
				{
					step();
					Tap(Resource.Id.button_add_debtor_address);
					Assert.Equal(message, LastToast);
				}
				// With the state also picked the add goes through and returns to the detail
				// screen; zip and source are filled so the stored row can be checked.
				Pick(Resource.Id.ddlDebtorAddressState, 1);
				Type(Resource.Id.txtDebtorAddressZip, "62702");
				Pick(Resource.Id.ddlObtainedFrom, 3);
				Assert.IsType<ActivityAssignmentDetail>(Tap(Resource.Id.button_add_debtor_address));
				Assert.Equal("Debtor Address Added", LastToast);
				lock (app.Server.Store)
				{
					// The new address is the last Addresses row; type pick 3 gave Other, state
					// pick 1 gave IL and source pick 3 gave Field Investigator, joined with spaces
					// into one string.
					var added = app.Server.Store.Rows("Addresses").Last();
					Assert.Equal("d1001 Other 12 Elm St Springfield IL 62702 Valid Field Investigator", string.Join(" ", new[] { "DebtorID", "AddressTypeName", "Address1", "City", "StateCode", "Zipcode", "AddressStatusName", "AddressSourceName" }.Select(c => (string)added.Attribute(c))));
				}

				// The server no longer has the debtor (code 1): the message, and the screen stays.
				Assignment.Action(Resource.Id.debtorList, 0, 900010);
				// Renaming the debtor's id after the form has opened leaves the form loaded but
				// makes the add's server lookup miss.
				lock (app.Server.Store) app.Server.Store.Find("Debtors", "DebtorID", "d1001").SetAttributeValue("DebtorID", "gone");
				Pick(Resource.Id.ddlAddressType, 1);
				Type(Resource.Id.txtDebtorAddress1, "1 A St");
				Type(Resource.Id.txtDebtorAddressCity, "Springfield");
				Pick(Resource.Id.ddlDebtorAddressState, 1);
				// On this refusal the form stays on top.
				Assert.IsType<ActivityAddDebtorAddress>(Tap(Resource.Id.button_add_debtor_address));
				Assert.Equal("Debtor not found", LastToast);

				Assignment.EndSessions(app);
				// Tapping Add again after the sessions end stops the app.
				Tap(Resource.Id.button_add_debtor_address);
				Assert.False(Host.Running);
			}
		}

		/// <summary>
		/// Works only when the top screen is a FragmentActivity holding a SupportMapFragment tagged
		/// "map"; otherwise a cast fails.
		/// </summary>
		static GoogleMap Map() => Host.Run(() => ((SupportMapFragment)((Android.Support.V4.App.FragmentActivity)Host.Top).SupportFragmentManager.FindFragmentByTag("map")).Map);

		/// <summary>
		/// Each marker becomes "lat,lng" at four decimals, space-separated in marker order;
		/// 39.776241 prints as 39.7762.
		/// </summary>
		static string Markers() => Host.Run(() => string.Join(" ", Map().Markers.Select(m => m.Position.Latitude.ToString("0.0000") + "," + m.Position.Longitude.ToString("0.0000"))));

		[Fact]
		public void MapAnAddressFromItsCoordinatesTheGeocoderOrTheGeocodeRequest()
		{
			using (var app = new AppFixture())
			{
				// Blanking da1001-2's coordinates before the assignment opens means the detail
				// loads that address without them.
				Set(app, "da1001-2", "Latitude", "");
				Set(app, "da1001-2", "Longitude", "");
				Assignment.Open(app, "1001");

				// Row 0 still has coordinates, so it is mapped directly with the first numbered
				// marker at zoom 14.
				Assert.IsType<ActivityGoogleMapV2>(Assignment.Action(Resource.Id.addressList, 0, 900034));
				Assert.Equal("39.7990,-89.6440", Markers());
				Assert.Equal(Resource.Drawable.NumberedMarker1, Host.Run(() => Map().Markers[0].Icon.ResourceId));
				Assert.Equal(14, Map().CameraPosition.Zoom);
				// Clicking the marker opens the repo order screen; two Backs return to the
				// assignment detail.
				Map().ClickMarker(Map().Markers[0]);
				Assert.IsType<ActivityRepoOrder>(Idle());
				Back();
				Back();

				// No stored coordinates: the device's geocoder finds the place (nothing stored).
				Assignment.Action(Resource.Id.addressList, 1, 900034);
				Assert.Equal("39.7762,-89.6801", Markers());
				Assert.Equal("", Column(app, "da1001-2", "Latitude"));
				Back();

				// Without the device's geocoder the screen asks the geocoding service and stores what it found.
				DeviceSettings.Geocoder = false;
				Assignment.Action(Resource.Id.addressList, 1, 900034);
				Assert.Equal("39.7762,-89.6801", Markers());
				Assert.Equal("39.776241", Column(app, "da1001-2", "Latitude"));

				// Nowhere to be found (the address tab reloads as the detail comes back).
				Set(app, "da1001-3", "Latitude", "");
				Set(app, "da1001-3", "City", "Nowhere");
				Back();
				Assert.IsType<ActivityAssignmentDetail>(Assignment.Action(Resource.Id.addressList, 2, 900034));
				Assert.Equal("Address could not be mapped", LastToast);
			}
		}

		[Fact]
		public void MapAllNumbersTheRunListsAddresses()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				// Menu item 900026 opens the screen whose mymapAll button maps its addresses.
				Assignment.Menu(900026);
				Assert.IsType<ActivityGoogleMapV2>(Tap(Resource.Id.mymapAll));
				// Markers follow the list order and carry the numbered icons 1 to 3.
				Assert.Equal("39.7990,-89.6440 39.8001,-89.6557 39.7702,-89.6902", Markers());
				Assert.Equal(new[] { Resource.Drawable.NumberedMarker1, Resource.Drawable.NumberedMarker2, Resource.Drawable.NumberedMarker3 }, Host.Run(() => Map().Markers.Select(m => m.Icon.ResourceId)));
				// The camera target is the midpoint of the markers' extremes: (39.7702 + 39.8001)
				// / 2 = 39.78515, shown as 39.7852, and (-89.6902 + -89.6440) / 2 = -89.6671.
				var target = Map().CameraPosition.Target;
				Assert.Equal("39.7852,-89.6671", target.Latitude.ToString("0.0000") + "," + target.Longitude.ToString("0.0000"));
				// The second marker opens assignment 1003, read from the new top screen's
				// AssignmentIdentity extra.
				Map().ClickMarker(Map().Markers[1]);
				Assert.Equal("1003", Host.Run(() => Host.Top.Intent.GetStringExtra("AssignmentIdentity")));
			}
		}

		[Fact]
		public void ProximityUpdateFromTheAddressTab()
		{
			using (var app = new AppFixture())
			{
				// The device sits 0.0040° of latitude north of row 0's address at the same
				// longitude, about 0.276 miles, which the screen shows as 0.28.
				DeviceSettings.SetLocation(39.8030, -89.6440);
				Assignment.Open(app, "1001");
				Assert.IsType<ActivityProximityUpdate>(Assignment.Action(Resource.Id.addressList, 0, 900063));
				Assert.Equal("Home: 1200 Main St  Springfield Illinois 62701" + Environment.NewLine + "0.28 miles", View<TextView>(Resource.Id.textviewDistance).Text);

				// An update needs its text (code 1): the screen stays.
				Tap(Resource.Id.buttonProximityUpdateSubmit);
				Assert.Equal("Update text is required", LastToast);
				Type(Resource.Id.editTextAddUpdateProximityNote, "Drove by, no vehicle");
				// With text typed, the update is added and the app returns to the detail screen.
				Assert.IsType<ActivityAssignmentDetail>(Tap(Resource.Id.buttonProximityUpdateSubmit));
				Assert.Equal("Update Added", LastToast);
				lock (app.Server.Store)
				{
					var u = app.Server.Store.Rows("Updates").Last();
					// The newest Updates row holds the note and row 0's address id, da1001-1.
					Assert.Equal("Drove by, no vehicle|da1001-1", (string)u.Attribute("UpdateParagraph") + "|" + (string)u.Attribute("DebtorAddressID"));
				}

				// 1003's client is Torrato and it has no update yet (code 5): the dialog; the screen stays.
				Back();
				Back();
				Type(Resource.Id.txtAssignmentIdentity, "1003");
				Tap(Resource.Id.imgSearch);
				PickRow(Resource.Id.Main_ListView, 0);
				Assignment.Action(Resource.Id.addressList, 0, 900063);
				Type(Resource.Id.editTextAddUpdateProximityNote, "Again");
				// The server refuses this first update; the message comes as a dialog, dismissed
				// with its neutral button while the screen stays.
				Assert.IsType<ActivityProximityUpdate>(Tap(Resource.Id.buttonProximityUpdateSubmit));
				Assert.Equal("Torrato first updates may not be made through ZentaLor at this time. The update was not added.", LastDialog.Message);
				Tap(DialogButtonType.Neutral);
				// After the sessions end, submitting again stops the app.
				Assignment.EndSessions(app);
				Tap(Resource.Id.buttonProximityUpdateSubmit);
				Assert.False(Host.Running);
			}
		}

		// A transport fault: the message; the screen closes (the proximity update and the address being added stay, the proximity button on again).
		[Theory]
		[InlineData("list")]
		[InlineData("invalidate")]
		[InlineData("runlist")]
		[InlineData("add")]
		[InlineData("proximity")]
		public void TransportFault(string step)
		{
			using (var app = new AppFixture())
			{
				DeviceSettings.SetLocation(39.8030, -89.6440);
				Assignment.Open(app, "1001");
				// Each step first brings up the screen it needs while the server still answers, so
				// only the final action meets the fault.
				if (step == "add")
				{
					Assignment.Action(Resource.Id.debtorList, 0, 900010);
					Pick(Resource.Id.ddlAddressType, 1);
					Type(Resource.Id.txtDebtorAddress1, "1 A St");
					Type(Resource.Id.txtDebtorAddressCity, "Springfield");
					Pick(Resource.Id.ddlDebtorAddressState, 1);
				}
				else if (step == "proximity")
				{
					Assignment.Action(Resource.Id.addressList, 0, 900063);
					Type(Resource.Id.editTextAddUpdateProximityNote, "Drove by");
				}
				else if (step != "list") Assignment.Action(Resource.Id.debtorList, 0, 900005);
				// Points the web-service host at port 1 on loopback, where nothing answers.
				Assignment.Unreachable();
				// The screen on top before the failing action, compared afterwards for the steps
				// whose screen must stay.
				var screen = Host.Top;
				if (step == "list") Assignment.Action(Resource.Id.debtorList, 0, 900005);
				else if (step == "invalidate") { Assignment.Action(Resource.Id.debtoraddresslistview, 0, 900060); Invalidate(Resource.Id.username, "Moved"); }
				else if (step == "runlist") { Assignment.Action(Resource.Id.debtoraddresslistview, 0, 900027); PickDialogRow(2); }
				else Tap(step == "add" ? Resource.Id.button_add_debtor_address : Resource.Id.buttonProximityUpdateSubmit);
				// Checked among all toasts rather than only the last one.
				Assert.Contains(Assignment.CommunicationFailed, Toasts);
				// The proximity screen must stay with its submit button enabled again, and the add
				// form must keep the typed street; for the other steps no debtor address list may
				// remain open that is not finishing.
				if (step == "proximity") Assert.True(Host.Top == screen && View<Button>(Resource.Id.buttonProximityUpdateSubmit).Enabled);
				else if (step == "add") Assert.True(Host.Top == screen && View<EditText>(Resource.Id.txtDebtorAddress1).Text == "1 A St");
				else Assert.DoesNotContain(Host.Activities, a => a.GetType().Name == "ActivityDebtorAddressList" && !a.IsFinishing);
			}
		}
	}
}
