// Stands in for Android.Widget's adapters and adapter views (Spinner, ListView, GridView, Gallery): rows come from the adapter's GetView.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Views;

namespace Android.Widget {
	public partial interface IAdapter {
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public partial interface IListAdapter : IAdapter { }

	public partial interface ISpinnerAdapter : IAdapter { }

	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter {
		internal readonly List<AdapterView> Observers = new List<AdapterView> ();

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual void NotifyDataSetChanged ()
		{
			foreach (var v in Observers.ToArray ())
				v.DataSetChanged ();
		}
	}

	// Xamarin declares an abstract indexer here; the app's subclasses do without one.
	public abstract partial class BaseAdapter<T> : BaseAdapter { }

	public abstract partial class AdapterView : ViewGroup {
		public const int InvalidPosition = -1;
		public const long InvalidRowId = long.MinValue;

		IAdapter adapter;
		// Row views by position, handed back to GetView as convertView the way Android recycles them.
		readonly Dictionary<int, View> rows = new Dictionary<int, View> ();

		protected AdapterView (Context context) : base (context) { }

		internal IAdapter RawAdapter {
			get => adapter;
			set {
				(adapter as BaseAdapter)?.Observers.Remove (this);
				adapter = value;
				(adapter as BaseAdapter)?.Observers.Add (this);
				rows.Clear ();
				OnAdapterChanged ();
			}
		}

		/// <summary>
		/// Reads the adapter's count on every call, while Android's getCount returns the item count
		/// stored at the last setAdapter or data-change notification.
		/// </summary>
		public int Count => adapter?.Count ?? 0;

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		// The view of a row, as the list shows it.
		public View GetRowView (int position)
		{
			if (adapter == null || position < 0 || position >= adapter.Count)
				return null;
			rows.TryGetValue (position, out var old);
			return rows [position] = adapter.GetView (position, old, this);
		}

		public Java.Lang.Object GetItemAtPosition (int position) => adapter == null || position < 0 ? null : adapter.GetItem (position);

		public long GetItemIdAtPosition (int position) => adapter == null || position < 0 ? InvalidRowId : adapter.GetItemId (position);

		public bool PerformItemClick (View view, int position, long id)
		{
			ItemClick?.Invoke (this, new ItemClickEventArgs (this, view, position, id));
			return ItemClick != null;
		}

		// A tap on a row.
		public bool PerformItemClick (int position) => PerformItemClick (GetRowView (position), position, GetItemIdAtPosition (position));

		internal virtual void OnAdapterChanged () { }

		internal virtual void DataSetChanged () { rows.Clear (); }

		internal void FireItemSelected (int position)
		{
			ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, GetRowView (position), position, GetItemIdAtPosition (position)));
		}

		public partial class ItemClickEventArgs : EventArgs {
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public partial class ItemSelectedEventArgs : EventArgs {
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	public abstract partial class AbsListView : AdapterView {
		protected AbsListView (Context context) : base (context) { }

		public new partial class LayoutParams : ViewGroup.LayoutParams {
			public LayoutParams (int w, int h) : base (w, h) { }
		}
	}

	public partial class ListView : AbsListView {
		public ListView (Context context) : base (context) { }

		public IListAdapter Adapter { get => (IListAdapter) RawAdapter; set => RawAdapter = value; }
	}

	public partial class GridView : AbsListView {
		public GridView (Context context) : base (context) { }

		public IListAdapter Adapter { get => (IListAdapter) RawAdapter; set => RawAdapter = value; }
		/// <summary>
		/// The getter returns whatever was last set (-1 at first), while Android's getNumColumns
		/// gives the column count worked out by the last layout.
		/// </summary>
		public int NumColumns { get; set; } = -1;
	}

	// Selection as Android keeps it: ItemSelected is posted to the UI thread and fires once for the
	// position current then, when it differs from the one last reported and the adapter has that row.
	public abstract partial class AbsSpinner : AdapterView {
		int selected = InvalidPosition, reported = InvalidPosition;
		bool posted, force;

		protected AbsSpinner (Context context) : base (context) { }

		public ISpinnerAdapter Adapter { get => (ISpinnerAdapter) RawAdapter; set => RawAdapter = value; }

		public int SelectedItemPosition => selected;
		public long SelectedItemId => GetItemIdAtPosition (selected);
		public Java.Lang.Object SelectedItem => GetItemAtPosition (selected);
		/// <summary>
		/// Asks the adapter for a fresh row view on each read, while Android's getSelectedView
		/// returns the child already laid out for the selection, or null.
		/// </summary>
		public View SelectedView => GetRowView (selected);

		// A negative position leaves the selection as it is (Android's layout skips it).
		public void SetSelection (int position)
		{
			if (position < 0)
				return;
			selected = position;
			Post (false);
		}

		public void SetSelection (int position, bool animate)
		{
			if (position < 0)
				return;
			selected = position;
			if (selected != reported) {
				reported = selected;
				Post (true);
			}
		}

		internal override void OnAdapterChanged ()
		{
			selected = Count > 0 ? 0 : InvalidPosition;
			reported = InvalidPosition;
			Post (false);
		}

		internal override void DataSetChanged ()
		{
			base.DataSetChanged ();
			selected = Count == 0 ? InvalidPosition : Math.Max (0, Math.Min (selected, Count - 1));
			Post (false);
		}

		void Post (bool fire)
		{
			force |= fire;
			if (posted)
				return;
			posted = true;
			SendOrPostCallback run = _ => {
				posted = false;
				bool f = force;
				force = false;
				if (f || selected != reported) {
					reported = selected;
					if (selected != InvalidPosition && selected < Count)
						FireItemSelected (selected);
				}
			};
			var ui = SynchronizationContext.Current;
			if (ui != null)
				ui.Post (run, null);
			else
				run (null);
		}
	}

	public partial class Spinner : AbsSpinner {
		public Spinner (Context context) : base (context) { }
	}

	public partial class Gallery : AbsSpinner {
		public Gallery (Context context) : base (context) { }

		public new partial class LayoutParams : ViewGroup.LayoutParams {
			public LayoutParams (int w, int h) : base (w, h) { }
		}
	}
}
