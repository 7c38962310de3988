/*
 * Drives the assignment detail screen and the screens its buttons and action list open, all
 * through the AppFixture UI helpers, against an in-process server whose XML store the tests read
 * and edit under its lock. Each test makes an AppFixture in a using block, reaches a screen with
 * Search, Open or Act, and checks the shown text and the store rows the screen wrote. Most tests
 * then stop the server or clear its sessions and check how the screen ends. Reach and
 * InvalidSessionEndsTheApp combine the same navigation steps so that each screen's web call runs
 * only after the sessions are gone.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;

namespace ZentaLor.Tests.App
{
	// The assignment detail screen and the screens its actions open.
	[Collection("Host")]
	public class AssignmentDetailTests
	{
		/// <summary>
		/// Gone looks for this message among all toasts shown, not just the last, after the server
		/// has been stopped.
		/// </summary>
		const string Fault = "WebService Error: Communication with server failed please retry";

		// A fresh process: no completion handlers left on the shared web service by earlier tests' screens.
		public AssignmentDetailTests() =>
			typeof(ActivityZentaLor).GetField("sharedWebService", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);

		/// <summary>
		/// Builds an assignment ID from its number: Id(1001) gives
		/// "a1001000-0000-4000-8000-000000001001". With a four-digit number the groups have the
		/// 8-4-4-4-12 lengths of a GUID.
		/// </summary>
		static string Id(int identity) => $"a{identity}000-0000-4000-8000-00000000{identity}";

		// Signed in: main menu → Search → assignment # → search; Open also taps the result row.
		static void Search(AppFixture app, string user, string identity)
		{
			app.Start(user);
			// Row 0 of the main menu grid is the Search entry.
			PickRow(Resource.Id.gridView1, 0);
			Type(Resource.Id.txtAssignmentIdentity, identity);
			// The results fill Main_ListView, which Open picks from.
			Tap(Resource.Id.imgSearch);
		}

		static Activity Open(AppFixture app, string user, string identity)
		{
			Search(app, user, identity);
			// The activity returned by PickRow is returned to the caller, so tests can assert
			// which screen opened.
			return PickRow(Resource.Id.Main_ListView, 0);
		}

		static Activity Act(int row)
		{
			// Opens the action dialog. The row numbers depend on the user's permitted actions: for
			// the agent, 1 is Add Update and 3 is Add Urgent Note; for the manager the list has
			// nine rows, and 3, 4, 5, 6, 7 and 8 open close, hold, reactivate, dispatch, urgent
			// note and add paycard.
			Tap(Resource.Id.buttonAssignmentActions_dts);
			return PickDialogRow(row);
		}

		// Starts a screen as its callers do (SingleTop, the extras they pass).
		static Activity Launch<T>(string extra, string value)
		{
			// Starts from Host.Top, so the new screen goes on top of whatever is showing. The
			// extra name and value are the ones each screen's callers use: "AssignmentID" for the
			// detail and "AssignmentIdentity" for the repo order.
			Host.Run(() => Host.Top.StartActivity(new Intent(Host.Top, typeof(T)).AddFlags(ActivityFlags.SingleTop).PutExtra(extra, value)));
			return Idle();
		}

		// The screen has finished after a transport fault, with the fault's message.
		static void Gone<T>()
		{
			// Both checks must hold: no instance of T is left, and the transport fault's message
			// was shown at some point.
			Assert.DoesNotContain(Host.Activities, a => a is T);
			Assert.Contains(Fault, Toasts);
		}

		static XElement Row(AppFixture app, string table, string column, string value)
		{
			// Find returns the matching row, or null when none matches (UrgentNote and AddUpdate
			// tests rely on the null). The lock covers only the lookup.
			lock (app.Server.Store) return app.Server.Store.Find(table, column, value);
		}

		// What a view shows; a list: its rows, " / " between them.
		static string Text(View v) =>
			v is AdapterView a ? string.Join(" / ", Enumerable.Range(0, a.Count).Select(i => Text(a.GetRowView(i))))
			: v is ViewGroup g ? string.Join(" ", Enumerable.Range(0, g.ChildCount).Select(i => Text(g.GetChildAt(i))).Where(t => t != ""))
			: (v as TextView)?.Text ?? "";

		/// <summary>
		/// Runs the recursive Text on the host. A list shows its rows joined by " / ", and a group
		/// shows its non-empty children joined by a space. A list of two rows holding "a","b" and
		/// "c","d" therefore reads "a b / c d". Empty parts are dropped inside a group but not
		/// inside a list.
		/// </summary>
		static string Text(int id) => Host.Run(() => Text(View<View>(id)));

		/// <summary>
		/// Sends only Down and Up, with no Move in between, at y = 0 and time 0. Going from 300 to
		/// 100 is a right-to-left fling and moves the flipper to the next child; going from 100 to
		/// 300 moves it back.
		/// </summary>
		static void Swipe(View v, float fromX, float toX) => Host.Run(() =>
		{
			v.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, fromX, 0, 0));
			v.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Up, toX, 0, 0));
		});

		[Fact]
		public void ViewAssignmentFillsItsTabsAndOffersThePermittedActions()
		{
			using (var app = new AppFixture())
			{
				Assert.IsType<ActivityAssignmentDetail>(Open(app, "agent", "1001"));
				// Identity, account number, status and primary/shared flag, joined with spaces
				// into one line.
				Assert.Equal("1001 FP778812 Active Primary", string.Join(" ", new[] { Resource.Id.txtAssignmentIdentity, Resource.Id.txtClientAccountNumber,
					Resource.Id.txtAssignmentStatus, Resource.Id.txtSharedOrPrimary }.Select(Text)));
				Assert.StartsWith("Debtor works nights", Text(Resource.Id.txtSpecialInstructions));
				// Row counts in order: debtors, addresses, assets, adjusters, reps, paycards,
				// updates. The address count of 3 is checked again after the lock screen.
				Assert.Equal(new[] { 2, 3, 1, 1, 1, 1, 2 }, new[] { Resource.Id.debtorList, Resource.Id.addressList, Resource.Id.assetDetailsList, Resource.Id.adjusterDetailsList,
					Resource.Id.repDetailsList, Resource.Id.paycardList, Resource.Id.updatesList }.Select(id => View<AdapterView>(id).Count));
				Assert.Contains("PC-1001-1", Text(Resource.Id.paycardList));
				var flipper = View<ViewFlipper>(Resource.Id.services_flipper);
				Tap(Resource.Id.btnUpdates);
				// With every tab present, the updates tab is child 7.
				Assert.Equal(7, flipper.DisplayedChild);
				Tap(Resource.Id.btnSpecialInstructions);
				Assert.Equal(0, flipper.DisplayedChild);
				Swipe(flipper, 300, 100);
				Assert.Equal(1, flipper.DisplayedChild);
				Swipe(flipper, 100, 300);
				Assert.Equal(0, flipper.DisplayedChild);
				Tap(Resource.Id.buttonAssignmentActions_dts);
				Assert.Equal("Assignment Action", LastDialog.Title);
				// The agent's permitted actions. Their positions are the row numbers Act takes in
				// the agent tests.
				Assert.Equal("Photo Capture / Add Update / View Photos / Add Urgent Note / Add Paycard", Host.Run(() => Text(LastDialog.ListView)));
				// Back to the detail when idle too long: the lock screen opens over it, and after the PIN its addresses are listed once.
				Assignment.Action(900012);
				// Marks 120 seconds without user interaction so the session logic raises the lock
				// screen. The test then waits up to 3000 ms for the showLockScreen flag.
				SessionTests.Shared("intSecondsSinceLastUserInteraction", 120);
				Assert.True(Host.WaitFor(() => (bool)SessionTests.Shared("showLockScreen"), 3000));
				// Back closes the dialog and other screens above, leaving the lock screen on top.
				Assert.IsType<ActivityLockScreen>(Back());
				Type(Resource.Id.lockscreen_txtNinjaUserPin, "1234");
				Assert.IsType<ActivityAssignmentDetail>(Tap(Resource.Id.lockscreen_btnLogin));
				// The same 3 addresses as on first load, so reloading after the PIN did not add
				// the rows again.
				Assert.Equal(3, View<AdapterView>(Resource.Id.addressList).Count);
				Assert.Empty(Host.Errors);
			}
		}

		/// <summary>
		/// Removes the " 900055" token from the Agent role's menu items and removes every asset row
		/// of assignment 1001 before the app starts.
		/// </summary>
		[Fact]
		public void WithoutPaycardPermissionOrAssetTheDetailKeepsItsTabsAndWaitsForTheAsset()
		{
			using (var app = new AppFixture())
			{
				lock (app.Server.Store)
				{
					var role = app.Server.Store.Find("Roles", "Name", "Agent");
					// The leading space is part of the replaced text, so only that whole token and
					// its separator go.
					role.SetAttributeValue("MenuItems", ((string)role.Attribute("MenuItems")).Replace(" 900055", ""));
					// Extensions.Remove removes every row that matches, not just the first.
					app.Server.Store.Rows("Assets").Where(r => (string)r.Attribute("AssignmentID") == Id(1001)).Remove();
				}
				Open(app, "agent", "1001");
				var flipper = View<ViewFlipper>(Resource.Id.services_flipper);
				// Without the paycard permission the flipper has 7 children instead of the 8 it
				// has when the updates tab sits at index 7.
				Assert.Equal(7, flipper.ChildCount);
				Tap(Resource.Id.btnUpdates);
				// Because the indexes shift, the test checks that the displayed child holds the
				// updates list rather than checking its index.
				Assert.NotNull(Host.Run(() => flipper.GetChildAt(flipper.DisplayedChild).FindViewById(Resource.Id.updatesList)));
				Tap(Resource.Id.buttonAssignmentActions_dts);
				// With the asset removed, the asset information never finishes loading, so the
				// action button only shows this toast.
				Assert.Equal("Hey quickdraw try again in 3 seconds Debtor and Asset information is still loading!", LastToast);
				Back();
				// No assignment has this ID. The screen shows a toast but stays open.
				Assert.IsType<ActivityAssignmentDetail>(Launch<ActivityAssignmentDetail>("AssignmentID", Id(2001)));
				Assert.Equal("Assignment not found", LastToast);
				Back();
				app.Server.Stop();
				// With the server stopped, the screen's load fails and the screen finishes. Gone
				// checks that.
				Launch<ActivityAssignmentDetail>("AssignmentID", Id(1001));
				Gone<ActivityAssignmentDetail>();
			}
		}

		[Fact]
		public void RepoOrderPrintsTheRunSheetAndLeadsToUpdateOrAssignment()
		{
			using (var app = new AppFixture())
			{
				Open(app, "agent", "1001");
				Assert.IsType<ActivityRepoOrder>(Tap(Resource.Id.buttonRepoOrder));
				// Account, primary adjuster, rep phone numbers and plate/state, joined with
				// spaces.
				Assert.Equal("FP778812(Acct#) Alex Agent(Adj) Rep#: (Work)5551010/(Fax)5551001 Plate/State: AB12345, IL", string.Join(" ", new[] { Resource.Id.txtAccountNum,
					Resource.Id.txtPrimaryAdjuster, Resource.Id.txtRepPhoneNumber, Resource.Id.txtAssetPlateNumState }.Select(Text)));
				Assert.Contains("1200 Main St", Text(Resource.Id.txtDebtorAddressAndType));
				Assert.StartsWith("Deliver to Prairie Auction", Text(Resource.Id.txtDeliveryInstructions));
				// The add-update button opens a screen whose intent carries the full assignment
				// ID, not the short identity.
				Assert.Equal(Id(1001), Tap(Resource.Id.imgAddUpdate).Intent.GetStringExtra("AssignmentID"));
				Assert.IsType<ActivityAssignmentDetail>(Back());
				Tap(Resource.Id.buttonRepoOrder);
				var detail = Tap(Resource.Id.imgGoToAssignment);
				// Go to Assignment opens a detail screen showing the same identity.
				Assert.Equal(new object[] { typeof(ActivityAssignmentDetail), "1001" }, new object[] { detail.GetType(), Text(Resource.Id.txtAssignmentIdentity) });
				// The repo order screen is keyed by "AssignmentIdentity", so the short number 2001
				// is passed. No assignment has that number.
				Launch<ActivityRepoOrder>("AssignmentIdentity", "2001");
				Assert.Equal("Assignment not found", LastToast);
				Back();
				app.Server.Stop();
				// Counts the toasts shown so far, so Toasts[shown] is the first toast raised by
				// the next tap.
				int shown = Toasts.Length;
				Tap(Resource.Id.buttonRepoOrder);
				Assert.DoesNotContain(Host.Activities, a => a is ActivityRepoOrder);
				// With the server stopped, the repo order screen does not stay. Its toast is a
				// general exception message, not Fault.
				Assert.StartsWith("An exception occurred during the operation", Toasts[shown]);
			}
		}

		[Fact]
		public void AddUpdateTakesTheShownAddressAndRefusesTorratoFirstUpdates()
		{
			using (var app = new AppFixture())
			{
				Open(app, "agent", "1001");
				Act(1);
				// Update types in spinner order. Position 1 is the address update, which has an
				// address spinner.
				Assert.Equal("Agent Update / Address Update / Investigation Update / First Update", Text(Resource.Id.spinnerUpdateType));
				// Another type clears the address; choosing the address update again takes the address the spinner shows.
				Pick(Resource.Id.spinnerUpdateType, 1);
				Pick(Resource.Id.spinnerUpdateAddress, 1);
				Pick(Resource.Id.spinnerUpdateType, 2);
				Pick(Resource.Id.spinnerUpdateType, 1);
				// The note is still empty, so the first tap stops at the text check.
				Tap(Resource.Id.buttonAddUpdateAddUpdate_imgview);
				Assert.Equal("Update text is required", LastToast);
				Type(Resource.Id.txtUpdateNote, "Debtor moved to the work address");
				Assert.IsType<ActivityAssignmentDetail>(Tap(Resource.Id.buttonAddUpdateAddUpdate_imgview));
				Assert.Equal("Update Added", LastToast);
				// Two updates existed before, so the new one makes three.
				Assert.Equal(3, View<AdapterView>(Resource.Id.updatesList).Count);
				// The stored address is "da1001-2", the one at spinner position 1 that was picked
				// before the type was switched away and back.
				Assert.Equal("da1001-2", (string)Row(app, "Updates", "UpdateParagraph", "Debtor moved to the work address").Attribute("DebtorAddressID"));

				Back();
				// Assignment 1003 is opened directly. Its first update is refused as a Torrato
				// first update.
				Launch<ActivityAssignmentDetail>("AssignmentID", Id(1003));
				Act(1);
				Pick(Resource.Id.spinnerUpdateMacro, 2);
				// The macro text is appended to the empty note with a leading newline.
				Assert.Equal("\nLeft a door card.", Text(Resource.Id.txtUpdateNote));
				Tap(Resource.Id.buttonRecordVoice);
				Assert.Equal("This device lacks voice recognition capabilities", LastToast);
				Tap(Resource.Id.buttonAddUpdateAddUpdate_imgview);
				Assert.Equal("Torrato first updates may not be made through ZentaLor at this time. The update was not added.", LastDialog.Message);
				// Refused before the server call: no update row exists for 1003.
				Assert.Null(Row(app, "Updates", "AssignmentID", Id(1003)));
				// Closes the refusal dialog so the next tap reaches the button.
				Tap(DialogButtonType.Neutral);
				app.Server.Stop();
				Tap(Resource.Id.buttonAddUpdateAddUpdate_imgview);
				Gone<ActivityAddUpdate>();
			}
		}

		// Close, hold, reactivate: the reason check, the change, the server's refusal of a repeat, a transport fault.
		[Theory]
		[InlineData("1002", 3, "txtCloseReasonNote", "btnCloseAssignment_imgview", "Close", "Assignment Closed", "Closed", "Assignment is already closed")]
		[InlineData("1001", 4, "txtHoldReasonNote", "btnHoldAssign", "Hold", "Assignment Placed on Hold", "Hold", "Assignment is already on hold")]
		[InlineData("1004", 5, "txtReactivateReasonNote", "buttonReactivateAssignment", "Reactivate", "Assignment Reactivated", "New",
			"Only held, closed or rejected assignments can be reactivated")]
		public void ChangeStatusNeedsAReasonOfSixCharacters(string identity, int action, string note, string button, string what, string done, string status, string refused)
		{
			// InlineData passes field names, so the view IDs are looked up by reflection on
			// Resource.Id.
			int noteId = (int)typeof(Resource.Id).GetField(note).GetValue(null), buttonId = (int)typeof(Resource.Id).GetField(button).GetValue(null);
			using (var app = new AppFixture())
			{
				Open(app, "manager", identity);
				// Manager rows 3, 4 and 5 open the close, hold and reactivate screens.
				Act(action);
				// "short" has five characters, one fewer than the six required.
				Type(noteId, "short");
				Tap(buttonId);
				Assert.Equal(what + " reason must be at least six characters long.", LastToast);
				Type(noteId, "Client instructions received");
				Assert.IsType<ActivityAssignmentDetail>(Tap(buttonId));
				// After the change the detail shows the new status from the last column of the
				// row.
				Assert.Equal(new[] { done, status }, new[] { LastToast, Text(Resource.Id.txtAssignmentStatus) });
				Act(action);
				Type(noteId, "Client instructions received");
				// The status has already changed, so the server refuses the same change and the
				// screen stays open.
				Tap(buttonId);
				Assert.Equal(refused, LastToast);
				// Keeps the screen instance so the check below is about that instance, whichever
				// screen is on top afterwards.
				var screen = Host.Top;
				app.Server.Stop();
				Tap(buttonId);
				Assert.DoesNotContain(screen, Host.Activities);
				Assert.Contains(Fault, Toasts);
			}
		}

		[Fact]
		public void DispatchCascadesBranchAdjusterCsrAndResendsAfterWarnings()
		{
			using (var app = new AppFixture())
			{
				Open(app, "manager", "1007");
				Tap(Resource.Id.buttonAssignmentActions_dts);
				// The manager's action list has nine rows. Row 6 is Dispatch/Transfer.
				Assert.Equal(9, LastDialog.ListView.Count);
				PickDialogRow(6);
				Assert.Equal("$40.00", Text(Resource.Id.txtCurrentBalance));
				// A positive balance of $40.00 is shown in green.
				Assert.Equal(Android.Graphics.Color.Green.ToArgb(), View<TextView>(Resource.Id.txtCurrentBalance).CurrentTextColor);
				// The branch spinner opens with position 1 selected, and no adjuster is chosen
				// yet.
				Assert.Equal(1, View<Spinner>(Resource.Id.spinnerBranchLocation).SelectedItemPosition);
				Tap(Resource.Id.buttonDispatchDispatch);
				Assert.Equal("An adjuster of the branch must be selected", LastToast);
				Pick(Resource.Id.spinnerBranchLocation, 2);
				// Branch 2 fills the adjuster spinner with its adjusters after a "Select Adjuster"
				// placeholder.
				Assert.Equal("Select Adjuster / Nico Newhire", Text(Resource.Id.spinnerAdjuster));
				Pick(Resource.Id.spinnerAdjuster, 1);
				// The CSR spinner becomes enabled once an adjuster is chosen.
				Assert.True(View<Spinner>(Resource.Id.spinnerCSR).Enabled);
				Tap(Resource.Id.buttonDispatchDispatch);
				Assert.Equal("No Invoice Service Fees Warning", LastDialog.Title);
				// Accepting the fee warning leads to the status warning. Declining that one still
				// dispatches, and the assignment ends in New status.
				Tap(DialogButtonType.Positive);
				Assert.Equal("Status to New Warning", LastDialog.Title);
				Assert.IsType<ActivityAssignmentDetail>(Tap(DialogButtonType.Negative));
				Assert.Equal(new[] { "Assignment Dispatched/Accepted", "New" }, new[] { LastToast, Text(Resource.Id.txtAssignmentStatus) });
				// The store now has adjuster user 103 on assignment 1007.
				Assert.Equal("103", (string)Row(app, "Assignments", "AssignmentIdentity", "1007").Attribute("AdjusterUsersID"));

				Act(6);
				// The balance is reloaded and is now $15.00.
				Assert.Equal("$15.00", Text(Resource.Id.txtCurrentBalance));
				// The first, destroyed screen's handler gets the warning too: Android refuses its dialog. Back cancels this one's.
				Pick(Resource.Id.spinnerBranchLocation, 2);
				Pick(Resource.Id.spinnerAdjuster, 1);
				Tap(Resource.Id.buttonDispatchDispatch);
				// Non-progress dialogs are counted to show that only one fee warning is up.
				Assert.Single(Dialogs.Where(d => !(d is ProgressDialog)), d => ((AlertDialog)d).Title == "No Invoice Service Fees Warning");
				// Back dismisses the warning and leaves the dispatch screen on top with no dialog.
				Assert.IsType<ActivityDispatchTransfer>(Back());
				Assert.Null(LastDialog);
				Tap(Resource.Id.buttonDispatchReject);
				// The reject dialog's content view is a text field. Its text is the rejection
				// reason.
				Host.Run(() => ((EditText)LastDialog.ContentView).Text = "Wrong county");
				Assert.IsType<ActivityAssignmentDetail>(Tap(DialogButtonType.Positive));
				Assert.Equal(new[] { "Assignment Rejected", "Rejected" }, new[] { LastToast, Text(Resource.Id.txtAssignmentStatus) });
				Act(6);
				Tap(Resource.Id.buttonDispatchReject);
				Tap(DialogButtonType.Positive);
				// Rejecting again is refused by the server while the screen stays.
				Assert.Equal("Assignment is already rejected", LastToast);
				app.Server.Stop();
				Tap(Resource.Id.buttonDispatchDispatch);
				Gone<ActivityDispatchTransfer>();
				// Android's refusal of the destroyed screen's dialog must not show up as a host
				// error.
				Assert.Empty(Host.Errors);
			}
		}

		[Fact]
		public void UrgentNoteNeedsANoteAndARecipient()
		{
			using (var app = new AppFixture())
			{
				Open(app, "agent", "1001");
				Act(3);
				// Users in list order. Row 1 is Morgan Manager, stored below as user 102.
				Assert.Equal("Alex Agent / Morgan Manager / Pat Nopin / Eli Expired / Sam Support / Lee Limited", Text(Resource.Id.UserListView));
				Tap(Resource.Id.btnSendVoiceRecognition);
				Assert.Equal("This device lacks voice recognition capabilities", LastToast);
				Tap(Resource.Id.btnSubmit);
				Assert.Equal("Note cannot be empty", LastToast);
				Type(Resource.Id.txtUrgentNote, "Vehicle seen at the work address");
				Tap(Resource.Id.btnSubmit);
				Assert.Equal("At least one user must be selected to send an urgent note", LastToast);
				// Selects one recipient, so the next refusal comes from the server.
				PickRow(Resource.Id.UserListView, 1);
				var assignment = Row(app, "Assignments", "AssignmentIdentity", "1001");
				// Takes the assignment row out of the store so the send is refused with
				// "Assignment not found". The same element is added back afterwards.
				lock (app.Server.Store) assignment.Remove();
				Tap(Resource.Id.btnSubmit);
				Assert.Equal("Assignment not found", LastToast);
				lock (app.Server.Store) app.Server.Store.Add("Assignments", assignment);
				Assert.IsType<ActivityAssignmentDetail>(Tap(Resource.Id.btnSubmit));
				// The count of selected users appears in the message.
				Assert.Equal("Urgent note sent to 1 user", LastToast);
				Assert.Equal("102", (string)Row(app, "UrgentNotes", "Note", "Vehicle seen at the work address").Attribute("ToUsersID"));
				app.Server.Stop();
				// Opening the urgent note screen with the server stopped makes it close with the
				// fault message.
				Act(3);
				Gone<ActivityAddUrgentNote>();
			}
		}

		[Fact]
		public void AddPaycardNeedsAPayToUser()
		{
			using (var app = new AppFixture())
			{
				Open(app, "manager", "1002");
				// Row 8 in the manager's action list is Add Paycard.
				Act(8);
				Tap(Resource.Id.ivAdd);
				Assert.Equal("Pay to user must be selected", LastToast);
				Pick(Resource.Id.spinnerAddPaycardPayTo, 3);
				// Position 3 of the pay-to spinner is Nico Newhire, read from the selected view.
				Assert.Equal("Nico Newhire", Host.Run(() => Text(View<Spinner>(Resource.Id.spinnerAddPaycardPayTo).SelectedView)));
				Type(Resource.Id.txtAddPaycardNote, "Field visit");
				var assignment = Row(app, "Assignments", "AssignmentIdentity", "1002");
				// The assignment row is removed and then added back, as in the urgent note test,
				// so the server refuses the first add.
				lock (app.Server.Store) assignment.Remove();
				Tap(Resource.Id.ivAdd);
				Assert.Equal("Assignment not found", LastToast);
				lock (app.Server.Store) app.Server.Store.Add("Assignments", assignment);
				Assert.IsType<ActivityAssignmentDetail>(Tap(Resource.Id.ivAdd));
				Assert.Equal("Paycard Added", LastToast);
				// The new paycard is listed on the detail with its pay-to user and the next
				// paycard number for 1002.
				Assert.Contains("To: Nico Newhire Paycard#: PC-1002-1", Text(Resource.Id.paycardList));
				app.Server.Stop();
				Act(8);
				Gone<ActivityAddPaycard>();
			}
		}

		[Fact]
		public void PaycardOverviewDeletesLinesAndSubmitsOnce()
		{
			using (var app = new AppFixture())
			{
				Open(app, "agent", "1001");
				// Tapping a paycard row opens its overview.
				Assert.IsType<ActivityPaycardOverview>(PickRow(Resource.Id.paycardList, 0));
				Assert.Equal("Paycard: PC-1001-1 Amount: $89.50 To : Alex Agent", string.Join(" ", new[] { Resource.Id.txtPaycard, Resource.Id.txtAmount, Resource.Id.txtPaycardTo }.Select(Text)));
				PickRow(Resource.Id.paycardlineitemslist, 1);
				Assert.Equal("Are you sure you wish to delete Mileage?", LastDialog.Message);
				Tap(DialogButtonType.Positive);
				// Deleting Mileage lowers $89.50 to $70.00, so the Mileage line was $19.50.
				Assert.Equal(new[] { "Line Item Deleted", "Amount: $70.00" }, new[] { LastToast, Text(Resource.Id.txtAmount) });
				Assert.Equal(1, View<AdapterView>(Resource.Id.paycardlineitemslist).Count);
				Tap(Resource.Id.btnSubmitPaycard);
				Assert.Equal(new[] { "Paycard Submitted", "SubmittedBy: Alex Agent" }, new[] { LastToast, Text(Resource.Id.txtSubmittedBy) });
				Tap(Resource.Id.btnSubmitPaycard);
				// A second submit is refused by the server.
				Assert.Equal("Paycard has already been submitted", LastToast);
				PickRow(Resource.Id.paycardlineitemslist, 0);
				Tap(DialogButtonType.Positive);
				// The delete dialog still opens after submitting, but the server refuses the
				// delete.
				Assert.Equal("Line items of a submitted paycard cannot be deleted", LastToast);
				Back();
				// Row takes the store lock again inside this lock, which is allowed because C#
				// locks can be taken again by the same thread.
				lock (app.Server.Store) Row(app, "Paycards", "PaycardID", "pc1").Remove();
				// The overview opens and then closes because the paycard is gone, leaving the
				// detail on top.
				Assert.IsType<ActivityAssignmentDetail>(PickRow(Resource.Id.paycardList, 0));
				// The first of the three loads to answer closes the screen with its message.
				Assert.Contains(LastToast, new[] { "Paycard Not Found", "Paycard not found" });
				app.Server.Stop();
				PickRow(Resource.Id.paycardList, 0);
				Gone<ActivityPaycardOverview>();
				Assert.Empty(Host.Errors);
			}
		}

		[Fact]
		public void AddPaycardLineChecksFeesAndQuantitiesAndTotalsThem()
		{
			using (var app = new AppFixture())
			{
				Open(app, "agent", "1001");
				PickRow(Resource.Id.paycardList, 0);
				Tap(Resource.Id.btnAddLineItem);
				// Fee types in spinner order after the placeholder. Position 1 is Field Visit.
				Assert.Equal("Select Service Fee Type / Field Visit / Mileage / Involuntary Repossession", Text(Resource.Id.spinnerServiceFeeType));
				Action submit = () => Tap(Resource.Id.ivAdd);
				submit();
				Assert.Equal("A service fee must be selected", LastToast);
				Pick(Resource.Id.spinnerServiceFeeType, 1);
				Assert.Equal("$35.00", Text(Resource.Id.txtStandardFee));
				// Each submit below reports the first failed check: negative quantity, negative
				// free quantity, then no billable unit.
				Type(Resource.Id.txtQuantity, "-1");
				submit();
				Assert.Equal("A line item cannot have a negative quantity", LastToast);
				Type(Resource.Id.txtQuantity, "0");
				Type(Resource.Id.txtFreeQuantity, "-1");
				submit();
				Assert.Equal("A line item cannot have a negative free quantity", LastToast);
				Type(Resource.Id.txtFreeQuantity, "0");
				submit();
				Assert.Equal("A line item must have at least 1 unit set to be billed for (free or regular quantity)", LastToast);
				Type(Resource.Id.txtQuantity, "3");
				Type(Resource.Id.txtFreeQuantity, "1");
				// The line total counts the units above the free ones: (3 − 1) × $35.00 = $70.00.
				Assert.Equal("$70.00", Text(Resource.Id.txtLineItemTotal));
				// Typing into the note takes the focus from the adjusted fee, which is then reformatted and checked.
				Action blur = () => Type(Resource.Id.txtNote, "Extra miles");
				Type(Resource.Id.txtAdjustedFee, "abc");
				blur();
				// The invalid adjusted fee is cleared when the field loses focus.
				Assert.Equal(new[] { "Adjusted fee entered was invalid number format", "" }, new[] { LastToast, Text(Resource.Id.txtAdjustedFee) });
				Type(Resource.Id.txtAdjustedFee, "-5");
				// "-5" is rejected on submit rather than on losing focus.
				submit();
				Assert.Equal("A line item cannot have a negative adjusted fee", LastToast);
				Type(Resource.Id.txtAdjustedFee, "40");
				blur();
				// Losing focus formats 40 as $40.00, and the total becomes (3 − 1) × $40.00 =
				// $80.00.
				Assert.Equal("$40.00 $80.00", Text(Resource.Id.txtAdjustedFee) + " " + Text(Resource.Id.txtLineItemTotal));
				submit();
				Assert.Equal("An approver must be selected for an adjusted fee to be processed", LastToast);
				Pick(Resource.Id.spinnerAdjustedFeeApprover, 2);
				// Approver position 2 is Morgan Manager, stored as the authorizer of the adjusted
				// fee.
				Assert.IsType<ActivityPaycardOverview>(Tap(Resource.Id.ivAdd));
				// The paycard's $89.50 plus this $80.00 line gives $169.50.
				Assert.Equal(new[] { "Line Item Added", "Amount: $169.50" }, new[] { LastToast, Text(Resource.Id.txtAmount) });
				Assert.Equal("Morgan Manager", (string)Row(app, "PaycardLineItems", "AdjustedServiceFee", "40").Attribute("AuthorizedByUserName"));
				// Removes every service fee. The line-item screen then refuses to open and the
				// overview stays on top.
				lock (app.Server.Store) app.Server.Store.Table("ServiceFees").RemoveNodes();
				Assert.IsType<ActivityPaycardOverview>(Tap(Resource.Id.btnAddLineItem));
				Assert.Equal("No service fees are set up", LastToast);
				app.Server.Stop();
				// With the server stopped, the line-item screen closes with the fault message.
				Tap(Resource.Id.btnAddLineItem);
				Gone<ActivityAddPaycardLineItem>();
				Assert.Empty(Host.Errors);
			}
		}

		// The steps from sign-in (manager, assignment 1001) to a screen; the returned one makes the screen's web call.
		static Action Reach(AppFixture app, string screen)
		{
			// Always signs in as manager on assignment 1001, so the row numbers below are the
			// manager's.
			Search(app, "manager", "1001");
			Action row = () => PickRow(Resource.Id.Main_ListView, 0);
			// For the detail screen itself, the web call is opening the result row, so that step
			// is returned instead of being run.
			if (screen == nameof(ActivityAssignmentDetail)) return row;
			row();
			switch (screen)
			{
				case nameof(ActivityRepoOrder): return () => Tap(Resource.Id.buttonRepoOrder);
				case nameof(ActivityPaycardOverview): return () => PickRow(Resource.Id.paycardList, 0);
				case nameof(ActivityAddPaycardLineItem): PickRow(Resource.Id.paycardList, 0); return () => Tap(Resource.Id.btnAddLineItem);
				// Each reason is at least six characters long, so the returned tap gets past the
				// local check and reaches the server.
				case nameof(ActivityCloseAssignment): Act(3); Type(Resource.Id.txtCloseReasonNote, "Paid in full"); return () => Tap(Resource.Id.btnCloseAssignment_imgview);
				case nameof(ActivityHoldAssignment): Act(4); Type(Resource.Id.txtHoldReasonNote, "Client request"); return () => Tap(Resource.Id.btnHoldAssign);
				case nameof(ActivityReactivateAssignment): Act(5); Type(Resource.Id.txtReactivateReasonNote, "Back to work"); return () => Tap(Resource.Id.buttonReactivateAssignment);
			}
			// The index in this array is the manager's row number for the screen: 1 is Add Update,
			// 6 is Dispatch, 7 is Urgent Note and 8 is Add Paycard. The empty entries only fill
			// the positions of the other rows.
			int action = Array.IndexOf(new[] { "", nameof(ActivityAddUpdate), "", "", "", "", nameof(ActivityDispatchTransfer), nameof(ActivityAddUrgentNote), nameof(ActivityAddPaycard) }, screen);
			// The action dialog is opened now, so the returned step only picks its row.
			Tap(Resource.Id.buttonAssignmentActions_dts);
			return () => PickDialogRow(action);
		}

		[Theory]
		[InlineData(nameof(ActivityAssignmentDetail))]
		[InlineData(nameof(ActivityRepoOrder))]
		[InlineData(nameof(ActivityAddUpdate))]
		[InlineData(nameof(ActivityCloseAssignment))]
		[InlineData(nameof(ActivityHoldAssignment))]
		[InlineData(nameof(ActivityReactivateAssignment))]
		[InlineData(nameof(ActivityDispatchTransfer))]
		[InlineData(nameof(ActivityAddUrgentNote))]
		[InlineData(nameof(ActivityAddPaycard))]
		[InlineData(nameof(ActivityPaycardOverview))]
		[InlineData(nameof(ActivityAddPaycardLineItem))]
		public void InvalidSessionEndsTheApp(string screen)
		{
			using (var app = new AppFixture())
			{
				// Every step up to the screen's own call runs while the session is still valid.
				var call = Reach(app, screen);
				// Clearing every server session before the call means its reply reports an invalid
				// session.
				lock (app.Server.Store) app.Server.Store.Sessions.Clear();
				call();
				// An invalid session shuts the app down instead of leaving any screen open.
				Assert.False(Host.Running);
			}
		}
	}
}
