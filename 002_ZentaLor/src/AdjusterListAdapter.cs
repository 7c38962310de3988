/*
 * Adapts an array of assignment adjuster items to a list, building each row's name, role and
 * company text and choosing a role icon. A convert view passed by Android is reused, but its child
 * views are looked up again on every GetView call. The name prefers "Last, First", then FullName,
 * then a placeholder; the role label comes from Primary and the icon from UserTypeID.
 */
using System;
using System.Linq;

using Android.App;
using Android.Widget;
using Android.Views;
using Android.OS;
using Android.Graphics.Drawables;

using ZentaLor.RepoMobileWS;


namespace ZentaLor
{
    class AdjusterListAdapter : BaseAdapter
    {
        Activity context;

        public AssignmentAdjusterItem[] assignmentAdjusterResultItems;

        public AdjusterListAdapter(Activity context, AssignmentAdjusterItem[] assignmentAdjusterResultSet)
            : base()
        {
            this.context = context;
            this.assignmentAdjusterResultItems = assignmentAdjusterResultSet;
        }

        public override int Count
        {
            // Reads the array length through LINQ; a null array throws.
            get { return assignmentAdjusterResultItems.Count(); }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position rather than the item; the adjuster object is read with
            // GetItemAtPosition.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            //grab our DTO for our position 

            AssignmentAdjusterItem assignmentAdjusterItem;

            assignmentAdjusterItem = assignmentAdjusterResultItems[position];

            //attempt to cast some objects
            var itemView = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.ListItemAdjusterList, parent, false) as RelativeLayout;

            //Grab our textboxes that we need
            var textAdjusterName = itemView.FindViewById(Resource.Id.textAdjusterName) as TextView;
            var textAdjusterRole= itemView.FindViewById(Resource.Id.textAdjusterRole) as TextView;
            var textAdjusterCompany = itemView.FindViewById(Resource.Id.textAdjusterCompany) as TextView;
            
            var imageViewTypeIcon = itemView.FindViewById(Resource.Id.imageViewadjusterRoleIcon) as ImageView;

            // If either name part is null or empty the row falls back to FullName, and a FullName
            // of only spaces counts as missing.
            if (string.IsNullOrEmpty(assignmentAdjusterItem.FirstName) == true || string.IsNullOrEmpty(assignmentAdjusterItem.LastName) == true)
            {
                // We may not have received a name so lets use the full name instead which is last name first 
                if(string.IsNullOrEmpty(assignmentAdjusterItem.FullName) == true)
                {
                    textAdjusterName.Text = "Not Provided(Name)";
                }
                else 
                {
                    //Check for whitespace values which means not provided
                    if(assignmentAdjusterItem.FullName.Trim().Length > 0)
                    {
                        textAdjusterName.Text = assignmentAdjusterItem.FullName;
                    }
                    else
                    {
                        textAdjusterName.Text = "Not Provided(Name)";
                    }
                }
            }
            else
            {
                //Check first for any white space values as we receive those sometimes
                if(assignmentAdjusterItem.FirstName.Trim().Length > 0 && assignmentAdjusterItem.LastName.Trim().Length > 0)
                {
                    textAdjusterName.Text = assignmentAdjusterItem.LastName + ", " + assignmentAdjusterItem.FirstName;
                }
                else
                {
                    //Might have only full name only
                    if(string.IsNullOrEmpty(assignmentAdjusterItem.FullName) == false && assignmentAdjusterItem.FullName.Trim().Length > 0)
                    {
                        textAdjusterName.Text = assignmentAdjusterItem.FullName;
                    }
                    else
                    {
                        textAdjusterName.Text = "Not Provided(Name)";
                    }
                }
            }

            textAdjusterRole.Text = assignmentAdjusterItem.UserTypeName;

            //if multiple adjusters present we override with the custom role defined within the assignment itself
            switch(assignmentAdjusterItem.Primary)
            {
                case 0: //Shared

                    textAdjusterRole.Text = "Shared Adjuster";

                    break;
                case 1: // Primary
                    
                    textAdjusterRole.Text = "Primary Adjuster";

                    break;
                case 2: // CSR

                    textAdjusterRole.Text = "CSR";

                    break;
                case 4: //CSR Master 
                   
                    textAdjusterRole.Text = "CSR";

                    break;
                default:

                    textAdjusterRole.Text = assignmentAdjusterItem.UserTypeName;

                    break;

            }

            // Null or empty company names show a placeholder, while a name of only spaces is shown
            // unchanged.
            if (string.IsNullOrEmpty(assignmentAdjusterItem.CompanyName) == true)
            {
                textAdjusterCompany.Text = "Not Provided(AdjusterRole)";
            }
            else
	        {
                textAdjusterCompany.Text = assignmentAdjusterItem.CompanyName;
	        }

            // The icon follows UserTypeID: 1, 18, 5 and 12 each have their own drawable, and every
            // other value uses the default icon.
            switch (assignmentAdjusterItem.UserTypeID)
            {
                case 1://Damage Adjuster

                    imageViewTypeIcon.SetImageResource(Resource.Drawable.UserTypeDamageAdjusterIcon);

                    break;
                case 18://Field Adjuster

                    imageViewTypeIcon.SetImageResource(Resource.Drawable.UserTypeFieldAdjusterIcon);

                    break;
                case 5://RSR

                    imageViewTypeIcon.SetImageResource(Resource.Drawable.UserTypeRSRIcon);

                    break;
                case 12://CSR

                    imageViewTypeIcon.SetImageResource(Resource.Drawable.UserTypeCSRIcon);

                    break;
                default:

                    imageViewTypeIcon.SetImageResource(Resource.Drawable.UserTypeAdjusterDefaultIcon);

                    break;
            }
            
            //return itemView
            return itemView;
        }

        public AssignmentAdjusterItem GetItemAtPosition(int position)
        {
            return assignmentAdjusterResultItems[position];
        }
    }
}
