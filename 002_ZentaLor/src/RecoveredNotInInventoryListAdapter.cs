/*
 * Shows an array of LotRecoveredNotInInventoryItem in a ListView. A row is inflated only when
 * there is no view to reuse, and a ViewHolderRecoveredNotInInventory is initialized for it and
 * stored in the view's Tag. Every GetView call, for both new and reused rows, binds the current
 * item through that holder.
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
    class RecoveredNotInInventoryListAdapter : BaseAdapter
    {
        Activity context;

        LotRecoveredNotInInventoryItem[] notInInventoryItems;

        public RecoveredNotInInventoryListAdapter(Activity context, LotRecoveredNotInInventoryItem[] notInInventoryResultSet)
        {
            this.context = context;
            this.notInInventoryItems = notInInventoryResultSet;
        }

        public override int Count
        {
            // LINQ Count() over the array; a null array throws.
            get { return notInInventoryItems.Count(); }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position rather than the item; GetItemAtPosition returns the item.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            var item = notInInventoryItems[position];
            ViewHolderRecoveredNotInInventory vh;

                    View v = convertView;
                    // Only a new row is inflated and given a holder; a reused row already carries
                    // one in its Tag.
                    if (v == null)
                    {
                        v = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.recoveredItemNotInInventoryRows, parent, false) as LinearLayout;

                        vh = new ViewHolderRecoveredNotInInventory();
                        vh.Initialize(v, context);
                        v.Tag = vh;
                    }

                    // Read back for both paths, so Bind always runs on the holder that belongs to
                    // this view.
                    vh = (ViewHolderRecoveredNotInInventory)v.Tag;
                    vh.Bind(item);

                    return v;
        }

        public LotRecoveredNotInInventoryItem GetItemAtPosition(int position)
        {
            return notInInventoryItems[position];
        }
        
    }
}
