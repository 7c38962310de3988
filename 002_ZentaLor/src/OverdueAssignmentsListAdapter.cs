/*
 * Turns overdue assignment notification records into list rows. For each position, GetView reuses
 * or inflates the OverdueAssignmentNotificationListItem layout and finds nine text views. It fills
 * each with a fixed caption plus the record's value, then sets one icon for every row. Count
 * reports the array length, and GetItemAtPosition returns the record behind a position.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;


namespace ZentaLor
{
    class OverdueAssignmentsListAdapter : BaseAdapter
    {
        Activity context;
        public OverdueAssignmentNotificationItem[] overdueAssignmentNotificationItems;

        public OverdueAssignmentsListAdapter(Activity context, OverdueAssignmentNotificationItem[] overdueAssignmentNotificationItemsResultSet)
        {
            this.context = context;
            overdueAssignmentNotificationItems = overdueAssignmentNotificationItemsResultSet;
        }
        public override int Count
        {
            get
            {
                return overdueAssignmentNotificationItems.Count();
            }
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
            OverdueAssignmentNotificationItem OANI = overdueAssignmentNotificationItems[position];
            // The as LinearLayout cast needs that root type; with any other root View is null and
            // the lookups throw.
            LinearLayout View = (convertView ??
                                 context.LayoutInflater.Inflate(Resource.Layout.OverdueAssignmentNotificationListItem, parent, false)) as LinearLayout;

            TextView AssignmentIdentity = View.FindViewById(Resource.Id.AssignmentIdentity) as TextView;
            TextView AssignmentTypeName = View.FindViewById(Resource.Id.AssignmentTypeName) as TextView;
            TextView Model = View.FindViewById(Resource.Id.Model) as TextView;
            TextView Make = View.FindViewById(Resource.Id.Make) as TextView;
            TextView LastUpdateDate = View.FindViewById(Resource.Id.LastUpdateDate) as TextView;
            TextView InsertDate = View.FindViewById(Resource.Id.InsertDate) as TextView;
            TextView LastName = View.FindViewById(Resource.Id.LastName) as TextView;
            TextView intDaysOverDue = View.FindViewById(Resource.Id.intDaysOverDue) as TextView;
            TextView CompanyName = View.FindViewById(Resource.Id.CompanyName) as TextView;

            ImageView imgViewAssignmentTypeIcon = View.FindViewById(Resource.Id.imgViewAssignmentTypeIcon) as ImageView;

            // Every caption is rewritten on each call, since recycled rows carry the last record's
            // text.
            AssignmentIdentity.Text = "Assign Num: " + OANI.AssignmentIdentity.ToString();
            AssignmentTypeName.Text = "Assign Type: " + OANI.AssignmentTypeName;
            // Only the last name is shown here, unlike the new-assignment rows, which add the
            // first name.
            LastName.Text = "Debtor: " + OANI.LastName;
            Make.Text = "Make: " + OANI.Make;
            Model.Text = "Model: " + OANI.Model;
            InsertDate.Text = "Open Date: " + OANI.InsertDate;
            LastUpdateDate.Text = "Update Date: " + OANI.LastUpdateDate;
            // The days value is concatenated through its string form, e.g. "Days Overdue: 12".
            intDaysOverDue.Text = "Days Overdue: " + OANI.intDaysOverDue;
            CompanyName.Text = "Client: " + OANI.CompanyName;

            // The icon is fixed, not chosen from the assignment type.
            imgViewAssignmentTypeIcon.SetImageResource(Resource.Drawable.mag_glass__p);

            return View;

        }
        public OverdueAssignmentNotificationItem GetItemAtPosition(int position)
        {
            return overdueAssignmentNotificationItems[position];
        }
    }
}
