/*
 * Tests the report screens opened from an assignment's asset actions: asset recovery, voluntary
 * surrender with a signature, condition reports on tablet and phone, vehicle photos, personal
 * property and send to inventory. AssetAction sets the device form, opens the assignment's detail
 * through Assignment.Open and runs a menu item on the first asset row. Search moves from one
 * detail to another. Each test fills a form with the AppFixture helpers, submits it, checks the
 * toast and the row written to the server's XML store, and usually repeats the action to see it
 * refused. The Replies and OpenFails theories break the store, end the sessions or make the server
 * unreachable, then check the toast or that the app stopped.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using PointF = System.Drawing.PointF;
using Android.Widget;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;

namespace ZentaLor.Tests.App
{
	// Condition reports, vehicle photos, asset recovery, voluntary surrender, personal property, send to inventory.
	[Collection("Host")]
	public class ReportsTests
	{
		// Signed in: main menu → Find Assignment → the assignment's detail → its asset's action menuItem.
		static Activity AssetAction(AppFixture app, string user, string identity, int menuItem, bool tablet = false)
		{
			// Set on every call, so a phone test never keeps the tablet setting from an earlier
			// test. The setting decides which condition report screen opens: the Full one on a
			// tablet, the Partial one on a phone.
			DeviceSettings.Tablet = tablet;
			Assignment.Open(app, identity, user);
			return Action(menuItem);
		}

		/// <summary>
		/// Runs the menu item on row 0 of the asset list. The assignments these tests use have
		/// their asset there.
		/// </summary>
		static Activity Action(int menuItem) => Assignment.Action(Resource.Id.assetDetailsList, 0, menuItem);

		static XElement Row(AppFixture app, string table, string column, string value)
		{
			// The lock covers only the lookup. The returned element is read after the lock is
			// released.
			lock (app.Server.Store) return app.Server.Store.Find(table, column, value);
		}

		/// <summary>
		/// A constant, so InlineData attributes can use it.
		/// </summary>
		const string CommFailed = Assignment.CommunicationFailed;

		// From the assignment detail: back to Find Assignment and on to another assignment's detail.
		static Activity Search(string identity)
		{
			// Two Backs take the detail back to the Find Assignment screen, where the identity
			// field and search button are.
			Back();
			Back();
			Type(Resource.Id.txtAssignmentIdentity, identity);
			Tap(Resource.Id.imgSearch);
			// Opens the first result's detail, so a following Action works on the new assignment's
			// asset.
			return PickRow(Resource.Id.Main_ListView, 0);
		}

		// Asset recovery

		static string Submit(string expected)
		{
			Tap(Resource.Id.button_button_submit);
			// Taps submit and requires that exact toast. Used for the recovery form's chain of
			// checks.
			Assert.Equal(expected, LastToast);
			return expected;
		}

		static void PickDate(int button, DateTime day)
		{
			Tap(button);
			// DatePickerDialog.UpdateDate takes a zero-based month, hence Month - 1. The positive
			// button then confirms the date.
			Host.Run(() => ((DatePickerDialog)LastDialog).UpdateDate(day.Year, day.Month - 1, day.Day));
			Tap(DialogButtonType.Positive);
		}

		[Fact]
		public void AssetRecoveryIsCompleted()
		{
			using (var app = new AppFixture())
			{
				// The device location set here is saved with the recovery: RecoveryLatitude below
				// is 39.79902.
				DeviceSettings.SetLocation(39.79902, -89.64396, 20);
				Assert.IsType<ActivityAssetRecoveryFull>(AssetAction(app, "agent", "1001", 900043));
				Assert.Equal("Silver|AB12345", View<EditText>(Resource.Id.assetrecoveryfull_tab1_asset_color).Text + "|" + View<EditText>(Resource.Id.assetrecoveryfull_tab1_asset_license_number).Text);
				Tap(Resource.Id.imageview_buttonRecAddress);
				// The recovery-address button shows flipper child 2.
				Assert.Equal(2, View<ViewFlipper>(Resource.Id.viewflipper_assetrecovery).DisplayedChild);
				Tap(Resource.Id.button_button_submit);
				Assert.StartsWith("Were you charged any front fees?", LastDialog.Message);
				Host.Run(() => LastDialog.FindViewById<EditText>(Resource.Id.popup_fee_amount).Text = "$45.00");
				Tap(DialogButtonType.Positive);
				// An amount without a collector name is refused, and the question must be asked
				// again.
				Assert.Equal("Fee not in proper format or fee collector name missing", LastToast);
				Tap(Resource.Id.button_button_submit);
				Host.Run(() => { LastDialog.FindViewById<EditText>(Resource.Id.popup_fee_amount).Text = "$45.00"; LastDialog.FindViewById<EditText>(Resource.Id.popup_fee_name).Text = "Main St Storage"; });
				Tap(DialogButtonType.Positive);
				// Once the fee is accepted, the next question asks about the recovery address.
				// Answering yes lets the form's own checks run, starting with the storage lot.
				Assert.Equal("Are you currently at the recovery address?", LastDialog.Message);
				Tap(DialogButtonType.Positive);
				Assert.Equal("Storage lot required", LastToast);
				// Six days back is earlier than the assignment's received date, so the date check
				// fails.
				PickDate(Resource.Id.button_recoveryDate, DateTime.Today.AddDays(-6));
				Submit("Recovery date/time is earlier than received date/time");
				PickDate(Resource.Id.button_recoveryDate, DateTime.Today.AddDays(1));
				Submit("Recovery date/time cannot be in the future");
				PickDate(Resource.Id.button_recoveryDate, DateTime.Today);
				// A valid date brings back the first remaining required field. Each following pick
				// moves the message on to the next one.
				Submit("Storage lot required");
				Pick(Resource.Id.storage_tab_storage_location, 2);
				Submit("Keys Yes/No selection required");
				Host.Run(() => View<RadioButton>(Resource.Id.assetrecoveryfull_tab1_asset_radioYes).Checked = true);
				Submit("Recovery address source required");
				Pick(Resource.Id.asset_recovery_tab2_rec_info_address_source, 1);
				Submit("Recovery address required");
				Pick(Resource.Id.asset_recovery_tab2_rec_address_selection, 1);
				Assert.IsType<ActivityAssignmentDetail>(Tap(Resource.Id.button_button_submit));
				Assert.Equal("Asset Recovery Complete", LastToast);
				var ar = Row(app, "AssetRecoveries", "AssetID", "as1001");
				// The stored values match the entries: the fee is saved as "45.00" without the
				// "$", Yes for keys is 1, and the latitude comes from the device location.
				Assert.Equal("45.00|Main St Storage|1|2|1200 Main St|39.79902", string.Join("|", new[] { "FrontMoneyFee", "FrontMoneyPaidTo", "HasKeys", "CompanyLotID", "RecoveryAddress1", "RecoveryLatitude" }.Select(c => (string)ar.Attribute(c))));
				// The completed recovery sets the assignment's status to 6 in the store.
				Assert.Equal("6", (string)Row(app, "Assignments", "AssignmentIdentity", "1001").Attribute("AssignmentStatusID"));
				Action(900043);
				Assert.Equal("Assignment is not in a recoverable status", LastToast);
				// Sets status 3 directly in the store so the action passes the status check.
				// Search then reloads the detail with that status.
				lock (app.Server.Store) Row(app, "Assignments", "AssignmentIdentity", "1001").SetAttributeValue("AssignmentStatusID", 3);
				Search("1001");
				Action(900043);
				// The reopened form loads the saved recovery instead of a blank one.
				Assert.True(View<RadioButton>(Resource.Id.asset_recovery_tab1_asset_runs_radioUnknown).Checked);
				// A recovery that already exists cannot be submitted again.
				Submit("Asset recovery already completed - Cannot be Modified");
				Assert.Empty(Host.Errors);
			}
		}

		// The detail screen's checks before the recovery screen opens, in their order (last one first).
		[Fact]
		public void AssetRecoveryNeedsARecoverableAssignment()
		{
			using (var app = new AppFixture())
			{
				// Opens the asset's information dialog first, so the detail is loaded before the
				// store is changed.
				AssetAction(app, "agent", "1001", 900013);
				// Back first closes the Asset Info dialog.
				Back();
				// The changes are never undone, so each pass adds one more failing condition to
				// those already set. Each pass expects the newly added condition's message. On the
				// second pass, ClosePending and ClientHold are both set and the ClientHold message
				// is shown. This is why the checks read last-first.
				foreach (var (table, column, value, toast) in new[] {
					("Assignments", "ClosePending", "1", "Assignment is pending close and cannot be recovered at this time"),
					("Assignments", "ClientHold", "1", "Assignment has a client hold and cannot be recovered at this time"),
					("Assignments", "AssignmentTypeID", "19", "Assignment type is not recoverable"),
					("Assets", "Primary", "false", "Asset Recoveries must be done on the primary asset"),
					("Assignments", "AssignmentStatusID", "7", "Assignment is not in a recoverable status") })
				{
					// The ID is assignment 1001's, in the same form as Id(1001) in the detail
					// tests. Find on Assets returns the first asset of that assignment.
					lock (app.Server.Store) app.Server.Store.Find(table, "AssignmentID", "a1001000-0000-4000-8000-000000001001").SetAttributeValue(column, value);
					Search("1001");
					Action(900043);
					Assert.Equal(toast, LastToast);
				}
			}
		}

		// AssetRecoveryFull refused (1), session ended (3), no server.
		[Theory]
		[InlineData(1, "Assignment has a client hold and cannot be recovered at this time")]
		[InlineData(3, null)]
		[InlineData(-1, CommFailed)]
		public void AssetRecoveryReplies(int code, string toast)
		{
			using (var app = new AppFixture())
			{
				AssetAction(app, "agent", "1001", 900043);
				// Fills every required field, choosing No for keys, so submitting reaches the
				// server.
				Pick(Resource.Id.storage_tab_storage_location, 1);
				Host.Run(() => View<RadioButton>(Resource.Id.assetrecoveryfull_tab1_asset_radioNo).Checked = true);
				Pick(Resource.Id.asset_recovery_tab2_rec_info_address_source, 2);
				Pick(Resource.Id.asset_recovery_tab2_rec_address_selection, 2);
				if (code == 1) lock (app.Server.Store) app.Server.Store.Find("Assignments", "AssignmentIdentity", "1001").SetAttributeValue("ClientHold", 1);
				if (code == 3) Assignment.EndSessions(app);
				if (code == -1) Assignment.Unreachable();
				Tap(Resource.Id.button_button_submit);
				// The two Negatives decline the front-fee question and the at-address question, so
				// no fee dialog is needed.
				Tap(DialogButtonType.Negative);
				Tap(DialogButtonType.Negative);
				if (toast == null) Assert.False(Host.Running);
				else Assert.Equal(toast, LastToast);
				// Only the refused submit leaves the recovery screen on top. An ended session or a
				// transport fault closes it.
				Assert.Equal(code == 1, Host.Top is ActivityAssetRecoveryFull);
			}
		}

		// Voluntary surrender

		static void Sign() => Host.Run(() => View<Xamarin.Controls.SignaturePadView>(Resource.Id.draw_signature).LoadPoints(new[] { new PointF(20, 40), new PointF(200, 90), PointF.Empty, new PointF(60, 100), new PointF(90, 20) }));

		[Fact]
		public void VoluntarySurrenderIsSignedAndStored()
		{
			using (var app = new AppFixture())
			{
				Assert.IsType<ActivityVoluntarySurrender>(AssetAction(app, "agent", "1003", 900056));
				// Name, street and city/state/zip are filled from the assignment's debtor.
				Assert.Equal("Peter Novak|615 W Monroe St |Springfield, IL 62704", string.Join("|", new[] { Resource.Id.textDebtorName, Resource.Id.textDebtorAddress, Resource.Id.textDebtorCityStateZip }.Select(id => View<TextView>(id).Text)));
				Type(Resource.Id.textVoluntarySurrenderStatement, "Debtor handed over both keys");
				Type(Resource.Id.textDebtorEmail, "pnovak@example.com");
				Tap(Resource.Id.buttonSubmitVolSurrender);
				// The statement dialog is titled with the client's name. Accepting it opens the
				// signature pad.
				Assert.Equal("Statement to Lincoln Auto Credit", LastDialog.Title);
				Assert.IsType<ActivitySignatureCapture>(Tap(DialogButtonType.Positive));
				Tap(Resource.Id.save_signature);
				// Saving an empty pad shows a dialog, and the pad stays open.
				Assert.Equal("Signature cannot be blank", LastDialog.Message);
				Tap(DialogButtonType.Positive);
				Sign();
				Assert.IsType<ActivityAssignmentDetail>(Tap(Resource.Id.save_signature));
				Assert.Equal("Succsess: Voluntary Surrender Complete", LastToast);
				var form = Row(app, "VoluntarySurrenders", "AssetID", "as1003");
				Assert.Equal("Debtor handed over both keys|pnovak@example.com|2018 Toyota Corolla", (string)form.Attribute("VSCNote") + "|" + (string)form.Attribute("DebtorEmail") + "|" + (string)form.Attribute("AssetYearMakeModel"));
				// Decodes the stored signature attachment of type 1009 from base64 into an image.
				// The test requires at least one pixel darker than 0.5 brightness, which shows the
				// strokes were drawn into the JPEG.
				var jpeg = Convert.FromBase64String((string)Row(app, "Attachments", "ArchiveTypeID", "1009").Attribute("ArchiveData"));
				using (var image = new System.Drawing.Bitmap(new System.IO.MemoryStream(jpeg)))
					Assert.Contains(Enumerable.Range(0, image.Width * image.Height), i => image.GetPixel(i % image.Width, i / image.Width).GetBrightness() < 0.5);
				Action(900056);
				// A second voluntary surrender for the same asset is refused.
				Assert.Equal("Vol Surrender already completed for Asset", LastToast);
				Search("1001");
				Action(900056);
				// Assignment 1001's type does not allow this action.
				Assert.Equal("Assignment type does not allow voluntary recovery", LastToast);
				Assert.Empty(Host.Errors);
			}
		}

		// The form refused (1), the signature refused (1), the pad left with Back, session ended (3), no server, and no client
		// representative loaded (the form is taken without the client's details).
		[Theory]
		[InlineData("form", "Error: Saving Vol Surrender Form")]
		[InlineData("signature", "Error: Saving Vol Surrender Signature")]
		[InlineData("back", "Error: Capturing Signature")]
		[InlineData("session", null)]
		[InlineData("transport", CommFailed)]
		[InlineData("norep", "Succsess: Voluntary Surrender Complete")]
		public void VoluntarySurrenderReplies(string fault, string toast)
		{
			using (var app = new AppFixture())
			{
				// Clears the representative before the screen opens, so no client representative
				// details are loaded.
				if (fault == "norep") lock (app.Server.Store) app.Server.Store.Find("Assignments", "AssignmentIdentity", "1003").SetAttributeValue("RepresentativeUsersID", null);
				AssetAction(app, "agent", "1003", 900056);
				Tap(Resource.Id.buttonSubmitVolSurrender);
				Tap(DialogButtonType.Positive);
				// The faults are set after the signature pad is open, so they only affect the
				// save.
				lock (app.Server.Store)
				{
					// An existing form row for the asset makes saving the form fail.
					if (fault == "form") app.Server.Store.Add("VoluntarySurrenders", new XElement("VoluntarySurrender", new XAttribute("AssetID", "as1003")));
					// Without attachment type 1009, saving the signature image fails.
					if (fault == "signature") app.Server.Store.Find("AttachmentTypes", "ArchiveTypeID", "1009").Remove();
				}
				if (fault == "session") Assignment.EndSessions(app);
				if (fault == "transport") Assignment.Unreachable();
				Sign();
				// Leaving the pad with Back counts as a failed signature capture.
				if (fault == "back") Back();
				else Tap(Resource.Id.save_signature);
				if (toast == null) Assert.False(Host.Running);
				else Assert.Equal(toast, LastToast);
			}
		}

		// Condition reports (tablet and phone)

		// Submits the condition report; on the tablet the dialog's button picks Complete or Save.
		static string Submit(DialogButtonType? button = null)
		{
			// Phone forms submit directly. The tablet asks in a dialog, where Positive completes
			// the report and Negative saves it.
			if (button == null) Tap(Resource.Id.btnSubmit);
			else { Tap(Resource.Id.btnCrSubmit); Tap(button.Value); }
			return LastToast;
		}

		[Fact]
		public void ConditionReportOnTabletCompletes()
		{
			using (var app = new AppFixture())
			{
				// Checked by type name, like the later checks on the tablet screen.
				Assert.Equal("ActivityConditionReportFull", AssetAction(app, "manager", "1002", 900044, tablet: true).GetType().Name);
				// Color, creator, note and asset type position come from the stored report for
				// asset as1002.
				Assert.Equal("Black|Alex Agent|Tailgate dented; bed liner cracked.|2", View<EditText>(Resource.Id.crColor).Text + "|" + View<TextView>(Resource.Id.txtValueCreatedBy).Text
					+ "|" + View<TextView>(Resource.Id.txtValueNote).Text + "|" + View<Spinner>(Resource.Id.spinnerAssetType).SelectedItemPosition);
				Assert.True(View<CheckBox>(Resource.Id.chkbCrExteriorTailGateDent).Checked);
				Tap(Resource.Id.btnTimesAndWheel);
				// The times-and-wheels button shows flipper child 2.
				Assert.Equal(2, View<ViewFlipper>(Resource.Id.conditionReportFliper).DisplayedChild);
				Type(Resource.Id.crColor, "Dark Blue");
				Host.Run(() => View<CheckBox>(Resource.Id.chkbCrExteriorHoodScratch).Checked = true);
				Host.Run(() => View<RadioButton>(Resource.Id.rbCrGlassLFrontGood).Checked = true);
				Assert.Equal("Condition Report Completed", Submit(DialogButtonType.Positive));
				var cr = Row(app, "ConditionReports", "AssetID", "as1002");
				Assert.Equal("Dark Blue|2", (string)cr.Attribute("Color") + "|" + (string)cr.Attribute("CRBodyConditionHoodMID"));
				// Completing the report stamps CRFormComplete. A phone save leaves it empty.
				Assert.NotEmpty((string)cr.Attribute("CRFormComplete"));
				Action(900044);
				Assert.True(View<RadioButton>(Resource.Id.rbCrGlassLFrontGood).Checked);
				// Once completed, even a save is refused, and the form stays open.
				Assert.Equal("Condition report already completed - Cannot be Modified", Submit(DialogButtonType.Negative));
				Assert.Equal("ActivityConditionReportFull", Host.Top.GetType().Name);
				Assert.Empty(Host.Errors);
			}
		}

		[Fact]
		public void ConditionReportOnPhoneSaves()
		{
			using (var app = new AppFixture())
			{
				Assert.IsType<ActivityConditionReportPartial>(AssetAction(app, "manager", "1002", 900044));
				Assert.Equal("Black|142300|TRK4410", View<EditText>(Resource.Id.txtColor).Text + "|" + View<EditText>(Resource.Id.txtMilage).Text + "|" + View<EditText>(Resource.Id.txtLicensePlate).Text);
				Type(Resource.Id.txtMilage, "142450");
				// Overall condition position 4 is stored as CRGeneralConditionID 8.
				Pick(Resource.Id.spinnerOverallCondition, 4);
				Assert.IsType<ActivityAssignmentDetail>(Tap(Resource.Id.btnSubmit));
				Assert.Equal("Condition Report Saved", LastToast);
				var cr = Row(app, "ConditionReports", "AssetID", "as1002");
				Assert.Equal("142450|8|", (string)cr.Attribute("OdometerMilage") + "|" + (string)cr.Attribute("CRGeneralConditionID") + "|" + (string)cr.Attribute("CRFormComplete"));
				Assert.Empty(Host.Errors);
			}
		}

		// The phone's save refused (1) or the session ended (3).
		[Theory]
		[InlineData(1)]
		[InlineData(3)]
		public void ConditionReportOnPhoneReplies(int code)
		{
			using (var app = new AppFixture())
			{
				AssetAction(app, "manager", "1002", 900044);
				// Marks the stored report complete, so the phone's save is refused.
				if (code == 1) lock (app.Server.Store) app.Server.Store.Find("ConditionReports", "AssetID", "as1002").SetAttributeValue("CRFormComplete", "2026-01-10T10:00:00");
				else Assignment.EndSessions(app);
				Pick(Resource.Id.spinnerOverallCondition, 3);
				Tap(Resource.Id.btnSubmit);
				// An ended session stops the app. A refused save keeps the phone form open with
				// the refusal toast.
				if (code == 3) Assert.False(Host.Running);
				else Assert.IsType<ActivityConditionReportPartial>(Host.Top);
				if (code == 1) Assert.Equal("Condition report already completed - Cannot be Modified", LastToast);
			}
		}

		// The required selections in order, then the lender's fee rule (1011's client is seeded with restriction 16).
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ConditionReportChecks(bool tablet)
		{
			using (var app = new AppFixture())
			{
				AssetAction(app, "manager", "1011", 900044, tablet);
				// On a tablet, Submit picks Negative, which saves. On a phone, a null button makes
				// Submit tap btnSubmit.
				var save = tablet ? DialogButtonType.Negative : (DialogButtonType?)null;
				var spinners = tablet ? new[] { Resource.Id.spinnerFlatbedRequiredStatus, Resource.Id.spinnerKeysStatus, Resource.Id.spinnerCrLicensePlateState, Resource.Id.spinnerOverallCondition, Resource.Id.spinnerRunsStatus, Resource.Id.spinnerAssetType }
					: new[] { Resource.Id.spinnerFlatbedRequired, Resource.Id.spinnerKeysStatus, Resource.Id.spinnerLicensePlateState, Resource.Id.spinnerOverallCondition, Resource.Id.spinnerRunsStatus, Resource.Id.spinnerAssetType };
				// The tablet clears every field with one button. On the phone each spinner is set
				// back to its placeholder at position 0.
				if (tablet) Tap(Resource.Id.btnClearAllChanges);
				else foreach (var id in spinners) Pick(id, 0);
				// Each submit names the first unset spinner, and that spinner is then set. The
				// message order therefore follows the order of the checks, matching the order of
				// the spinner list.
				foreach (var (id, field) in spinners.Zip(new[] { "Flatbed status", "Keys status", "License plate state", "Overall condition", "Runs status", "Asset type" }, (id, f) => (id, f)))
				{
					Assert.Equal(field + " is a required field", Submit(save));
					Pick(id, 1);
				}
				int repo = tablet ? Resource.Id.edCrRepoFee : Resource.Id.txtRepoFee, storage = tablet ? Resource.Id.edCrStorageFee : Resource.Id.txtStorageFee;
				// The tablet's cleared repo fee shows "$0".
				if (tablet) Assert.Equal("$0", View<EditText>(repo).Text);
				Assert.Equal("Repo Fee must be greater than 0", Submit(save));
				// "35O" ends in the letter O, so the fee is not a number.
				Type(repo, "35O");
				Assert.Equal("Check your storage and repo fee and ensure they are greater than 0, not empty and is a numeric value", Submit(save));
				Type(storage, "");
				Type(repo, "");
				// Only the tablet's submit is checked here. The phone moves straight on to the
				// storage fee of 0.
				if (tablet) Assert.Equal("Storage Fee is a required field for the lender's condition reports", Submit(save));
				Type(storage, "0");
				Assert.Equal("Repo Fee is a required field for the lender's condition reports", Submit(save));
				Type(repo, "0");
				Assert.Equal("Repo Fee must be greater than 0", Submit(save));
				Type(repo, "350");
				Assert.Equal("Storage Fee must be greater than 0", Submit(save));
				Type(storage, "25.50");
				Assert.Equal("Condition Report Saved", Submit(save));
				var cr = Row(app, "ConditionReports", "AssetID", "as1011");
				// SupplimentItem43 holds the storage fee and SupplimentItem44 the repo fee, both
				// without "$". Saving leaves CRFormComplete empty.
				Assert.Equal("25.50|350|", (string)cr.Attribute("SupplimentItem43") + "|" + (string)cr.Attribute("SupplimentItem44") + "|" + (string)cr.Attribute("CRFormComplete"));
				// Reopened, the form shows the fees with "$" and saves them as shown (the phone's form leaves the overall condition unset).
				Action(900044);
				// The reopened form shows both fees with a "$".
				Assert.Equal("$350|$25.50", View<EditText>(repo).Text + "|" + View<EditText>(storage).Text);
				if (!tablet) Pick(Resource.Id.spinnerOverallCondition, 1);
				Assert.Equal("Condition Report Saved", Submit(save));
				// Saving the fees as shown, with "$", stores the same values as before, so the "$"
				// is removed again.
				Assert.Equal("25.50|350", (string)cr.Attribute("SupplimentItem43") + "|" + (string)cr.Attribute("SupplimentItem44"));
			}
		}

		// Vehicle photos

		static readonly int[] Slots = { Resource.Id.imgExteriorFront, Resource.Id.imgExteriorRear, Resource.Id.imgExteriorLeft, Resource.Id.imgExteriorRight, Resource.Id.imgInterior, Resource.Id.imgAdditional };

		[Fact]
		public void VehiclePhotosAreTakenUploadedAndReloaded()
		{
			using (var app = new AppFixture())
			{
				AssetAction(app, "manager", "1002", 900044, tablet: true);
				// The photos button on the tablet form opens the photo screen.
				Assert.IsType<ActivityAssignmentPhotos>(Tap(Resource.Id.btnCRPhotos));
				// The asset has no photos yet, so every slot is empty.
				Assert.All(Slots, id => Assert.Null(View<ImageView>(id).ImageBitmap));
				Tap(Resource.Id.imgExteriorRear);
				// The ?. chain turns a missing attachment row into a failed comparison instead of
				// an exception. The 26 characters are the whole "LOT_Overview_PhotoCapture_"
				// prefix. Attachment type 1002 is the rear slot's.
				Assert.Equal("LOT_Overview_PhotoCapture_", ((string)Row(app, "Attachments", "ArchiveTypeID", "1002")?.Attribute("FileName"))?.Substring(0, 26));
				Assert.StartsWith("LOT_Overview_PhotoCapture_", LastToast);
				Assert.EndsWith(".jpg uploaded to Exterior Rear", LastToast);
				Tap(Resource.Id.imgInterior);
				Back();
				// Reopening the screen loads the uploaded photos from the server.
				Tap(Resource.Id.btnCRPhotos);
				// Only the rear and interior slots, the two that were tapped, now have a bitmap.
				Assert.Equal(new[] { false, true, false, false, true, false }, Slots.Select(id => View<ImageView>(id).ImageBitmap != null));
				Assert.Empty(Host.Errors);
			}
		}

		// The upload refused (1) or no server.
		[Theory]
		[InlineData(1, "Attachment type is not valid")]
		[InlineData(-1, CommFailed)]
		public void VehiclePhotoUploadReplies(int code, string toast)
		{
			using (var app = new AppFixture())
			{
				AssetAction(app, "manager", "1002", 900044, tablet: true);
				Tap(Resource.Id.btnCRPhotos);
				// Removes attachment type 1001, so the front slot's upload is refused.
				if (code == 1) lock (app.Server.Store) app.Server.Store.Find("AttachmentTypes", "ArchiveTypeID", "1001").Remove();
				else Assignment.Unreachable();
				Tap(Resource.Id.imgExteriorFront);
				Assert.Equal(toast, LastToast);
				// The photo screen stays only when the upload was refused. A transport fault
				// closes it.
				Assert.Equal(code == 1, Host.Top is ActivityAssignmentPhotos);
			}
		}

		// Personal property

		static Activity RowButton(int list, int position, int button) => Tap(Host.Run(() => View<ListView>(list).GetRowView(position).FindViewById(button)));

		/// <summary>
		/// Reads each row's item name, so rows compare as plain strings.
		/// </summary>
		static string[] Rows(int list) => Host.Run(() => { var l = View<ListView>(list); return Enumerable.Range(0, l.Count).Select(i => l.GetRowView(i).FindViewById<TextView>(Resource.Id.txtPickListItemName).Text).ToArray(); });

		// Types into the newest dialog's text field and taps its positive button.
		static Activity Answer(string text)
		{
			// The dialog's content view is its only text field.
			Host.Run(() => ((EditText)LastDialog.ContentView).Text = text);
			return Tap(DialogButtonType.Positive);
		}

		[Fact]
		public void PersonalPropertyReport()
		{
			using (var app = new AppFixture())
			{
				Assert.IsType<ActivityPersonalPropertyReport>(AssetAction(app, "agent", "1006", 900057));
				// Pick-list items in the order shown, which is alphabetical.
				Assert.Equal(new[] { "Child Car Seat", "Clothing", "Papers / Documents", "Sunglasses", "Tools" }, Rows(Resource.Id.listViewPPPickItem));
				RowButton(Resource.Id.listViewPPPickItem, 1, Resource.Id.btnAddPickListItemToSelected);
				Assert.Equal("Added Successfully.", LastToast);
				// The same item cannot be added to the selection twice.
				RowButton(Resource.Id.listViewPPPickItem, 1, Resource.Id.btnAddPickListItemToSelected);
				Assert.Equal("Item Already Added.", LastToast);
				Tap(Resource.Id.btnAddPersonalPropertyItem);
				Assert.Equal("A custom item name must be entered to add personal property item.", LastToast);
				Type(Resource.Id.txtCustomPersonalPropertyItemName, "Golf Clubs");
				Host.Run(() => View<CheckBox>(Resource.Id.ppAddItemToPropertyPickList).Checked = true);
				Tap(Resource.Id.btnAddPersonalPropertyItem);
				// With the check box set, the custom item joins both the pick list and the
				// selection. With it cleared, only the selection gets it, as Umbrella shows.
				Assert.Equal("'Golf Clubs' added to the pick list", LastToast);
				Type(Resource.Id.txtCustomPersonalPropertyItemName, "Umbrella");
				Host.Run(() => View<CheckBox>(Resource.Id.ppAddItemToPropertyPickList).Checked = false);
				Tap(Resource.Id.btnAddPersonalPropertyItem);
				Assert.Equal(new[] { "Clothing", "Golf Clubs", "Umbrella" }, Rows(Resource.Id.listViewPPSelectedItem));
				// Sets Clothing's quantity to 3 in its row. It is saved as "Clothing 3".
				Host.Run(() => View<ListView>(Resource.Id.listViewPPSelectedItem).GetRowView(0).FindViewById<EditText>(Resource.Id.inputSelectionRowQuantity).Text = "3");
				// Removes Umbrella, row 2 of the selection.
				RowButton(Resource.Id.listViewPPSelectedItem, 2, Resource.Id.btnRemoveSelectedItemFromList);
				Assert.Equal("Removed Succesfully.", LastToast);
				// After Golf Clubs was added, row 5 of the pick list is Tools. It is renamed
				// below.
				RowButton(Resource.Id.listViewPPPickItem, 5, Resource.Id.btnEditPickListItem);
				Answer("");
				Assert.Equal("Please enter a property item name to edit the item.", LastToast);
				RowButton(Resource.Id.listViewPPPickItem, 5, Resource.Id.btnEditPickListItem);
				Answer("Hand Tools");
				Assert.Equal("Pick list item renamed to 'Hand Tools'", LastToast);
				Tap(Resource.Id.ppAddPersonalPropertyItem);
				// A name of only a space is treated as empty.
				Answer(" ");
				Assert.Equal("A property item name must be entered to create new personal property item.", LastToast);
				Tap(Resource.Id.ppAddPersonalPropertyItem);
				Answer("Jacket");
				// The pick list is sorted again: Hand Tools replaces Tools, and Golf Clubs and
				// Jacket take their places.
				Assert.Equal(new[] { "Child Car Seat", "Clothing", "Golf Clubs", "Hand Tools", "Jacket", "Papers / Documents", "Sunglasses" }, Rows(Resource.Id.listViewPPPickItem));
				Type(Resource.Id.txtPPStorageDate, "");
				Tap(Resource.Id.ppSubmitButton);
				// Neutral on the submit dialog saves without completing. Positive completes the
				// report.
				Tap(DialogButtonType.Neutral);
				Assert.Equal("Storage date is a required field", LastToast);
				Tap(Resource.Id.txtPPStorageDate);
				// Tapping the date field opens a picker. Its positive button puts a date back into
				// the field.
				Tap(DialogButtonType.Positive);
				Pick(Resource.Id.ppPropertyStatussSlection, 1);
				Tap(Resource.Id.ppSubmitButton);
				Tap(DialogButtonType.Neutral);
				Assert.Equal("Storage location is required", LastToast);
				Pick(Resource.Id.ppStorageLocationSelection, 2);
				Type(Resource.Id.txtPPNumberOfContainers, "2");
				Type(Resource.Id.txtPPNote, "Two boxes");
				Tap(Resource.Id.ppSubmitButton);
				Assert.IsType<ActivityAssignmentDetail>(Tap(DialogButtonType.Neutral));
				Assert.Equal("Personal Property Report Saved", LastToast);
				var pp = Row(app, "PersonalPropertyReports", "AssignmentID", "a1006000-0000-4000-8000-000000001006");
				// Status and location follow the picks, and the item elements hold the selection.
				// Golf Clubs has the default quantity of 1.
				Assert.Equal("2|2|2|Two boxes|Clothing 3, Golf Clubs 1", string.Join("|", new[] { "PPStatusID", "LocationID", "PPContainers", "PPNote" }.Select(c => (string)pp.Attribute(c)))
					+ "|" + string.Join(", ", pp.Elements().Select(i => (string)i.Attribute("PersonalPropertyTypeName") + " " + (string)i.Attribute("Quantity"))));
				Action(900057);
				// The reopened report loads the saved selection and note.
				Assert.Equal(new[] { "Clothing", "Golf Clubs" }, Rows(Resource.Id.listViewPPSelectedItem));
				Assert.Equal("Two boxes", View<EditText>(Resource.Id.txtPPNote).Text);
				Tap(Resource.Id.ppSubmitButton);
				Tap(DialogButtonType.Positive);
				Assert.Equal("Personal Property Report Completed", LastToast);
				Action(900057);
				// A completed report does not open again, and the detail stays on top.
				Assert.Equal("PP is in Complete Status and Cannot be Modified from Repo Ninja", LastToast);
				Assert.IsType<ActivityAssignmentDetail>(Host.Top);
				Search("1001");
				Action(900057);
				// Assignment 1001 is not in recovered status.
				Assert.Equal("Assignment must be in recovered status to create a personal property report.", LastToast);
				Assert.Empty(Host.Errors);
			}
		}

		// Each report screen opened for a motorcycle, with its asset gone from the server, the session ended or no server: it closes.
		[Theory]
		[InlineData(900044, true, "1007", "Condition reports for assets of this type are not supported on Repo Ninja at this time")]
		[InlineData(900044, false, "1007", "Condition reports for assets of this type are not supported on Repo Ninja at this time")]
		[InlineData(900044, true, "asset", "Asset not found|" + CommFailed)]
		[InlineData(900044, false, "asset", "Asset not found")]
		[InlineData(900044, true, "session", null)]
		[InlineData(900044, false, "session", null)]
		[InlineData(900044, true, "transport", CommFailed)]
		[InlineData(900044, false, "transport", CommFailed)]
		[InlineData(900043, false, "transport", CommFailed)]
		[InlineData(900056, false, "transport", CommFailed)]
		[InlineData(900057, false, "transport", CommFailed)]
		public void ReportScreenOpenFails(int action, bool tablet, string fault, string toast)
		{
			using (var app = new AppFixture())
			{
				// Fault "1007" uses assignment 1007. Otherwise the action picks the assignment the
				// other tests use for that screen: 1001 for recovery, 1003 for surrender, 1006 for
				// personal property, and 1002 for condition reports. Menu item 900013 is opened
				// first so the detail is loaded before the fault.
				AssetAction(app, "manager", fault == "1007" ? "1007" : action == 900043 ? "1001" : action == 900056 ? "1003" : action == 900057 ? "1006" : "1002", 900013, tablet);
				// Counts the screens before the action, so the check below shows that the report
				// screen did not stay.
				int screens = Host.Activities.Length;
				// Only the condition report cases use this fault, and they run on 1002, whose
				// asset is as1002.
				if (fault == "asset") lock (app.Server.Store) app.Server.Store.Find("Assets", "AssetID", "as1002").Remove();
				if (fault == "session") Assignment.EndSessions(app);
				if (fault == "transport") Assignment.Unreachable();
				Action(action);
				if (toast == null) Assert.False(Host.Running);
				else Assert.Contains(Toasts, t => toast.Split('|').Contains(t));
				Assert.True(Host.Activities.Length <= screens);
			}
		}

		// Send to inventory

		[Fact]
		public void SendToInventory()
		{
			using (var app = new AppFixture())
			{
				AssetAction(app, "manager", "1001", 900062);
				// Assignment 1001 is not in recovered status, so nothing is sent.
				Assert.Equal("Assignment must be in recovered status to send asset to inventory", LastToast);
				Search("1006");
				Action(900062);
				Assert.Equal("Asset already in inventory", LastToast);
				Search("1010");
				// Copies the rows to a list first, so removing them does not disturb the
				// enumeration.
				lock (app.Server.Store) foreach (var lot in app.Server.Store.Rows("LotLocations").ToList()) lot.Remove();
				Action(900062);
				Assert.Equal("No lot is set up at the assignment's location", LastToast);
				// Adds lot location 9 for company 10 and location 1. The asset's LotLocationID is
				// then expected to be 9.
				lock (app.Server.Store) app.Server.Store.Table("LotLocations").Add(new XElement("LotLocation", new XAttribute("CompanyLotLocationID", 9), new XAttribute("CompanyID", 10), new XAttribute("CompanyLocationID", 1)));
				Action(900062);
				Assert.Equal("Lot status changed to New Inventory", LastToast);
				// Sending to inventory sets the asset's disposition status to 1 and its lot
				// location to the new lot.
				Assert.Equal("1|9", (string)Row(app, "Assets", "AssetID", "as1010").Attribute("LotDispositionStatus") + "|" + (string)Row(app, "Assets", "AssetID", "as1010").Attribute("LotLocationID"));
				Assert.Empty(Host.Errors);
			}
		}

		// The session ended (3) or no server (the toast is the error's own message).
		[Theory]
		[InlineData(3)]
		[InlineData(-1)]
		public void SendToInventoryReplies(int code)
		{
			using (var app = new AppFixture())
			{
				// Opens the asset's information for assignment 1010 first, so the detail is loaded
				// before the fault.
				AssetAction(app, "manager", "1010", 900013);
				if (code == 3) Assignment.EndSessions(app);
				else Assignment.Unreachable();
				Action(900062);
				// An ended session stops the app. An unreachable server shows the general
				// exception message instead of CommFailed.
				if (code == 3) Assert.False(Host.Running);
				else Assert.Contains(Toasts, t => t.StartsWith("An exception occurred during the operation"));
			}
		}
	}
}
