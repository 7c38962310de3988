/*
 * Lets the user write a note, optionally mark it private, pick recipients from a checkbox list and
 * send it through the shared web service under the assignment ID passed in the intent. OnCreate
 * binds the views and subscribes the two completion handlers. OnResume asks for the user list
 * once, and GetBranchUserList_Completed turns it into the recipients array behind the list view.
 * Tapping a row flips that entry's Checked flag between 1 and 0. Submit copies the checked entries
 * into a request for AddUrgentNoteAsync, whose completion closes the screen on success. The voice
 * button launches a speech recognizer and copies the heard text into the note only after the user
 * confirms it.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;
using System;
using System.Collections.Generic;

namespace ZentaLor
{
    /// <summary>
    /// Listing keyboard and orientation changes here stops Android from recreating the activity on
    /// those changes, so OnCreate does not run again and the handlers are not subscribed twice.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, WindowSoftInputMode = SoftInput.StateHidden)]
    public class ActivityAddUrgentNote : ActivityZentaLor
    {
        /// <summary>
        /// When checked at submit time, the request's MakePrivate is set to 1; otherwise it keeps
        /// its default.
        /// </summary>
        CheckBox chkMakePrivate;

        EditText txtUrgentNote;
        TextView txtMenuTitle;

        /// <summary>
        /// Builder and dialog are kept as fields so the Yes and No handlers can dismiss and dispose
        /// them.
        /// </summary>
        private Android.App.AlertDialog.Builder DialogBuilder;
        private Android.App.AlertDialog alertDialog;

        ImageView btnVoiceRecognition;
        ImageView btnSubmit;
        /// <summary>
        /// Read from the "AssignmentID" extra and sent unchanged as the request's AssignmentID;
        /// GetStringExtra gives null when the extra is absent.
        /// </summary>
        private String strAssignmentID;

        ListView possibleUrgentNoteRecipientsListView;
        /// <summary>
        /// Null until the user list arrives. The adapter is built over this same array, so a list
        /// view position is also an index into it, which ItemClick relies on.
        /// </summary>
        CheckBoxItem[] possibleUrgentNoteRecipients;
        CheckBoxListAdapter possibleUrgentNoteRecipientsListAdapter;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.Layout_AddUrgentNote_Tablet);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.Layout_AddUrgentNote_Tablet);
            }

            // Set a custom view for the app title bar
            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Add Urgent Note";

            strAssignmentID = Intent.GetStringExtra("AssignmentID");

            chkMakePrivate = FindViewById<CheckBox>(Resource.Id.chkMakePrivate);
            possibleUrgentNoteRecipientsListView = FindViewById<ListView>(Resource.Id.UserListView);
            possibleUrgentNoteRecipientsListView.ItemClick += possibleUrgentNoteRecipientsListView_ItemClick;

            txtUrgentNote = FindViewById<EditText>(Resource.Id.txtUrgentNote);

            btnVoiceRecognition = FindViewById<ImageView>(Resource.Id.btnSendVoiceRecognition);
            btnVoiceRecognition.Click += btnVoiceRecognition_Click;

            btnSubmit = FindViewById<ImageView>(Resource.Id.btnSubmit);
            btnSubmit.Click += btnSubmit_Click;

            // Handlers are added on the shared web service object each time OnCreate runs, and
            // removed when the screen is destroyed.
            ZentaLorWebService.GetBranchUserListCompleted += new RepoMobileWS.GetBranchUserListCompletedEventHandler(GetBranchUserList_Completed);
            ZentaLorWebService.AddUrgentNoteCompleted += new RepoMobileWS.AddUrgentNoteCompletedEventHandler(AddUrgentNote_Completed);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // After the list is loaded, later resumes such as the return from the speech
            // recognizer skip the request. Refetching would rebuild the array and drop the user's
            // ticks.
            if (possibleUrgentNoteRecipients != null)
            {
                return;
            }
            // Non-Admin users send their location ID, while Admin users send GENERIC_ID_REQUEST in
            // its place; both use the same row-count and page constants.
            if (SharedLibrary.findAssignmentAccessLevel != RepoMobileWS.FindAssignmentAccessLevelEnum.Admin)  //All Users
            {
                ZentaLorWebService.GetBranchUserListAsync(SharedLibrary.strUserToken, SharedLibrary.intLocationID, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
            }
            else  //Own Assignment's Users
            {
                ZentaLorWebService.GetBranchUserListAsync(SharedLibrary.strUserToken, SharedLibrary.GENERIC_ID_REQUEST, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();            
        }

        /// <summary>
        /// Holds the recognized phrase between OnActivityResult and the Yes click that copies it
        /// into the note.
        /// </summary>
        private string speechText = "";
        private void btnVoiceRecognition_Click(object sender, EventArgs e)
        {
            // Check to see if a recognition activity is present
            PackageManager pm = PackageManager;
            // An empty list means nothing on the device handles the speech intent. The toast is
            // shown instead, because starting an intent with no handler throws
            // ActivityNotFoundException.
            var activities = pm.QueryIntentActivities(new Intent(Android.Speech.RecognizerIntent.ActionRecognizeSpeech), 0);
            if (activities.Count != 0)
            {
                Intent voiceIntent = new Intent(Android.Speech.RecognizerIntent.ActionRecognizeSpeech);

                voiceIntent.PutExtra(Android.Speech.RecognizerIntent.ExtraLanguageModel, Android.Speech.RecognizerIntent.LanguageModelFreeForm);
                voiceIntent.PutExtra(Android.Speech.RecognizerIntent.ExtraPrompt, "Record Urgent Note");

                // The request code lets OnActivityResult tell this result apart from others.
                StartActivityForResult(voiceIntent, (int)Collections.ActivityForResultRequestCode.VoiceRecognition);
            }
            else
            {
                //The recognizer is not present in this device
                Toast.MakeText(Application, "This device lacks voice recognition capabilities", ToastLength.Long).Show();
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Cancelled recognition, or any other request code, skips the dialog and goes straight
            // to the base call.
            if(requestCode == (int)Collections.ActivityForResultRequestCode.VoiceRecognition && resultCode == Result.Ok)
            {
                IList<String> matches = data.GetStringArrayListExtra(Android.Speech.RecognizerIntent.ExtraResults);
                // Only the first entry of the results list is used.
                speechText = matches[0];
                this.DialogBuilder = new Android.App.AlertDialog.Builder(this);
                this.DialogBuilder.SetMessage(speechText);
                this.DialogBuilder.SetTitle("Is this correct?");
                this.DialogBuilder.SetNegativeButton("No", TextToSpeechValidNO_Click);
                this.DialogBuilder.SetPositiveButton("Yes", TextToSpeechValidYES_Click);
                this.alertDialog = this.DialogBuilder.Create();
                this.alertDialog.Show();
            }

            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// No closes the dialog and leaves the note text as it was.
        /// </summary>
        void TextToSpeechValidNO_Click(object sender, DialogClickEventArgs e)
        {
            this.alertDialog.Dismiss();
            this.alertDialog.Dispose();
            this.DialogBuilder.Dispose();
        }

        void TextToSpeechValidYES_Click(object sender, DialogClickEventArgs e)
        {
            this.alertDialog.Dismiss();
            this.alertDialog.Dispose();
            this.DialogBuilder.Dispose();
            // Yes replaces the whole note text rather than appending to it.
            txtUrgentNote.Text = speechText;
        }


        private void GetBranchUserList_Completed(object sender, GetBranchUserListCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                // Reading e.Result rethrows any error from the async call, which sends it to the
                // catch. Status codes other than these three are ignored.
                switch (e.Result.StatusCode)
                {
                    case StatusCode.SUCCESS:
                        PopulatePossibleUsers(e.Result.Users);
                        break;

                    case StatusCode.CODE_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;

                    case StatusCode.INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                // The connectivity check only chooses the message; the activity finishes on both
                // paths.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();

                    Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

                Finish();
            }
        }

        /// <summary>
        /// Builds one unchecked entry per user, in server order, and swaps in a new adapter. For
        /// example, three users give entries at 0..2 matching rows 0..2. An empty result gives an
        /// empty list, so submit then asks for at least one user.
        /// </summary>
        private void PopulatePossibleUsers(UserInfo[] pPossibleUsers)
        {
            int intCount = 0;

            possibleUrgentNoteRecipients = new CheckBoxItem[pPossibleUsers.Length];

            foreach (UserInfo userInfo in pPossibleUsers)
            {
                CheckBoxItem user = new CheckBoxItem();
                user.Name = userInfo.UsersName;
                user.ID = userInfo.UsersID;

                possibleUrgentNoteRecipients[intCount] = user;
                intCount++;
            }

            possibleUrgentNoteRecipientsListAdapter = new CheckBoxListAdapter(this , possibleUrgentNoteRecipients);
            possibleUrgentNoteRecipientsListView.Adapter = possibleUrgentNoteRecipientsListAdapter;
        }

        void possibleUrgentNoteRecipientsListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Any value other than 1 counts as unchecked, so the first tap sets 1.
            // NotifyDataSetChanged makes the adapter redraw the row's checkbox.
            if (possibleUrgentNoteRecipients[e.Position].Checked == 1)
            {
                possibleUrgentNoteRecipients[e.Position].Checked = 0;
                possibleUrgentNoteRecipientsListAdapter.NotifyDataSetChanged();
            }
            else
            {
                possibleUrgentNoteRecipients[e.Position].Checked = 1;
                possibleUrgentNoteRecipientsListAdapter.NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Uses two passes, first counting and then filling, so the recipient array is sized
        /// exactly. For example, with rows 1 and 3 ticked out of 5, intCount is 2, and the array
        /// holds row 1 at index 0 and row 3 at index 1.
        /// </summary>
        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            int intCount = 0;
            int intArrayCount = 0;     

            UrgentNote_Request pUrgentNote = new UrgentNote_Request();
            UserInfo[] arrRecipientUsers;

            UrgentNoteItem urgentNote = new UrgentNoteItem();

            // Only an empty string is rejected; text made only of spaces passes this check.
            if (txtUrgentNote.Text.Length > 0)
            {
                urgentNote.Note = txtUrgentNote.Text;
            }
            else
            {
                Toast.MakeText(Application, "Note cannot be empty", ToastLength.Long).Show();
                return;
            }

            if(chkMakePrivate.Checked)
            {
                pUrgentNote.MakePrivate = 1;
            }

            // The empty fallback covers a submit before the user list has loaded, giving a count
            // of 0 and the "select a user" toast.
            foreach (CheckBoxItem selectedUser in possibleUrgentNoteRecipients ?? new CheckBoxItem[0])
            {
                if(selectedUser.Checked == 1)
                {
                    intCount++;
                }
            }

            arrRecipientUsers = new UserInfo[intCount];

            // A count above zero means the array was loaded, so this loop needs no null fallback.
            if (intCount > 0)
            {
                foreach (CheckBoxItem selectedUser in possibleUrgentNoteRecipients)
                {
                    if (selectedUser.Checked == 1)
                    {

                        UserInfo userInfo = null;

                        userInfo = new UserInfo();

                        userInfo.UsersID = selectedUser.ID;
                        userInfo.UsersName = selectedUser.Name;

                        arrRecipientUsers[intArrayCount] = userInfo;

                        intArrayCount++;
                    }
                }

                pUrgentNote.UrgentNoteUsers = arrRecipientUsers;
                pUrgentNote.UrgentNote = urgentNote;
                pUrgentNote.AssignmentID = strAssignmentID;

                ZentaLorWebService.AddUrgentNoteAsync(SharedLibrary.strUserToken, pUrgentNote);
             }
            else
            {
                Toast.MakeText(Application, "At least one user must be selected to send an urgent note", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// On success the server's message is shown and the screen closes. CODE_ERROR keeps the
        /// screen open with the note and ticks intact, so the user can resubmit. An exception shows
        /// a connectivity-based message and closes the screen.
        /// </summary>
        private void AddUrgentNote_Completed(object sender, AddUrgentNoteCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                switch (e.Result.StatusCode)
                {
                    case StatusCode.SUCCESS:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        Finish();
                        break;

                    case StatusCode.CODE_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;

                    case StatusCode.INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

                Finish();
            }
        }
    }
}
