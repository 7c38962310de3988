/*
 * Binds an array of CheckBoxItem records to rows built from checkboxlayout, reusing recycled rows
 * when the list offers them. Each row's checkbox gets the item's Name and a tick taken from
 * Checked. GetItem returns only the position, so GetItemAtPosition is the way to get the record.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	class CheckBoxListAdapter : BaseAdapter<CheckBoxItem>
	{
		Activity context;

		public CheckBoxItem[] checkboxItems;
		public CheckBoxListAdapter(Activity context, CheckBoxItem[] pcheckboxItems) : base()
		{
			this.context = context;
			this.checkboxItems = pcheckboxItems;
		}

		//Count returns the number of elements in the set
		public override int Count
		{
			get { return checkboxItems.Count(); }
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
			var item = this.checkboxItems[position];

			View itemView = null;
			itemView = (convertView ?? context.LayoutInflater.Inflate(Resource.Layout.checkboxlayout, parent, false)) as LinearLayout;
			CheckBox cbItem = (CheckBox)itemView.FindViewById(Resource.Id.cb_check);
			cbItem.Text = item.Name;
			// Only the value 1 ticks the box, and 0 or any other number leaves it unticked; the
			// else branch also clears a tick left on a recycled row.
			if (item.Checked == 1)
			{
				cbItem.Checked = true;
			}
			else
			{
				cbItem.Checked = false;
			}
			return itemView;
		}
        public CheckBoxItem GetItemAtPosition(int position)
        {
            return checkboxItems[position];
        }
	}
}
