/*
 * Shows assignment representatives in a ListView, with a name line, a company line and an icon per
 * row. Reused rows are taken as they are and their widgets are looked up again on each call.
 * Display text falls back to fixed placeholders when a field is missing.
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

using ZentaLor.RepoMobileWS;


namespace ZentaLor
{
    class RepresentativeListAdapter : BaseAdapter
    {
        Activity context;
        public AssignmentRepresentativeItem[] assignmentRepresentativeResultItem;

        public RepresentativeListAdapter(Activity context, AssignmentRepresentativeItem[] assignmentRepresentativeResultSet)
        {
            this.context = context;
            this.assignmentRepresentativeResultItem = assignmentRepresentativeResultSet;
        }

        public override int Count
        {
            get { return assignmentRepresentativeResultItem.Count(); }
        }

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

            var item = assignmentRepresentativeResultItem[position];
            // The convertView is reused when supplied; otherwise a row is inflated into the parent
            // without attaching it.
            LinearLayout itemRow = (convertView ?? context.LayoutInflater.Inflate(Resource.Layout.RepresentativeLayoutRows, parent, false)) as LinearLayout;

            var txtName = itemRow.FindViewById<TextView>(Resource.Id.txtRepresentativeNameRow);
            var txtAdjustorRole = itemRow.FindViewById<TextView>(Resource.Id.txtAdjustorRoleRow);
            var iconImage = itemRow.FindViewById<ImageView>(Resource.Id.imgRepresentativeIconRow);


            // "Last, First" is used only when both parts are non-empty and non-blank; otherwise a
            // non-blank FullName is used, and failing that the placeholder. For example, FirstName
            // "Ann" and LastName "Lee" give "Lee, Ann"; a blank LastName with FullName "Ann Lee"
            // gives "Ann Lee".
            if (string.IsNullOrEmpty(item.FirstName) || string.IsNullOrEmpty(item.LastName))
            {
                if (string.IsNullOrEmpty(item.FullName))
                {
                    txtName.Text = "Not Provided(Name)";
                }
                else if (item.FullName.Trim().Length > 0)
                {
                    txtName.Text = item.FullName;
                }
                else
                {
                    txtName.Text = "Not Provided(Name)";
                }
            }
            else
            {
                // Both names are non-empty here but may still be whitespace, which this check
                // catches.
                if (item.FirstName.Trim().Length > 0 && item.LastName.Trim().Length > 0)
                {
                    txtName.Text = item.LastName + ", " + item.FirstName;
                }
                else if (!string.IsNullOrEmpty(item.FullName) && item.FullName.Trim().Length > 0)
                {
                     txtName.Text = item.FullName;
                }
                else
                {
                    txtName.Text = "Not Provided(Name)";
                }
            }

            // The branch below always replaces this value, so the second line ends up as
            // CompanyName or the placeholder.
            txtAdjustorRole.Text = item.UserTypeName;
            
            // Display Value for Empty Company Names
            if (string.IsNullOrEmpty(item.CompanyName))
            {
                txtAdjustorRole.Text = "Not Provided(AdjusterRole)";
            }
            else
            {
                txtAdjustorRole.Text = item.CompanyName;
            }

            // UserTypeID values 1, 18, 5 and 12 each get their own drawable; any other value gets
            // person2.
            switch (item.UserTypeID)
            {
                // InternalAdjustor Image
                case 1:
                    iconImage.SetImageResource(Resource.Drawable.person1);
                    break;
                // Client Supervisor Image
                case 18:
                    iconImage.SetImageResource(Resource.Drawable.person3);
                    break;
                // External Adjustor Image
                case 5:
                    iconImage.SetImageResource(Resource.Drawable.person4);
                    break;
                // Field Agent Image
                case 12:
                    iconImage.SetImageResource(Resource.Drawable.person5);
                    break;
                default:
                    iconImage.SetImageResource(Resource.Drawable.person2);
                    break;
            }

            return itemRow;
        }

        /// <summary>
        /// Returns the item itself, unlike GetItem, which returns the position.
        /// </summary>
        public AssignmentRepresentativeItem GetItemAtPosition(int position)
        {
            return assignmentRepresentativeResultItem[position];
        }
        
    }
}
