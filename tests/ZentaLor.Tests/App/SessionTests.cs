/*
 * Drives the whole Android app through the test host against the in-process server store that each
 * AppFixture holds. The tests cover sign-in and its failure replies, the admin challenge,
 * expired-password reset, the agreement and PIN screens, the idle lock, closing the program, the
 * main menu tiles and push notifications. Tests shape the server's answers by editing rows in
 * app.Server.Store, taking a lock on the store where rows are read or changed while the app may be
 * calling it. They set DeviceSettings statics and, by reflection, the app's own statics. Each test
 * then reads toasts, dialogs and the top activity.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;

namespace ZentaLor.Tests.App
{
	/// <summary>
	/// xUnit runs the classes of one named collection one at a time, which these tests need because
	/// they change static host maps and the app's statics.
	/// </summary>
	[Collection("Host")]
	public class SessionTests
	{
		/// <summary>
		/// Tests change attributes on the returned element to shape what the server answers for
		/// that login.
		/// </summary>
		static XElement User(AppFixture app, string login) => app.Server.Store.Find("Users", "UserLoginID", login);

		static bool Has(AppFixture app, string table, Func<XElement, bool> row)
		{
			// The lock matters because this is polled through Host.WaitFor while the app's
			// requests may be adding rows to the same table.
			lock (app.Server.Store) return app.Server.Store.Rows(table).Any(row);
		}

		// The web service stops answering (a transport fault) until the returned action is run.
		static Action Unreachable()
		{
			// Reads the current mapping first, so restoring puts back whatever was in force.
			// Loopback port 1 refuses connections and gives the transport fault.
			var served = DeviceSettings.MapUri(new Uri("https://dgw.example/")).Authority;
			DeviceSettings.MapHost("dgw.example", "127.0.0.1:1");
			// Tests that go on after the fault run this action; tests that end under the fault
			// drop it.
			return () => DeviceSettings.MapHost("dgw.example", served);
		}

		/// <summary>
		/// The field is set on the UI thread through Host.Run, in whichever dialog was shown last.
		/// </summary>
		static void TypeInDialog(int id, string text) => Host.Run(() => LastDialog.FindViewById<EditText>(id).Text = text);

		// The app's SharedLibrary (internal): its statics are read, and set where a test stands in for the app (the idle count, the lock screen's check).
		internal static object Shared(string name, object value = null)
		{
			// The name must match a static property. A null value only reads, so this helper
			// cannot set a property to null.
			var p = typeof(ActivityLogin).Assembly.GetType("ZentaLor.SharedLibrary").GetProperty(name);
			if (value != null) p.SetValue(null, value);
			return p.GetValue(null);
		}

		/// <summary>
		/// A negative argument reads. Otherwise the value is written and then read back, so
		/// IdleSeconds(60) returns 60.
		/// </summary>
		static int IdleSeconds(int seconds = -1) => (int)Shared("intSecondsSinceLastUserInteraction", seconds < 0 ? null : (object)seconds);

		[Fact]
		public void SignInReachesTheMainMenuAndStartsTheBackgroundJobs()
		{
			using (var app = new AppFixture())
			{
				// The status is cleared first so that the check after sign-in proves sign-in set
				// it.
				new SQLite_DBAppStatus().SetAppStatus(false);
				DeviceSettings.SetLocation(39.7817, -89.6501);
				var screen = app.Start("agent");
				Assert.IsType<ActivityMainMenu>(screen);
				Assert.Equal("YOUR_HOCKEYAPP_APP_ID", HockeyApp.Android.CrashManager.AppId);
				Assert.True(new SQLite_DBAppStatus().GetAppStatus());
				// Polls for up to 5000 ms for a location row for user 101 with the latitude set
				// above.
				Assert.True(Host.WaitFor(() => Has(app, "UserLocations", r => (string)r.Attribute("UserID") == "101" && (double)r.Attribute("Latitude") == 39.7817), 5000));
				Assert.Empty(Host.Errors);
			}
		}

		// Login replies: a failed sign-in, 1 billing dialog, GetMenuItems 1 toast, a transport fault.
		[Theory]
		[InlineData("agent", "wrong", "Okta Login Failed")]
		[InlineData("unpaid", null, "Please call the TelroTia sales team at (555) 010-0100 to activate your TelroTia application.")]
		[InlineData("norole", null, "No menu items are set up for this user's role")]
		[InlineData("unreachable", null, "WebService Error: Communication with server failed please retry")]
		public void SignInRepliesAreShown(string user, string password, string shown)
		{
			using (var app = new AppFixture())
			{
				if (user == "norole") User(app, "agent").SetAttributeValue("Role", "None");
				if (user == "unreachable") Unreachable();
				// "norole" and "unreachable" are set-ups rather than logins; once arranged, both
				// sign in as agent.
				user = user == "norole" || user == "unreachable" ? "agent" : user;
				app.Start(user, password);
				// A dialog's message is taken first; the last toast is used only when no dialog is
				// showing.
				Assert.Equal(shown, LastDialog?.Message ?? LastToast);
				Assert.IsType<ActivityLogin>(Host.Top);
			}
		}

		// Code 3 (the session is gone by the menu call) ends the app through the lock screen. Polled off the UI thread,
		// which ends with the process.
		[Fact]
		public void InvalidSessionAtSignInEndsTheApp()
		{
			using (var app = new AppFixture())
			{
				// A session length of zero expires the session before the menu call, which gives
				// code 3.
				app.Server.Store.Root.Element("Settings").SetAttributeValue("SessionMinutes", "0");
				DeviceSettings.SignInUser = "agent";
				DeviceSettings.SignInPassword = "agent123";
				// The host is started directly, and the test waits up to 30 s for it to stop
				// running, because the app ends itself.
				Host.Start(typeof(ActivityLogin).Assembly);
				Assert.True(System.Threading.SpinWait.SpinUntil(() => !Host.Running, 30000));
			}
		}

		[Theory]
		[InlineData("", "", "Login and password must be filled in")]
		[InlineData("support", "wrong", "Invalid login or password")]
		[InlineData("support", "support123", null)]
		public void AdminChallengeSignsInWithTheAdminLogin(string login, string password, string toast)
		{
			using (var app = new AppFixture())
			{
				app.Start("support");
				Assert.Equal("Admin Challenge", LastDialog.Title);
				TypeInDialog(Resource.Id.txtAdminlogin, login);
				TypeInDialog(Resource.Id.txtAdminpassword, password);
				var screen = Tap(DialogButtonType.Positive);
				Assert.Equal(toast, LastToast);
				// Only the row with no toast, the right admin password, reaches the main menu.
				Assert.Equal(toast == null, screen is ActivityMainMenu);
				// Empty fields keep the challenge dialog open. A wrong password closes it.
				Assert.Equal(login == "", LastDialog?.Title == "Admin Challenge"); // left open to be filled in
			}
		}

		// An administrator whose password has expired is asked for a new one once past the challenge.
		[Fact]
		public void AdminChallengeLeadsToAnExpiredPasswordReset()
		{
			using (var app = new AppFixture())
			{
				User(app, "support").SetAttributeValue("PasswordExpired", "true");
				app.Start("support");
				TypeInDialog(Resource.Id.txtAdminlogin, "support");
				TypeInDialog(Resource.Id.txtAdminpassword, "support123");
				Tap(DialogButtonType.Positive);
				Assert.Equal("Password expired. Please enter a new password.", LastDialog?.Message);
			}
		}

		[Theory]
		[InlineData("", "", "Both password fields must be filled")]
		[InlineData("newpass1", "newpass2", "Password must be the same in both fields")]
		[InlineData("short", "short", "Password must be at least 6 characters long")]
		[InlineData("expired123", "expired123", "The new password must differ from the old password")]
		[InlineData("newpass1", "newpass1", "Password changed. Please sign in with the new password.")]
		public void ExpiredPasswordIsReset(string password1, string password2, string toast)
		{
			using (var app = new AppFixture())
			{
				app.Start("expired");
				Assert.Equal("Password expired. Please enter a new password.", LastDialog.Message);
				TypeInDialog(Resource.Id.txtPasswordReset1, password1);
				TypeInDialog(Resource.Id.txtPasswordReset2, password2);
				var screen = Tap(DialogButtonType.Positive);
				Assert.Equal(toast, LastToast);
				Assert.IsType<ActivityLogin>(screen);
				// The "Both…" and "Password must…" replies keep the dialog open. The same-as-old
				// and success replies close it.
				Assert.Equal(toast.StartsWith("Both") || toast.StartsWith("Password must"), LastDialog?.Title == "Password Reset"); // left open to be corrected
				// Only the success row stores the SHA-1 of newpass1; every other row leaves the
				// hash unchanged.
				Assert.Equal(toast.StartsWith("Password changed"), (string)User(app, "expired").Attribute("PasswordSha1") == Servers.Store.Sha1("newpass1"));
			}
		}

		[Fact]
		public void AcceptingTheAgreementSignsInAgain()
		{
			using (var app = new AppFixture())
			{
				var screen = app.Start("newhire");
				Assert.IsType<ActivityEULA>(screen);
				// Complete stays disabled until the checkbox is ticked, so tapping it leaves the
				// agreement screen on top.
				Assert.False(View<Button>(Resource.Id.btnComplete).Enabled);
				Assert.IsType<ActivityEULA>(Tap(Resource.Id.btnComplete));
				Tap(Resource.Id.chkIAccept);
				Assert.True(View<Button>(Resource.Id.btnComplete).Enabled);
				Tap(Resource.Id.btnTermsAndConditions);
				Assert.Equal("https://dgw.example/agreements/2", Host.BrowserPages.Last());
				XElement agreement;
				// The row is kept in agreement, so it can be added back once completion has failed
				// with "Agreement not found".
				lock (app.Server.Store) (agreement = app.Server.Store.Find("Agreements", "AgreementID", "2")).Remove();
				Tap(Resource.Id.btnComplete);
				Assert.Equal("Agreement not found", LastToast);
				lock (app.Server.Store) app.Server.Store.Table("Agreements").Add(agreement);
				screen = Tap(Resource.Id.btnComplete);
				Assert.Contains("Re-login to update session agreements", Toasts);
				Assert.IsType<ActivityAddUsersPin>(screen);
				// The accepted agreement id, 2, is recorded on the user.
				Assert.Equal("2", (string)User(app, "newhire").Attribute("AcceptedAgreements"));
			}
		}

		[Fact]
		public void CreatingAPinSignsInAgain()
		{
			using (var app = new AppFixture())
			{
				Assert.IsType<ActivityAddUsersPin>(app.Start("nopin"));
				// Each input is "first,second", so "," enters two empty fields.
				Action<string> enter = pins =>
				{
					Type(Resource.Id.txtUserPin1, pins.Split(',')[0]);
					Type(Resource.Id.txtUserPin2, pins.Split(',')[1]);
					Tap(Resource.Id.btnSubmitPin);
				};
				// Each input gives one toast, in the order checked below: empty, two digits, five
				// digits, mismatch, a letter.
				foreach (var pins in new[] { ",", "12,12", "12345,12345", "1234,4321", "12a4,12a4" })
					enter(pins);
				// The first valid PIN meets the transport fault. The same PIN succeeds once the
				// host is restored.
				var restore = Unreachable();
				enter("2468,2468");
				restore();
				enter("2468,2468");
				Assert.Equal(new[] { "Both fields must be filled in", "Pin is too short. Pin must be 4 numbers long", "Pin is too long. Pin must be 4 numbers long",
					"Pins do not match", "Pin must be 4 numbers", "WebService Error: Communication with server failed please retry", "Re-login to update session pin" }, Toasts);
				Assert.IsType<ActivityMainMenu>(Host.Top);
				Assert.Equal("2468", (string)User(app, "nopin").Attribute("Pin"));
			}
		}

		// Idle past 120 s (the monitoring service's count), the next touch opens the lock screen; the PIN returns to the screen.
		[Fact]
		public void IdleLockIsUnlockedWithThePin()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				IdleSeconds(60);
				// A touch resets the count, so after setting 60 it reads between 0 and 2.
				Host.UserInteraction();
				Assert.InRange(IdleSeconds(), 0, 2);
				// 120 seconds reaches the idle limit, and the app's flag is polled for up to 3000
				// ms.
				IdleSeconds(120);
				Assert.True(Host.WaitFor(() => (bool)Shared("showLockScreen"), 3000));
				Host.UserInteraction();
				Assert.IsType<ActivityLockScreen>(Idle());
				Type(Resource.Id.lockscreen_txtNinjaUserPin, "0000");
				Tap(Resource.Id.lockscreen_btnLogin);
				Assert.Equal("Credentials invalid. If you have forgotten your pin or login contact BrivaNo Support or your System Admin.", LastToast);
				Type(Resource.Id.lockscreen_txtNinjaUserPin, "1234");
				var restore = Unreachable();
				Tap(Resource.Id.lockscreen_btnLogin);
				Assert.Equal("WebService Error: Communication with server failed please retry", LastToast);
				restore();
				Assert.IsType<ActivityMainMenu>(Tap(Resource.Id.lockscreen_btnLogin));
				// Starting at 118, the count must climb past the limit on its own within 5000 ms.
				IdleSeconds(118);
				Assert.True(Host.WaitFor(() => (bool)Shared("showLockScreen"), 5000)); // the idle lock is on again
				// With the full credential check on, the login id and password unlock it instead.
				Shared("isLockScreenFullCredentialCheck", true);
				Host.UserInteraction();
				Assert.IsType<ActivityLockScreen>(Idle());
				Type(Resource.Id.editTextLockScreenLoginID, "agent");
				Type(Resource.Id.editTextLockScreenPassword, "agent123");
				Assert.IsType<ActivityMainMenu>(Tap(Resource.Id.lockscreen_btnLogin));
				// The full-check flag is cleared again after a successful full unlock.
				Assert.False((bool)Shared("isLockScreenFullCredentialCheck"));
			}
		}

		// From the main menu, and from the PIN screen (whose login screen under it signs in no more).
		[Theory]
		[InlineData("agent")]
		[InlineData("nopin")]
		public void CloseProgramSignsOutAndEndsTheApp(string user)
		{
			using (var app = new AppFixture())
			{
				var screen = app.Start(user);
				Back();
				Assert.Equal("Exit Application", LastDialog.Title);
				// Negative dismisses the dialog and leaves the same screen on top.
				Assert.Same(screen, Tap(DialogButtonType.Negative));
				Back();
				Tap(DialogButtonType.Positive);
				Assert.True(Host.WaitFor(() => Host.Activities.Length == 0, 5000));
				Assert.DoesNotContain("Re-login to update session pin", Toasts);
				Assert.Null(Shared("OktaAuthDetails"));
				IdleSeconds(0);
				// With the count set to 0 and 2.5 s waited, a reading of at most 1 shows the
				// per-second count has stopped after exit.
				System.Threading.Thread.Sleep(2500);
				Assert.InRange(IdleSeconds(), 0, 1);
			}
		}

		[Theory]
		[InlineData("limited", "ActivitySearch")]
		[InlineData("manager", "ActivitySearch|This feature requires the ZXING BAR CODE SCANNER which can be downloaded for free from the Google Play Store.|Feature Coming Soon|"
			+ "Lot Overview is only available on tablet|ActivityLPRCloudSubmission|ActivityRunList|ActivityDispatchList|ActivityPriorityAssignmentList|ActivityNotificationsMenu|ActivityAddressListSearch")]
		public void MainMenuTilesOpenTheirScreens(string user, string opened)
		{
			using (var app = new AppFixture())
			{
				// With no scanner, the scanner tile shows its download toast instead of opening a
				// screen.
				DeviceSettings.Scanner = false;
				app.Start(user);
				var grid = View<GridView>(Resource.Id.gridView1);
				var seen = new System.Collections.Generic.List<string>();
				for (int i = 0; i < grid.Adapter.Count; i++)
				{
					int toasts = Toasts.Length;
					// The screen on top once the tile's activity has started, before its web replies (which may close it).
					Activity screen = null;
					// The Post inside Run queues the read of Top after the click handling, so it
					// records the screen before its web replies can close it.
					Host.Run(() => { grid.PerformItemClick(i); Host.Post(() => screen = Host.Top); });
					Idle();
					// A tile that stays on the main menu records its first new toast; if there is
					// none, FirstOrDefault gives null, which joins as an empty entry.
					seen.Add(screen is ActivityMainMenu ? Toasts.Skip(toasts).FirstOrDefault() : screen.GetType().Name);
					// At most three Back presses to return to the main menu.
					for (int back = 0; back < 3 && !(Host.Top is ActivityMainMenu); back++) Back();
				}
				Assert.Equal(opened, string.Join("|", seen));
			}
		}

		// A new-assignment push (GCM stand-in) posts a notification; its tap goes lock screen -> main menu -> search by identity.
		[Fact]
		public void NewAssignmentPushOpensTheAssignmentSearch()
		{
			using (var app = new AppFixture())
			{
				// Posted is shared static state, so it is cleared under its lock before the app
				// starts.
				lock (NotificationManager.Posted) NotificationManager.Posted.Clear();
				app.Start("agent");
				// Waits until the device's registration id is stored, so the push's regid matches.
				Assert.True(Host.WaitFor(() => Has(app, "PushRegistrations", r => (string)r.Attribute("RegistrationID") == DeviceSettings.RegistrationId), 5000));
				var push = new Bundle();
				// Each "key=value" is split on '=', so values must not contain '='.
				foreach (var extra in new[] { "pushnotificationtype=2", "message=Assigned to you", "assignmentidentity=1001", "title=New Assignment", "regid=" + DeviceSettings.RegistrationId })
					push.PutString(extra.Split('=')[0], extra.Split('=')[1]);
				Host.Push(push);
				Assert.True(Host.WaitFor(() => NotificationManager.Posted.Count == 1, 5000));
				var notification = NotificationManager.Posted[0];
				// The title combines the assignment identity with the push title.
				Assert.Equal("1001 - New Assignment", notification.ContentTitle);
				Host.Run(() => NotificationManager.Tap(notification));
				Assert.IsType<ActivitySearchResults>(Idle());
				Assert.Equal(1, View<ListView>(Resource.Id.Main_ListView).Adapter.Count);
				// After a boot broadcast, no wake locks may be held and no notifications may
				// remain posted.
				Host.SendBroadcast(new Intent("android.intent.action.BOOT_COMPLETED"));
				Idle();
				Assert.Equal(0, PowerManager.HeldLocks);
				Assert.Empty(NotificationManager.Posted);
				Assert.Empty(Host.Errors);
			}
		}
	}
}
