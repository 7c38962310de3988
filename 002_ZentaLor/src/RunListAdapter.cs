/*
 * Shows RunListItem entries in a ListView. A row is inflated only when none can be reused, and a
 * ViewHolderRunListItem is initialized for it and stored in the Tag. Each call binds the current
 * item through the holder taken from the Tag.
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
    class RunListAdapter : BaseAdapter
    {
        Activity context;

        public RunListItem[] runListItems; 

        public RunListAdapter(Activity context, RunListItem[] runListItemResultSet)
        {
            this.context = context;
            this.runListItems = runListItemResultSet;
        }

        public override int Count
        {
            // LINQ Count() over the array; a null array throws.
            get { return runListItems.Count(); }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, not the item.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
                    var item = runListItems[position];

                    ViewHolderRunListItem vh;

                    View v = convertView;
                    // Only new rows are inflated and given a holder; reused rows already carry
                    // one.
                    if (v == null)
                    {
                        v = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.RunListLayoutRows, parent, false) as LinearLayout;

                        vh = new ViewHolderRunListItem();
                        vh.Initialize(v, context);
                        v.Tag = vh;
                    }

                    // Read from the Tag for both paths so Bind runs on this view's own holder.
                    vh = (ViewHolderRunListItem)v.Tag;
                    vh.Bind(item);

                    return v;

        }     

        public RunListItem GetItemAtPosition(int position)
        {
            return runListItems[position];
        }
        
    }
}
