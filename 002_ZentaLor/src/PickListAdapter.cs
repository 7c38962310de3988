/*
 * Backs a ListView of pick-list items, where each row shows an item name with an Edit button and
 * an Add button. Edit opens a dialog prefilled with the name, and Submit sends the new name to the
 * web service asynchronously. When that call succeeds, the handler fetches the whole pick list
 * again and puts a new PickListAdapter on the pick ListView. Add copies the item into the local
 * SQLite table SelectedPropertyItem unless its ItemId is already there, then rebuilds the selected
 * list from every saved row. The dialog objects and currentlySelectedItem live in fields, shared
 * between the Edit click and the Submit and Cancel handlers.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using SQLite;
using System.IO;

using Android.Graphics;
using Android.Content.Res;

using ZentaLor.RepoMobileWS;
using Android.Net;



namespace ZentaLor
{
    class PickListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Web service client used for both the rename call and the reload call; the completion
        /// handlers below are attached to its events.
        /// </summary>
        Service1 ZentaLorWebService = new Service1();
        /// <summary>
        /// Shown while the list reloads after a rename, and dismissed at the start of both
        /// completion handlers.
        /// </summary>
        protected ProgressDialog isBusy;
        /// <summary>
        /// Backing array that Count, GetView and GetItemAtPosition index by row position.
        /// </summary>
        public PersonalPropertyItem[] personalPropertyItemResults;
        /// <summary>
        /// The item whose Edit button opened the dialog; submitEditItem_Click reads its
        /// ValidPersonalPropertyTypeID to target the rename.
        /// </summary>
        public PersonalPropertyItem currentlySelectedItem;
        /// <summary>
        /// The builder, the dialog and its text box are kept in fields so the Submit and Cancel
        /// handlers can read the input and dismiss the dialog.
        /// </summary>
        AlertDialog.Builder dialogBuilder;
        AlertDialog alertDialog;
        EditText inputEditItem;
        /// <summary>
        /// Refreshed on every internetEnabled call.
        /// </summary>
        ConnectivityManager cm;

        /// <summary>
        /// SQLite database file holding the SelectedPropertyItem table; also passed on to each
        /// SelectedPickListAdapter this class creates.
        /// </summary>
        string _pathToDatabase;

        /// <summary>
        /// Receives a new SelectedPickListAdapter after each successful Add.
        /// </summary>
        ListView _listSelectedItem;
        /// <summary>
        /// Receives a new PickListAdapter after a rename and reload; both ListViews are passed on
        /// to that adapter so it can do the same.
        /// </summary>
        ListView _pickList;

        public PickListAdapter(Activity context, PersonalPropertyItem[] personalPropertyItemResultSet, ListView _selectedItemList, ListView _rightPickList, string _pathToDb)
        {
            this.context = context;
            this.personalPropertyItemResults = personalPropertyItemResultSet;
            isBusy = new ProgressDialog(context);
            _pathToDatabase = _pathToDb;
            _listSelectedItem = _selectedItemList;
            _pickList = _rightPickList;
            
        }

        public override int Count
        {
            // Uses LINQ Count() on the array, so a null array throws here.
            get { return personalPropertyItemResults.Count(); }
        }

        /// <summary>
        /// Returns the position boxed as a Java object, not the item; callers wanting the data use
        /// GetItemAtPosition.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = personalPropertyItemResults[position];
            View view = convertView;
            // Click handlers are attached only when a row is inflated; a recycled row keeps its
            // handlers and learns its current position from the tags set below.
            if (view == null) // no view to re-use, create new
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.PickListLayoutRows, null) as LinearLayout;
                var holder = new ViewHolder();
                holder.txtPropertyItemName = view.FindViewById<TextView>(Resource.Id.txtPickListItemName);
                holder.btnEditPropertyItem = view.FindViewById<Button>(Resource.Id.btnEditPickListItem);
                holder.btnAddToSelectedList = view.FindViewById<Button>(Resource.Id.btnAddPickListItemToSelected);

                holder.btnEditPropertyItem.Click += (sender, e) =>
                {
                    Button _thisBtn = (Button)sender;
                    // The tag holds the position set on the latest bind, so a recycled row edits
                    // the item it is showing now, not the one it was created for.
                    int _position = int.Parse(_thisBtn.GetTag(Resource.Id.btnEditPickListItem).ToString());

                    // Saved in a field because the Submit handler runs later and has no access to
                    // this position.
                    currentlySelectedItem = personalPropertyItemResults[_position];

                    dialogBuilder = new AlertDialog.Builder(context);

                    dialogBuilder.SetTitle("Edit Property Item");

                    inputEditItem = new EditText(context);
                    inputEditItem.Id = 0;

                    inputEditItem.Text = currentlySelectedItem.PersonalPropertyTypeName;
                    dialogBuilder.SetView(inputEditItem);

                    // Submit and Cancel both close and dispose the dialog and its builder.
                    dialogBuilder.SetPositiveButton("Submit", submitEditItem_Click);
                    dialogBuilder.SetNegativeButton("Cancel", cancelEditItem_Click);

                    alertDialog = dialogBuilder.Create();
                    alertDialog.Show();
                   

                };

                holder.btnAddToSelectedList.Click += (sender, e) =>
                {
                    Button _thisBtn = (Button)sender;
                    int _position = int.Parse(_thisBtn.GetTag(Resource.Id.btnAddPickListItemToSelected).ToString());

                    PersonalPropertyItem _currentSelectedItem = personalPropertyItemResults[_position];

                    SelectedPropertyItem _selectedPropertyItem = new SelectedPropertyItem();
                    // The selected row takes the item's ID, name and default quantity; the
                    // quantity can later be changed in the selected list.
                    _selectedPropertyItem.ItemId = _currentSelectedItem.ValidPersonalPropertyTypeID;
                    _selectedPropertyItem.ItemName = _currentSelectedItem.PersonalPropertyTypeName;
                    _selectedPropertyItem.ItemQuantity = _currentSelectedItem.QuantityDefault;

                    try
                    {
                        using (SQLiteConnection db = new SQLiteConnection(_pathToDatabase))
                        {
                            // Looks for an existing row with the same ItemId; the ID is passed as
                            // a string parameter.
                            var result = db.Query<SelectedPropertyItem>("SELECT * FROM SelectedPropertyItem WHERE ItemId= ?", _currentSelectedItem.ValidPersonalPropertyTypeID.ToString());

                            // Each ItemId is stored at most once: a second Add of the same item
                            // only shows "Item Already Added."
                            if (result.Count < 1)
                            {
                                db.Insert(_selectedPropertyItem);

                                // Reads the whole table back, so the selected list shows every
                                // saved item and not only the one just added.
                                var resultSet = db.Query<SelectedPropertyItem>("SELECT * FROM SelectedPropertyItem");

                                // Sized to the row count and filled in query order by j; for
                                // example, 3 rows fill slots 0, 1 and 2.
                                PersonalPropertyItem[] selectedPersonalPropertyItemResults = new PersonalPropertyItem[resultSet.Count];

                                int j = 0;
                                foreach (SelectedPropertyItem savedItem in resultSet)
                                {
                                    PersonalPropertyItem PropertyItemObject = new PersonalPropertyItem();
                                    PropertyItemObject.PersonalPropertyTypeName = savedItem.ItemName;
                                    PropertyItemObject.ValidPersonalPropertyTypeID = savedItem.ItemId;
                                    PropertyItemObject.QuantityDefault = savedItem.ItemQuantity;

                                    selectedPersonalPropertyItemResults[j] = PropertyItemObject;

                                    j = j + 1;

                                }


                                // A new adapter is built and assigned instead of changing the
                                // current one.
                                SelectedPickListAdapter updatedSelectedListAdapter = new SelectedPickListAdapter(context, selectedPersonalPropertyItemResults, _pathToDatabase,_listSelectedItem);
                                _listSelectedItem.Adapter = updatedSelectedListAdapter;
                                Toast.MakeText(context, "Added Successfully.", ToastLength.Short).Show();
                            }
                            else
                            {
                                Toast.MakeText(context, "Item Already Added.", ToastLength.Short).Show();
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any SQLite failure during the check, insert or reread only produces a
                        // toast with the exception message.
                        Toast.MakeText(context, ex.Message, ToastLength.Short).Show();

                    }

                };
               

                // The holder is stored under the row layout's resource ID as the key, and read
                // back with the same key below.
                view.SetTag(Resource.Layout.PickListLayoutRows, holder);
            }

            var holder2 = (ViewHolder)view.GetTag(Resource.Layout.PickListLayoutRows);
            // Positions are refreshed on every bind, for new and recycled rows alike, so the click
            // handlers index the right item.
            holder2.btnEditPropertyItem.SetTag(Resource.Id.btnEditPickListItem, position);
            holder2.btnAddToSelectedList.SetTag(Resource.Id.btnAddPickListItemToSelected, position);

            holder2.txtPropertyItemName.Text = item.PersonalPropertyTypeName;
            return view;
        }


        /// <summary>
        /// A name that is empty after trimming is rejected with a toast and nothing is sent;
        /// otherwise the trimmed name goes to the service with the current user token.
        /// </summary>
        void submitEditItem_Click(object senders, DialogClickEventArgs e)
        {
            if (inputEditItem.Text.Trim().Length < 1)
            {
                Toast.MakeText(this.context, "Please enter a property item name to edit the item.", ToastLength.Long).Show();
            }
            else
            {
                // The result arrives later in
                // Update_CompanyPersonalPropertyPickListItem_Completed.
                ZentaLorWebService.Update_CompanyPersonalPropertyPickListItemAsync(SharedLibrary.strUserToken, inputEditItem.Text.Trim().ToString(), currentlySelectedItem.ValidPersonalPropertyTypeID);
                ZentaLorWebService.Update_CompanyPersonalPropertyPickListItemCompleted += Update_CompanyPersonalPropertyPickListItem_Completed;

            }
            // Runs in both branches, so the dialog closes even when the name was rejected.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();

        }


        /// <summary>
        /// Status 0 shows the server message, shows the progress dialog and requests the full list
        /// again; status 1 shows the message; any other code does nothing. An exception while
        /// reading the result leads to a message chosen by internetEnabled.
        /// </summary>
        void Update_CompanyPersonalPropertyPickListItem_Completed(object sender, Update_CompanyPersonalPropertyPickListItemCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(this.context, e.Result.StatusMessage, ToastLength.Long).Show();

                        if (isBusy != null)
                        {
                            isBusy.SetMessage("Reloading property item list...");
                            isBusy.Show();
                        }

                        // The reloaded list is handled by
                        // Get_CompanyPersonalPropertyPickListAfterRename_Completed.
                        ZentaLorWebService.Get_CompanyPersonalPropertyPickListAsync(SharedLibrary.strUserToken);
                        ZentaLorWebService.Get_CompanyPersonalPropertyPickListCompleted += Get_CompanyPersonalPropertyPickListAfterRename_Completed;


                        break;
                    case 1:
                        Toast.MakeText(this.context, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;

                }
            }

            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(this.context, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }

                else
                {
                    Toast.MakeText(this.context, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
        }



        /// <summary>
        /// Status 0 replaces the pick ListView's adapter with a new one built from the returned
        /// list, reusing the same selected list, pick list and database path; status 1 shows the
        /// server message.
        /// </summary>
        void Get_CompanyPersonalPropertyPickListAfterRename_Completed(object sender, Get_CompanyPersonalPropertyPickListCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        PickListAdapter adapter = new PickListAdapter(context, e.Result.PersonalPropertyPickList, _listSelectedItem, _pickList, _pathToDatabase);
                        _pickList.Adapter = adapter;
                        break;
                    case 1:
                        Toast.MakeText(this.context, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                }
            }


            catch (Exception)
            {

                // The message depends on connectivity: with a network it reports a server failure,
                // and without one it asks the user to connect.
                if (internetEnabled())
                {
                    Toast.MakeText(this.context, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }

                else
                {
                    Toast.MakeText(this.context, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
        }




        void cancelEditItem_Click(object senders, DialogClickEventArgs e)
        {

            // Only closes and releases the dialog; no data changes.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();

        }

        void btnAddPickListItemToSelected_Click(object sender, EventArgs e)
        {
            Toast.MakeText(this.context, "Clicked on Add", ToastLength.Short).Show();
        }

        void btnEditPickListItem_Click(object sender, EventArgs e)
        {
            Toast.MakeText(this.context, "Clicked on Edit", ToastLength.Short).Show();
        }


        /// <summary>
        /// Returns the actual item, unlike GetItem, which returns the position.
        /// </summary>
        public PersonalPropertyItem GetItemAtPosition(int position)
        {
            return personalPropertyItemResults[position];
        }

        /// <summary>
        /// Replaces the backing array; Count and GetView use it on their next call.
        /// </summary>
        public void setDataToAdapter(PersonalPropertyItem[] dataSet)
        {
            personalPropertyItemResults = dataSet;

        }

        /// <summary>
        /// Overwrites one slot in place; the array does not grow, so positionToAdd must be less
        /// than its length.
        /// </summary>
        public void addDataToAdapter(PersonalPropertyItem itemToAdd, int positionToAdd)
        {
            personalPropertyItemResults[positionToAdd] = itemToAdd;
        }


        /// <summary>
        /// Returns true only when an active network exists and reports connected or connecting; no
        /// active network gives false.
        /// </summary>
        private bool internetEnabled()
        {

            Boolean _isOnline = false;

            cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);

            if (cm.ActiveNetworkInfo != null)
            {
                if (cm.ActiveNetworkInfo.IsConnectedOrConnecting)
                {
                    _isOnline = true;
                }

            }

            return _isOnline;



        }


        /// <summary>
        /// Caches the row's widgets; it derives from Java.Lang.Object so it can be stored with
        /// View.SetTag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView txtPropertyItemName { get; set; }
            public Button btnEditPropertyItem { get; set; }
            public Button btnAddToSelectedList { get; set; }
        }
    }
}
