/*
 * Drives the LPR submission screen through UI helpers against an in-process server, then checks
 * the screen's toasts and the rows the server stores. Fill types the form, Submit walks the
 * viewing question and the optional location prompt, and Submissions counts stored rows under the
 * same store lock the tests take for every store access. Each test builds its own AppFixture,
 * signs in as the agent and opens the screen from menu entry 900022.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Xunit;
using static ZentaLor.Tests.App.AppFixture;
using static ZentaLor.Tests.App.Assignment;
using static ZentaLor.Tests.App.RunListTests;

namespace ZentaLor.Tests.App
{
	[Collection("Host")]
	public class LPRCloudSubmissionTests
	{
		/// <summary>
		/// Submit compares the last dialog's message to this text to decide whether the extra
		/// location confirmation appeared.
		/// </summary>
		const string NoGps = "Either GPS is not currently available or you are not currently at the asset. This submission will be made without location information. Would you still like to submit this LPR?";

		/// <summary>
		/// The fields are filled in form order; state is a spinner position, not a state code
		/// (position 1 ends up stored as "13" and shown as IL in the first test).
		/// </summary>
		static void Fill(string make, string model, int state, string plate)
		{
			Type(Resource.Id.txtPlateMake, make);
			Type(Resource.Id.txtPlateModel, model);
			Pick(Resource.Id.spinnerPlateState, state);
			Type(Resource.Id.txtPlateNumber, plate);
		}

		// Submit, answer "Are you currently viewing the asset?", and say Yes to submitting without location when asked.
		static Activity Submit(bool viewing)
		{
			Tap(Resource.Id.btnSubmit);
			Assert.Equal("Are you currently viewing the asset?", LastDialog.Message);
			Tap(viewing ? DialogButtonType.Positive : DialogButtonType.Negative);
			// The location prompt appears only in some cases, so LastDialog is null-checked; when
			// no prompt is shown, the current top activity is returned instead of a tap result.
			return LastDialog?.Message == NoGps ? Tap(DialogButtonType.Positive) : Host.Top;
		}

		static int Submissions(AppFixture app) { lock (app.Server.Store) return app.Server.Store.Rows("LPRSubmissions").Count(); }

		[Fact]
		public void LPRSubmissionAtTheAssetSendsTheLocation()
		{
			using (var app = new AppFixture())
			{
				// Accuracy 10 with Yes to viewing gives no location prompt, and Latitude reaches
				// the server; with accuracy 500, as in the session test, the prompt does appear.
				DeviceSettings.SetLocation(39.7817, -89.6501, 10);
				app.Start("agent");
				Assert.IsType<ActivityLPRCloudSubmission>(Menu(900022));
				// Seven state rows, which Fill's positions index into.
				Assert.Equal(7, Rows(Resource.Id.spinnerPlateState));
				Fill("Ford", "F-150", 1, "abc-123");
				Assert.IsType<ActivityMainMenu>(Submit(true));
				// The plate is shown uppercased with the dash dropped (abc-123 becomes ABC123),
				// while XYZ 99 in the next test keeps its space.
				Assert.Equal("LPR submitted for plate ABC123 (IL)", LastToast);
				lock (app.Server.Store)
				{
					var lpr = app.Server.Store.Rows("LPRSubmissions").Single();
					Assert.Equal("13", (string)lpr.Attribute("PlateState"));
					Assert.Equal("39.7817", (string)lpr.Attribute("Latitude"));
				}
			}
		}

		[Fact]
		public void LPRSubmissionRequiredFields()
		{
			using (var app = new AppFixture())
			{
				app.Start("agent");
				Menu(900022);
				// "---" counts as no plate: the plate check fails although make, model and state
				// are set.
				Fill("Ford", "F-150", 2, "---");
				Assert.IsType<ActivityLPRCloudSubmission>(Submit(false));
				// Distinct folds repeated toasts, so this checks that the plate message is the
				// only kind shown.
				Assert.Equal(new[] { "License Plate# is a required field." }, Toasts.Distinct());

				Tap(Resource.Id.btnClear);
				Assert.Equal("", View<Android.Widget.TextView>(Resource.Id.txtPlateMake).Text);
				// After Clear, each submit reports the first empty field in form order: make,
				// model, state, then plate.
				Submit(false);
				Assert.Equal("Make is a required field.", LastToast);
				Type(Resource.Id.txtPlateMake, "Ford");
				Submit(false);
				Assert.Equal("Model is a required field.", LastToast);
				Type(Resource.Id.txtPlateModel, "F-150");
				Submit(false);
				Assert.Equal("Plate State is a required field.", LastToast);
				Pick(Resource.Id.spinnerPlateState, 2);
				Assert.IsType<ActivityLPRCloudSubmission>(Submit(false));
				Assert.Equal("License Plate# is a required field.", LastToast);
				Assert.Equal(0, Submissions(app));

				Type(Resource.Id.txtPlateNumber, "XYZ 99");
				Tap(Resource.Id.btnSubmit);
				// No to viewing brings the location prompt; No there keeps the screen and stores
				// nothing.
				Tap(DialogButtonType.Negative);
				Assert.Equal(NoGps, LastDialog.Message);
				Assert.IsType<ActivityLPRCloudSubmission>(Tap(DialogButtonType.Negative));
				Assert.Equal(0, Submissions(app));
				Assert.IsType<ActivityMainMenu>(Submit(false));
				Assert.Equal("LPR submitted for plate XYZ 99 (IN)", LastToast);
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void LPRSubmissionInvalidSessionOrNoServer(bool stopServer)
		{
			using (var app = new AppFixture())
			{
				DeviceSettings.SetLocation(39.7817, -89.6501, 500);
				app.Start("agent");
				Menu(900022);
				Fill("Ford", "F-150", 1, "ABC123");
				// Both branches make the submit fail: an unreachable server versus a server that
				// no longer knows the session.
				if (stopServer) app.Server.Stop();
				else lock (app.Server.Store) app.Server.Store.Sessions.Clear();
				Tap(Resource.Id.btnSubmit);
				Tap(DialogButtonType.Positive);
				Assert.Equal(NoGps, LastDialog.Message);
				var screen = Tap(DialogButtonType.Positive);
				// A lost session closes the app, while an unreachable server leaves it running and
				// returns to the main menu.
				Assert.Equal(stopServer, Host.Running);
				if (stopServer) Assert.IsType<ActivityMainMenu>(screen);
			}
		}
	}
}
