/*
 * Binds an array of AssetItem records to rows of an Android list. The list asks for Count, then
 * calls GetView for each visible position; GetView reuses or inflates an assetLayout row, fills
 * the VIN, plate, make, model and color text, and picks an icon by asset type. GetItem and
 * GetItemId both return the position itself, so code handling a tapped row calls GetItemAtPosition
 * to get the AssetItem. The array passed to the constructor is kept by reference and indexed
 * directly.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	class AssetListAdapter : BaseAdapter<AssetItem>
	{
		/// <summary>
		/// Activity whose LayoutInflater builds a new row whenever the list has no recycled view to
		/// hand back.
		/// </summary>
		Activity context;

		/// <summary>
		/// Public field that Count, GetView and GetItemAtPosition all index directly, so a position
		/// means an index into this array as it stands at call time.
		/// </summary>
		public AssetItem[] assetResultItems;
		public AssetListAdapter(Activity context, AssetItem[] assetResultSet) : base()
		{
			this.context = context;
			this.assetResultItems = assetResultSet;
		}

		//Count returns the number of elements in the set
		public override int Count
		{
			// Enumerable.Count on an array returns its length; a null array throws
			// ArgumentNullException here instead of showing an empty list.
			get { return assetResultItems.Count(); }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Returns the position boxed as a Java object, not the AssetItem; use
			// GetItemAtPosition to get the record.
			return position;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var asset = this.assetResultItems[position];

			// A recycled row is reused as is, and a new one is inflated without attaching it to
			// parent. The as cast gives null if the root is not a RelativeLayout, and the lookups
			// below would then throw.
			RelativeLayout itemView = (convertView ?? this.context.LayoutInflater.Inflate(Resource.Layout.assetLayout, parent, false)) as RelativeLayout;
			TextView VIN = itemView.FindViewById(Resource.Id.asset_Vin) as TextView;
			TextView LicensePlate = itemView.FindViewById(Resource.Id.asset_LicensePlate) as TextView;
			TextView Make = itemView.FindViewById(Resource.Id.asset_Make) as TextView;
			TextView Model = itemView.FindViewById(Resource.Id.asset_Model) as TextView;
			TextView Color = itemView.FindViewById(Resource.Id.asset_Color) as TextView;
			ImageView img = itemView.FindViewById(Resource.Id.ListItemIconView) as ImageView;

            //Vin Code Highlighting
            SpannableString spanVin = new SpannableString("Vin: " + asset.VIN);
            // "Vin: " is five characters, so this holds only when the VIN adds at least one; a
            // null or empty VIN leaves the label unstyled. A 17-character VIN gives length 22, and
            // the last-six spans cover indices 16 to 22. A three-character VIN gives length 8, so
            // that span starts at index 2, inside the label.
            if (spanVin.Length() > 5)
            {
                //highLight last 6 characters of Vin
                spanVin.SetSpan(new StyleSpan(TypefaceStyle.Bold), spanVin.ToString().Length - 6, spanVin.ToString().Length, SpanTypes.ExclusiveExclusive);
                //highlight Vin label
                spanVin.SetSpan(new StyleSpan(TypefaceStyle.Bold), 0, 4, SpanTypes.ExclusiveExclusive);
                // Enlarges the same last six characters to 1.3 times the normal size, on top of
                // the bold span.
                spanVin.SetSpan(new RelativeSizeSpan(1.3f), spanVin.ToString().Length - 6, spanVin.ToString().Length, SpanTypes.ExclusiveExclusive);
            }
            VIN.SetText(spanVin, null);
           
            //PLate
            LicensePlate.SetTypeface(null, TypefaceStyle.Bold);
            // Both branches set the text because the row may be a recycled view that still holds
            // the previous asset's values.
            if (String.IsNullOrEmpty(asset.LicenseNumber))
            {
                LicensePlate.Text = "Plate: Not Provided";
            }
            else
            {
                LicensePlate.Text = "Plate: " + asset.LicenseNumber;
            }

            //Make
			if (String.IsNullOrEmpty(asset.Make))
			{
                Make.Text = "Make: Not Provided";
			}
			else
			{
                Make.Text = "Make: " + asset.Make;
			}

            //Model
            if (String.IsNullOrEmpty(asset.Model))
            {
                Model.Text = "Model: Not Provided";
            }
            else
            {
                Model.Text = "Model: " + asset.Model;
            }

            //Color
            if (String.IsNullOrEmpty(asset.Color))
            {
                Color.Text = "Color: Not Provided";
            }
            else
            {
                Color.Text = "Color: " + asset.Color;
            }

			//AutoType Icon
			switch (asset.AssetTypeID)
			{
                // AssetTypeID is compared with the enum values cast to int, so it must use the
                // Collections.AssetType numbering. The three motorcycle types share one drawable,
                // and AutomobileCar, Other and any type not listed, such as WaterCraft, get
                // autoicon.
                case (int)Collections.AssetType.Airplane:
					img.SetImageResource(Resource.Drawable.Asset_Airplane);
					break;
                case (int)Collections.AssetType.ATV:
					img.SetImageResource(Resource.Drawable.Asset_ATV);
					break;
                case (int)Collections.AssetType.AutomobileCar:
					img.SetImageResource(Resource.Drawable.autoicon);
					break;
                case (int)Collections.AssetType.AutomobileLightTruckSUV:
					img.SetImageResource(Resource.Drawable.Asset_LightTruckSUV);
					break;
                case (int)Collections.AssetType.Boat:
					img.SetImageResource(Resource.Drawable.Boat_Picture);
					break;
                case (int)Collections.AssetType.HeavyEquipment:
					img.SetImageResource(Resource.Drawable.Asset_HeavyEquipment);
					break;
                case (int)Collections.AssetType.Motorcycle:
                    img.SetImageResource(Resource.Drawable.Motorcycle_Picture);
					break;
                case (int)Collections.AssetType.MotorcycleDirt:
                    img.SetImageResource(Resource.Drawable.Motorcycle_Picture);
					break;
                case (int)Collections.AssetType.MotorcycleStreet:
                    img.SetImageResource(Resource.Drawable.Motorcycle_Picture);
					break;
                case (int)Collections.AssetType.Motorhome:
					img.SetImageResource(Resource.Drawable.Asset_Motorhome);
					break;
                case (int)Collections.AssetType.Other:
					img.SetImageResource(Resource.Drawable.autoicon);
					break;
                case (int)Collections.AssetType.Snowmobile:
					img.SetImageResource(Resource.Drawable.Asset_Snowmobile);
					break;
                case (int)Collections.AssetType.MobileHome:
					img.SetImageResource(Resource.Drawable.Asset_MobileHome);
					break;
                case (int)Collections.AssetType.TravelTrailer:
                    img.SetImageResource(Resource.Drawable.img_trailer);
					break;
				default:
					img.SetImageResource(Resource.Drawable.autoicon);
					break;
			}

			//Send ListItemView back to be added to the AssetList
			return itemView;

		}
        public AssetItem GetItemAtPosition(int position)
        {
            // There is no bounds check, so a position outside 0 to Count minus 1 throws
            // IndexOutOfRangeException.
            return assetResultItems[position];
        }
	}
}
