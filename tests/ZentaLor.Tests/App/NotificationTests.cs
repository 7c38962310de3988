/*
 * Exercises the notifications menu and its five list screens for users whose roles grant different
 * menu items. Notifications can edit the store root under its lock before signing in, then opens
 * menu 900037. Grant and Find change seeded rows, such as a role's MenuItems or a note's Read
 * flag. Buttons, Counts and Lists share one order, so index i names one notification kind's
 * button, count view and list screen. The tests cover counts and refresh, permission hiding, the
 * 200-row truncation, and how transport faults and lost sessions end a screen.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;
using static ZentaLor.Tests.App.Assignment;
using static ZentaLor.Tests.App.LotTests;

namespace ZentaLor.Tests.App
{
	[Collection("Host")]
	public class NotificationTests
	{
		const string CommFailed = "WebService Error: Communication with server failed please retry";
		const int Refresh = Resource.Id.notificationsMenuMenuRefreshButton;
		/// <summary>
		/// Index order matters: tests tap Buttons[i] and then read Counts[i] and Lists[i] for the
		/// same kind.
		/// </summary>
		static readonly int[] Buttons = { Resource.Id.btnNewAssignmentsNotificationsMenu, Resource.Id.btnFirstUpdateNotificationsMenu,
			Resource.Id.btnRequestedUpdatesNotificationsMenu, Resource.Id.btnOverdueAssignmentsNotificationsMenu, Resource.Id.btnUrgentNotesAssignmentsNotificationsMenu };
		static readonly int[] Counts = { Resource.Id.txtNewAssignmentsCount, Resource.Id.txtFirstUpdateCount, Resource.Id.txtRequestedUpdatesCount,
			Resource.Id.txtOverdueAssignmentsCount, Resource.Id.txtUrgentNotesCount };
		// The list screens in button order: title view, list view, the label of their "N(label)" titles.
		static readonly (int title, int list, string label)[] Lists = {
			(Resource.Id.txtMenuTitleNew, Resource.Id.notificationsListNew, "New Assign"), (Resource.Id.txtMenuTitle, Resource.Id.notificationListView, "First Updates"),
			(Resource.Id.txtMenuTitle, Resource.Id.lvNotificationsList, "Update Requests"), (Resource.Id.txtMenuTitle, Resource.Id.notificationsList, "Overdue Assign"),
			(Resource.Id.txtPageTitle, Resource.Id.Main_ListView, "Urgent Notes") };

		/// <summary>
		/// setup runs before Start, so the seeded changes are in place when the menu fetches its
		/// first counts.
		/// </summary>
		static Activity Notifications(AppFixture app, string user, Action<XElement> setup = null)
		{
			if (setup != null) lock (app.Server.Store) setup(app.Server.Store.Root);
			app.Start(user);
			return Menu(900037);
		}

		/// <summary>
		/// First throws when no row matches, so a wrong seed id fails the test during setup.
		/// </summary>
		static XElement Find(XElement store, string table, string column, string value) => store.Element(table).Elements().First(r => (string)r.Attribute(column) == value);
		/// <summary>
		/// MenuItems is a space-separated list of menu ids, and it replaces the role's current
		/// grants.
		/// </summary>
		static void Grant(XElement store, string role, string items) => Find(store, "Roles", "Name", role).SetAttributeValue("MenuItems", items);
		static string[] CountTexts() => Counts.Select(Text).ToArray();

		[Fact]
		public void CountsHideButtonsWithoutPermissionAndRefresh()
		{
			using (var app = new AppFixture())
			{
				Assert.IsType<ActivityNotificationsMenu>(Notifications(app, "agent"));
				// The agent lacks the update-request and overdue items, so those two buttons are
				// Gone and indexes 2 and 3 are skipped in the count check.
				Assert.Equal(new[] { ViewStates.Visible, ViewStates.Visible, ViewStates.Gone, ViewStates.Gone, ViewStates.Visible }, Buttons.Select(b => View<View>(b).Visibility).ToArray());
				Assert.Equal(new[] { "1", "1", "2" }, CountTexts().Where((t, i) => i != 2 && i != 3));

				// Marking un1 read drops the agent's urgent count from 2 to 1 on refresh, and the
				// refresh button is enabled again afterwards.
				lock (app.Server.Store) Find(app.Server.Store.Root, "UrgentNotes", "AssignmentNotificationID", "un1").SetAttributeValue("Read", 1);
				Tap(Refresh);
				Assert.Equal("1", Text(Resource.Id.txtUrgentNotesCount));
				Assert.True(View<View>(Refresh).Enabled);

				// With sessions cleared, a refresh closes the app.
				lock (app.Server.Store) app.Server.Store.Sessions.Clear();
				Tap(Refresh);
				Assert.False(Host.Running);
			}
		}

		[Fact]
		public void AllFiveCountsAndTransportFault()
		{
			using (var app = new AppFixture())
			{
				Notifications(app, "manager");
				Assert.Equal(new[] { "2", "3", "2", "2", "1" }, CountTexts());
				app.Server.Stop();
				Tap(Refresh);
				// A transport fault writes (Err) into all five counts instead of closing the menu.
				Assert.Equal(Enumerable.Repeat("(Err)", 5), CountTexts());
			}
		}

		[Fact]
		public void NoNotificationPermissionsClosesTheMenu()
		{
			using (var app = new AppFixture())
			{
				// Granting only 900001 and 900037 leaves no notification items, so the menu closes
				// back to the main menu with a toast.
				Assert.IsType<ActivityMainMenu>(Notifications(app, "limited", s => Grant(s, "Limited", "900001 900037")));
				Assert.Equal("Logged in user's role(s) do not have notificaitons permissions setup. Contact your manager or administrator for access.", LastToast);
			}
		}

		// The seeds' dates follow the day the servers start: each period (today, 24 h, week, month) lists the agent's new assignments.
		[Fact]
		public void NewAssignmentsByPeriodOpenTheDetail()
		{
			using (var app = new AppFixture())
			{
				Notifications(app, "agent");
				Assert.IsType<ActivityNewAssignmentsNotificaitons>(Tap(Buttons[0]));
				Assert.Equal("1(New Assign)", Text(Resource.Id.txtMenuTitleNew));
				// Position 0 is the default already shown; positions 1 to 3 widen the period and
				// give 1, 2 and 3 new assignments.
				foreach (var (period, title) in new[] { (1, "1(New Assign)"), (2, "2(New Assign)"), (3, "3(New Assign)") })
				{
					Pick(Resource.Id.spinnerNewAssignmentNotificationsType, period);
					Assert.Equal(title, Text(Resource.Id.txtMenuTitleNew));
				}
				Assert.Equal("Assign Num: 1003", RowText(Resource.Id.notificationsListNew, 0, Resource.Id.txtAssignmentIdentity));
				Assert.IsType<ActivityAssignmentDetail>(PickRow(Resource.Id.notificationsListNew, 0));
				// Today's only new assignment moves to yesterday: the server answers code 1 and the list empties.
				lock (app.Server.Store) app.Server.Store.Find("Assignments", "AssignmentIdentity", "1003").SetAttributeValue("AssignmentDate", DateTime.Today.AddDays(-1).ToString("s"));
				Back();
				// Picking position 0 again reloads today's list, which is now empty.
				Pick(Resource.Id.spinnerNewAssignmentNotificationsType, 0);
				Assert.Equal(0, Rows(Resource.Id.notificationsListNew));
			}
		}

		[Theory]
		[InlineData(1, "3(First Updates)")]
		[InlineData(2, "2(Update Requests)")]
		[InlineData(3, "2(Overdue Assign)")]
		public void UpdateAndOverdueListsOpenTheAssignmentDetail(int screen, string title)
		{
			using (var app = new AppFixture())
			{
				Notifications(app, "manager");
				Tap(Buttons[screen]);
				// Lists[screen].title gives the title view for that screen, since the screens use
				// different view ids.
				Assert.Equal(title, Text(Lists[screen].title));
				// 1007's last update is 20 days before the day the servers start: 12 or 13 days overdue, by the time of day.
				if (screen == 3) Assert.Matches("^Days Overdue: 1[23]$", RowText(Lists[screen].list, 0, Resource.Id.intDaysOverDue));
				Assert.IsType<ActivityAssignmentDetail>(PickRow(Lists[screen].list, 0));
			}
		}

		[Fact]
		public void UrgentNoteMarkedRead()
		{
			using (var app = new AppFixture())
			{
				Notifications(app, "agent");
				Assert.IsType<ActivityUrgentNotesNotifications>(Tap(Buttons[4]));
				const int list = Resource.Id.Main_ListView;
				Assert.Equal("2(Urgent Notes)", Text(Resource.Id.txtPageTitle));
				// No on the first prompt leaves the note unread; Yes marks it, and the title drops
				// from 2 to 1.
				PickRow(list, 0);
				Assert.Equal("Mark urgent note as read?", LastDialog.Message);
				Tap(DialogButtonType.Negative);
				PickRow(list, 0);
				Tap(DialogButtonType.Positive);
				Assert.Contains("Urgent note marked as read", Toasts);
				Assert.Equal("1(Urgent Notes)", Text(Resource.Id.txtPageTitle));
				// The first row was un2, whose Read is now stored as 1.
				Assert.Equal("1", (string)Find(app.Server.Store.Root, "UrgentNotes", "AssignmentNotificationID", "un2").Attribute("Read"));
				PickRow(list, 0);
				Tap(DialogButtonType.Positive);
				// Marking the last note empties the list and sets the title to 0 together.
				Assert.Equal("0(Urgent Notes)|0", Text(Resource.Id.txtPageTitle) + "|" + Rows(list));

				// Read elsewhere once the list is shown (code 1), then a transport fault.
				var un1 = Find(app.Server.Store.Root, "UrgentNotes", "AssignmentNotificationID", "un1");
				// Resetting un1 to unread before reopening lists it again; setting it read after
				// the list loads makes the confirm hit the already-read reply.
				lock (app.Server.Store) un1.SetAttributeValue("Read", 0);
				Back();
				Tap(Buttons[4]);
				lock (app.Server.Store) un1.SetAttributeValue("Read", 1);
				PickRow(list, 0);
				Tap(DialogButtonType.Positive);
				Assert.Equal("Urgent note is already marked as read", LastToast);
				app.Server.Stop();
				PickRow(list, 0);
				// With the server stopped, the confirm returns to the menu and toasts CommFailed.
				Assert.IsType<ActivityNotificationsMenu>(Tap(DialogButtonType.Positive));
				Assert.Contains(CommFailed, Toasts);
			}
		}

		[Fact]
		public void ListsTruncated()
		{
			using (var app = new AppFixture())
			{
				// 201 new and 201 overdue copies of 1002 (active, no update yet), each with a client update request and an urgent note to the manager.
				Notifications(app, "manager", s =>
				{
					// 402 iterations give 201 even and 201 odd indexes, one more than the 200-row
					// cap for each list.
					for (int i = 0; i < 402; i++)
					{
						string id = "flood" + i;
						var copy = new XElement(Find(s, "Assignments", "AssignmentIdentity", "1002"));
						copy.SetAttributeValue("AssignmentID", id);
						copy.SetAttributeValue("AssignmentIdentity", 5000 + i);
						// i % 2 * -30 alternates the dates: i = 0 is dated now and i = 1 is 30
						// days back, so even copies are new and odd copies are overdue.
						copy.SetAttributeValue("AssignmentDate", XmlConvert.ToString(DateTime.Now.AddDays(i % 2 * -30), "yyyy-MM-ddTHH:mm:ss"));
						s.Element("Assignments").Add(copy);
						// Only even copies get an update request and an urgent note, 201 of each.
						if (i % 2 == 1) continue;
						s.Element("ClientUpdateRequests").Add(new XElement("ClientUpdateRequest", new XAttribute("AssignmentID", id), new XAttribute("InsertDate", "2026-01-01T00:00:00")));
						// Each note is a copy of un4 with its own id and assignment.
						var note = new XElement(Find(s, "UrgentNotes", "AssignmentNotificationID", "un4"));
						note.SetAttributeValue("AssignmentNotificationID", "un" + id);
						note.SetAttributeValue("AssignmentID", id);
						s.Element("UrgentNotes").Add(note);
					}
				});
				for (int i = 0; i < 5; i++)
				{
					Tap(Buttons[i]);
					// Every list shows the truncation dialog and exactly 200 rows.
					Assert.Equal(("Results Truncated", "Your results have been limited to 200"), (LastDialog.Title, LastDialog.Message));
					Assert.Equal(200, Rows(Lists[i].list));
					Assert.EndsWith("(" + Lists[i].label + ")", Text(Lists[i].title));
					// A screen that asks twice (resume and spinner) shows the dialog twice.
					while (LastDialog != null) Tap(DialogButtonType.Positive);
					Assert.IsType<ActivityNotificationsMenu>(Back());
				}
			}
		}

		[Fact]
		public void EmptyListsShowZero()
		{
			using (var app = new AppFixture())
			{
				// Granting all seven ids gives the limited user every notification item; each list
				// then comes back empty and toasts its 0 title.
				Notifications(app, "limited", s => Grant(s, "Limited", "900001 900037 900038 900039 900040 900041 900042"));
				for (int i = 0; i < 5; i++)
				{
					Tap(Buttons[i]);
					Assert.Equal("0(" + Lists[i].label + ")", Text(Lists[i].title));
					Assert.Equal("0(" + Lists[i].label + ")", LastToast);
					Back();
				}
			}
		}

		[Fact]
		public void TransportFaultClosesTheList()
		{
			using (var app = new AppFixture())
			{
				Notifications(app, "manager");
				app.Server.Stop();
				for (int i = 0; i < 5; i++)
				{
					// CommFailed toasts are counted before and after, so each tap must add a new
					// one even though earlier taps already left the same text.
					int before = Toasts.Count(t => t == CommFailed);
					Assert.IsType<ActivityNotificationsMenu>(Tap(Buttons[i]));
					Assert.True(Toasts.Count(t => t == CommFailed) > before);
				}
			}
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		public void ExpiredSessionClosesTheApp(int screen)
		{
			using (var app = new AppFixture())
			{
				Notifications(app, "manager");
				// Clearing sessions after the menu is shown makes whichever list is opened close
				// the whole app.
				lock (app.Server.Store) app.Server.Store.Sessions.Clear();
				Tap(Buttons[screen]);
				Assert.False(Host.Running);
			}
		}
	}
}
