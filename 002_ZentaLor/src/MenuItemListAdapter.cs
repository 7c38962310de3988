/*
 * Shows menu items as a grid of square icons, one cell per array element. The first time a cell is
 * needed, GetView builds a bare ImageView sized from the screen width and column count given to
 * the constructor. After that it reuses recycled cells. Either way it picks the icon from the
 * item's MenuItemID. GetItemAtPosition returns the menu item behind a tapped cell, since GetItem
 * and GetItemId return only the position.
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
    public class MenuItemListAdapter : BaseAdapter
    {
        Activity context;

        MenuItem[] menuItems;
        int ScreenWidth = 0;
        int ScreenHeight = 0;
        /// <summary>
        /// Must be nonzero, because GetView divides by it when sizing a new cell and zero would
        /// throw DivideByZeroException.
        /// </summary>
        int NumberOfColumns = 0;
        public MenuItemListAdapter(Activity pContext, MenuItem[] pMenuItems, int pScreenWidth, int pScreenHeight, int pNumberOfColumns)
        {
            this.context = pContext;
            this.menuItems = pMenuItems;
            this.ScreenWidth = pScreenWidth;
            this.ScreenHeight = pScreenHeight;
            this.NumberOfColumns = pNumberOfColumns;
            
        }

        public override int Count
        {
            get
            {
                return menuItems.Count();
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
            

            ImageView imageView;

            if (convertView == null){  // if it's not recycled, initialize some attributes
                imageView = new ImageView(context);
                // Each cell is a square of ScreenWidth / NumberOfColumns pixels by integer
                // division, e.g. 1080 / 3 = 360 by 360. The 8-pixel padding on every side sits
                // inside that square, leaving a 344 by 344 image area.
                imageView.LayoutParameters = new AbsListView.LayoutParams(this.ScreenWidth/this.NumberOfColumns, this.ScreenWidth / this.NumberOfColumns);
                imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                imageView.SetPadding(8,8,8,8);
            }else{
                // A recycled cell already has its size, scale type and padding, so only the image
                // is changed below.
                imageView = (ImageView)convertView;
            }
            // The icon is set on every call, recycled or not, so a reused cell never keeps the
            // previous item's image; any ID without a case gets the default icon.
            switch (menuItems[position].MenuItemID)
            {
                case 900002: //Account Management Menu
                    imageView.SetImageResource(Resource.Drawable.android_emple);
                    break;
                case 900001: //Repo Tracking
                    imageView.SetImageResource(Resource.Drawable.mag_glass__p);
                    break;
                case 900003: //DMV-FHA-VA
                    imageView.SetImageResource(Resource.Drawable.raw_grey);
                    break;

                case 900022: //User Profile
                    imageView.SetImageResource(Resource.Drawable.android_friend);
                    break;
                case 900021: //Update Pass
                    imageView.SetImageResource(Resource.Drawable.android_dude);
                    break;
                case 900026: //Certification
                    imageView.SetImageResource(Resource.Drawable.key_gold);
                    break;
                case 900035: //Gosoft
                    imageView.SetImageResource(Resource.Drawable.Goosoft);
                    break;
                case 900036: //Visit Code
                    imageView.SetImageResource(Resource.Drawable.android_driver);
                    break;
                case 900037: //Agency Code
                    imageView.SetImageResource(Resource.Drawable.android_mechanic);
                    break;
                case 900045: //Imaging System
                    imageView.SetImageResource(Resource.Drawable.photo_grey);
                    break;
                default: //All else
                    imageView.SetImageResource(Resource.Drawable.shop3);
                    break;
            }

            return imageView;
        }
        public MenuItem GetItemAtPosition(int position)
        {
            return menuItems[position];
        }
    }
}
