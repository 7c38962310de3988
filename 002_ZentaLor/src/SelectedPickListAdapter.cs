/*
 * Shows the selected items saved in the SQLite table SelectedPropertyItem, each row with a name,
 * an editable quantity and a Remove button. A quantity edit writes the new text to the row with
 * the same ItemId when it differs from the stored value, and a Remove deletes that row. After
 * either change the whole table is read back and a new SelectedPickListAdapter replaces this one
 * on the ListView. Row positions travel in tags set on every bind, because the handlers are
 * attached only once per inflated row.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Content.Res;
using SQLite;

using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    class SelectedPickListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Backing array built from the table rows; positions index it in GetView and in both
        /// handlers.
        /// </summary>
        public PersonalPropertyItem[] personalPropertyItemResults;
        /// <summary>
        /// SQLite database file opened anew by each handler.
        /// </summary>
        string _pathToDb;

        /// <summary>
        /// The ListView that receives the rebuilt adapter after each change.
        /// </summary>
        ListView _listSelectedItem;
 

        public SelectedPickListAdapter(Activity context, PersonalPropertyItem[] personalPropertyItemResultSet, string _pathToDatabase, ListView _selectedItemList)
        {
            this.context = context;
            this.personalPropertyItemResults = personalPropertyItemResultSet;
            _pathToDb = _pathToDatabase;

            _listSelectedItem = _selectedItemList;

        }

        public override int Count
        {
            // LINQ Count() over the array; a null array throws.
            get { return personalPropertyItemResults.Count(); }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, not the item; GetItemAtPosition returns the item.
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
            if (view == null) // no view to re-use, create new
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.SelectionListRows, null) as LinearLayout;
                var holder = new ViewHolder();
                holder.inputSelectedItemQuantity = view.FindViewById<EditText>(Resource.Id.inputSelectionRowQuantity);
                holder.txtSeletedItemName = view.FindViewById<TextView>(Resource.Id.txtPickListItemName);
                holder.btnSelectedItemRemove = view.FindViewById<Button>(Resource.Id.btnRemoveSelectedItemFromList);

                // Runs on every text change, including the one GetView causes when it fills in the
                // quantity.
                holder.inputSelectedItemQuantity.AfterTextChanged += (sender, e) =>
                {
                    try
                    {

                    EditText _editedEdit = (EditText)sender;
                    


                    // An empty field is never saved.
                    if (!_editedEdit.Text.ToString().Equals(""))
                    {
                        // Position comes from the tag set on the latest bind, so a recycled row
                        // updates the item it now shows.
                        int _position = int.Parse(_editedEdit.GetTag(Resource.Id.inputSelectionRowQuantity).ToString());

                        PersonalPropertyItem _currentSelectedItem = personalPropertyItemResults[_position];

                        using (SQLiteConnection db = new SQLiteConnection(_pathToDb))
                        {

                            // Reads the stored row for this item; if none matches, result[0]
                            // throws and the catch shows the exception message.
                            var result = db.Query<SelectedPropertyItem>("SELECT * FROM SelectedPropertyItem WHERE ItemId= ?", _currentSelectedItem.ValidPersonalPropertyTypeID.ToString());

                            // Compared as text: stored 3 with text "3" does nothing, while text
                            // "4" writes the new value and rebuilds the list.
                            if (result[0].ItemQuantity.ToString() != _editedEdit.Text.ToString())
                            {
                                // Stores the trimmed text as the quantity for this ItemId.
                                db.Execute("UPDATE SelectedPropertyItem SET ItemQuantity = ? WHERE ItemId= ?", _editedEdit.Text.Trim(), _currentSelectedItem.ValidPersonalPropertyTypeID.ToString());


                                // Update UI
                                var resultSet = db.Query<SelectedPropertyItem>("SELECT * FROM SelectedPropertyItem");

                                // Sized to the row count and filled in query order, the same way
                                // as after an Add in the pick list.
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


                                // Replacing the adapter redraws the list from the table just read.
                                SelectedPickListAdapter updatedSelectedListAdapter = new SelectedPickListAdapter(context, selectedPersonalPropertyItemResults, _pathToDb, _listSelectedItem);
                                _listSelectedItem.Adapter = updatedSelectedListAdapter;
                                
                            }
                        }



                        
                    }
                    }

                    catch(Exception ex)
                    {
                        // Any parse or database error is shown as a toast.
                        Toast.MakeText(context, ex.Message, ToastLength.Short).Show();
                    }
                                        
                };
             
                holder.btnSelectedItemRemove.Click += (sender, e) =>
                {
                    try
                    {


                        Button _thisBtn = (Button)sender;
                        // Position from the tag set on the latest bind.
                        int _position = int.Parse(_thisBtn.GetTag(Resource.Id.btnRemoveSelectedItemFromList).ToString());

                        PersonalPropertyItem _selectedProperty = personalPropertyItemResults[_position];

                        using (SQLiteConnection db = new SQLiteConnection(_pathToDb))
                        {
                            // Execute returns the number of rows deleted.
                            var result = db.Execute("DELETE FROM SelectedPropertyItem WHERE ItemId= ?", _selectedProperty.ValidPersonalPropertyTypeID);

                            // The list is rebuilt only when at least one row was deleted.
                            if (result >= 1)
                            {

                                var resultSet = db.Query<SelectedPropertyItem>("SELECT * FROM SelectedPropertyItem");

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


                                SelectedPickListAdapter updatedSelectedListAdapter = new SelectedPickListAdapter(context, selectedPersonalPropertyItemResults, _pathToDb, _listSelectedItem);
                                _listSelectedItem.Adapter = updatedSelectedListAdapter;
                                


                            }

                            Toast.MakeText(context, "Removed Succesfully.", ToastLength.Short).Show();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Database or parse errors end here as a toast.
                        Toast.MakeText(context, ex.Message, ToastLength.Short).Show();
                    }

                };


                // Stored under the row layout's resource ID as the key, matching the lookup below.
                view.SetTag(Resource.Layout.SelectionListRows, holder);
            }

            var holder2 = (ViewHolder)view.GetTag(Resource.Layout.SelectionListRows);
            holder2.btnSelectedItemRemove.SetTag(Resource.Id.btnRemoveSelectedItemFromList, position);
            // Both tags are refreshed on every bind so the handlers act on the row's current item.
            holder2.inputSelectedItemQuantity.SetTag(Resource.Id.inputSelectionRowQuantity, position);

            
            


            holder2.txtSeletedItemName.Text = item.PersonalPropertyTypeName;
            // Setting Text runs AfterTextChanged. Any value that matches the
            // database does nothing.
            holder2.inputSelectedItemQuantity.Text = item.QuantityDefault.ToString();
            return view;
        }

        void btnRemoveFromList_Click(object sender, EventArgs e)
        {
            Toast.MakeText(this.context, "Clicked on Remove", ToastLength.Short).Show();
        }

      
        /// <summary>
        /// Returns the item, unlike GetItem, which returns the position.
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
        /// Overwrites one slot in place; the array does not grow, so the position must be less than
        /// its length.
        /// </summary>
        public void addDataToAdapter(PersonalPropertyItem itemToAdd, int positionToAdd)
        {
            personalPropertyItemResults[positionToAdd] = itemToAdd;
        }


        /// <summary>
        /// Caches the row's widgets; it derives from Java.Lang.Object so it can be stored with
        /// SetTag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public EditText inputSelectedItemQuantity { get; set; }
            public TextView txtSeletedItemName { get; set; }
            public Button btnSelectedItemRemove { get; set; }
        }
    }
}
