/*
 * Shows a busy dialog on the first resume, then, once four load flags are all set, changes its
 * message and starts an asynchronous web service request for an existing condition report.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Renderscripts;
using Android.Support.V4.App;
using Android.Text;
using Android.Views;
using Android.Widget;

using ZXing;

namespace ZentaLor {
  /// <summary>Display a car, truck, or pickup condition report (CR).</summary>
  internal partial class ActivityConditionReportFull : ActivityZentaLor {

    protected override void OnResume () {
      base.OnResume ();
      // Clearing the flag limits the loading dialog to the first resume, so later resumes skip it.
      if (boolisFirstLoad) {
        boolisFirstLoad = false;
        isBusy.SetMessage ("Loading..");
        isBusy.Show ();
      }
    }

    private bool isFormLoaded () {
      // Returns false until all four flags are true; each true result dismisses, re-shows and
      // requests again.
      if (boolStatesLoaded && boolLotInfoLoaded && boolOdometerInformationLoaded && boolBodyStyleLoaded) {
        isBusy.Dismiss ();
        isBusy.SetMessage ("Checking for existing condition report");
        isBusy.Show ();
        ZentaLorWebService.GetConditionReportCarTruckNewAsync (SharedLibrary.strUserToken, strAssetID, strAssignmentID);
        return true;
      } else { return false; }
    }

  }
}
