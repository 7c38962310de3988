/*
 * Feeds a Gallery with photos held as byte arrays. Each GetView call decodes the item's
 * ArchiveData into a bitmap and shows it in an ImageView. That view is sized to the width and
 * height given at construction and is reused when recycled. GetItem and GetItemId return only the
 * position.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    /// <summary>
    /// Gallery adapter showing each archived photo at the given width and height.
    /// </summary>
    class ListAdapterImages : BaseAdapter
    {
        Activity context;
        ImageItem[] imageItems;
        int intWidth;
        int intHeight;

        public ListAdapterImages(Activity context, ImageItem[] pimageItems, int pintWidth, int pintHeight)
        {
            this.context = context;
            this.imageItems = pimageItems;
            this.intWidth = pintWidth;
            this.intHeight = pintHeight;
        }

        public override int Count
        {
            get { return imageItems.Count(); }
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
            // A recycled view already has its size and CenterCrop, so only new views are set up
            // here. The bitmap is still decoded again on every call, even for reused views.
            ImageView imageView = convertView as ImageView;
            if (imageView == null)
            {
                imageView = new ImageView(context);
                imageView.LayoutParameters = new Gallery.LayoutParams(intWidth, intHeight);
                imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
            }
            byte[] imageData = imageItems[position].ArchiveData;
            // DecodeByteArray returns null for bytes it cannot decode, which leaves the view
            // without an image.
            imageView.SetImageBitmap(BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length));
            return imageView;
        }
    }
}
