// Stand-in for the Android host (Mono.Android): list adapters and the adapter views the access point
// app uses (spinner, expandable list, radio group). An adapter view builds one row view per item
// from its adapter and rebuilds them when the adapter reports a change.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Database
{
	[Register ("android/database/DataSetObserver", DoNotGenerateAcw = true)]
	public abstract partial class DataSetObserver : Java.Lang.Object
	{
		protected DataSetObserver () { }
		public virtual void OnChanged () { }
		public virtual void OnInvalidated () { }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/Adapter", "", "")]
	public partial interface IAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
		void RegisterDataSetObserver (DataSetObserver observer);
		void UnregisterDataSetObserver (DataSetObserver observer);
	}

	[Register ("android/widget/ListAdapter", "", "")]
	public partial interface IListAdapter : IAdapter
	{
	}

	[Register ("android/widget/SpinnerAdapter", "", "")]
	public partial interface ISpinnerAdapter : IAdapter
	{
		View GetDropDownView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();

		protected BaseAdapter () { }
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public virtual View GetDropDownView (int position, View convertView, ViewGroup parent) => GetView (position, convertView, parent);
		public virtual bool HasStableIds => false;
		public virtual bool IsEmpty => Count == 0;
		public virtual int ViewTypeCount => 1;
		public virtual int GetItemViewType (int position) => 0;
		public virtual bool IsEnabled (int position) => true;

		public virtual void RegisterDataSetObserver (DataSetObserver observer) => observers.Add (observer);
		public virtual void UnregisterDataSetObserver (DataSetObserver observer) => observers.Remove (observer);
		public virtual void NotifyDataSetChanged () { foreach (var o in observers.ToList ()) o.OnChanged (); }
		public virtual void NotifyDataSetInvalidated () { foreach (var o in observers.ToList ()) o.OnInvalidated (); }
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter<T> : BaseAdapter
	{
		protected BaseAdapter () { }
		public abstract T this [int position] { get; }
		public override Java.Lang.Object GetItem (int position) => this [position] as Java.Lang.Object;
	}

	// Rows are the given layout (or a framework row: one text view, Android.Resource.Id.Text1);
	// each shows its item's ToString().
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		readonly int textViewResourceId;
		protected readonly List<object> Items;
		int dropDownResource;

		public ArrayAdapter (Context context, int textViewResourceId) : this (context, textViewResourceId, 0, new List<object> ()) { }
		public ArrayAdapter (Context context, int resource, int textViewResourceId) : this (context, resource, textViewResourceId, new List<object> ()) { }
		public ArrayAdapter (Context context, int textViewResourceId, System.Collections.IList objects) : this (context, textViewResourceId, 0, objects) { }
		public ArrayAdapter (Context context, int textViewResourceId, Java.Lang.Object [] objects) : this (context, textViewResourceId, 0, objects) { }

		public ArrayAdapter (Context context, int resource, int textViewResourceId, System.Collections.IList objects)
		{
			this.context = context;
			this.resource = resource;
			this.textViewResourceId = textViewResourceId;
			dropDownResource = resource;
			Items = objects == null ? new List<object> () : objects.Cast<object> ().ToList ();
		}

		public Context Context => context;
		public override int Count => Items.Count;
		public override Java.Lang.Object GetItem (int position) => Items [position] switch {
			Java.Lang.Object item => item,
			string or null => new Java.Lang.String (Items [position] as string),
			var item => new JavaObject (item),
		};

		// A .NET item goes to Java wrapped, as on Android: Instance is the item.
		sealed class JavaObject : Java.Lang.Object
		{
			public JavaObject (object instance) { Instance = instance; }
			public object Instance { get; }
			public override string ToString () => Instance.ToString ();
		}

		public override long GetItemId (int position) => position;

		public virtual void SetDropDownViewResource (int resource) => dropDownResource = resource;
		public virtual void Add (Java.Lang.Object item) { Items.Add (item); NotifyDataSetChanged (); }
		public virtual void Clear () { Items.Clear (); NotifyDataSetChanged (); }

		/// <summary>
		/// Unlike Android's ArrayAdapter, which reuses a non-null convertView, this stub ignores
		/// convertView and parent and builds a new row on every call.
		/// </summary>
		public override View GetView (int position, View convertView, ViewGroup parent) => Row (resource, position);
		public override View GetDropDownView (int position, View convertView, ViewGroup parent) => Row (dropDownResource, position);

		View Row (int layout, int position)
		{
			View row;
			if (layout >= 0x7f000000)
				row = LayoutInflater.From (context).Inflate (layout, null);
			else
				row = new TextView (context) { Id = Android.Resource.Id.Text1 };
			// When the view with textViewResourceId is missing, or no text view is found,
			// Android's ArrayAdapter throws an IllegalStateException. This stub skips setting the
			// text and returns the row unchanged. With no id it also searches the row's
			// descendants for the first TextView, where Android requires the row itself to be a
			// TextView.
			var text = textViewResourceId != 0 ? row.FindViewById<TextView> (textViewResourceId) : row as TextView ?? FirstText (row);
			if (text != null)
				text.Text = Items [position]?.ToString ();
			return row;
		}

		static TextView FirstText (View v)
		{
			if (v is TextView t)
				return t;
			if (v is ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++) {
					var found = FirstText (g.GetChildAt (i));
					if (found != null)
						return found;
				}
			return null;
		}

		public static ArrayAdapter CreateFromResource (Context context, int textArrayResId, int textViewResId) =>
			new ArrayAdapter (context, textViewResId, context.Resources.GetStringArray (textArrayResId).ToList ());
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int textViewResourceId) : base (context, textViewResourceId) { }
		public ArrayAdapter (Context context, int resource, int textViewResourceId) : base (context, resource, textViewResourceId) { }
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, textViewResourceId, 0, objects?.ToList ()) { }
		public ArrayAdapter (Context context, int textViewResourceId, T [] objects) : base (context, textViewResourceId, 0, objects?.ToList ()) { }
		public ArrayAdapter (Context context, int resource, int textViewResourceId, IList<T> objects) : base (context, resource, textViewResourceId, objects?.ToList ()) { }

		public new T GetItem (int position) => (T) Items [position];
		public virtual void Add (T item) { Items.Add (item); NotifyDataSetChanged (); }
		public virtual void AddAll (ICollection<T> items) { Items.AddRange (items.Cast<object> ()); NotifyDataSetChanged (); }
		public virtual void Remove (T item) { Items.Remove (item); NotifyDataSetChanged (); }
		public virtual int GetPosition (T item) => Items.IndexOf (item);
	}

	public abstract partial class AdapterView
	{
		public const int InvalidPosition = -1;

		IAdapter adapterValue;
		int selected = InvalidPosition;

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		/// <summary>
		/// This stub never raises NothingSelected or calls OnNothingSelected, not even when the
		/// adapter changes to one with no items. On Android a spinner reports that.
		/// </summary>
		public event EventHandler<NothingSelectedEventArgs> NothingSelected;

		IOnItemSelectedListener itemSelectedListener;
		public void SetOnItemSelectedListener (IOnItemSelectedListener listener) => itemSelectedListener = listener;
		public IOnItemSelectedListener OnItemSelectedListener { get => itemSelectedListener; set => itemSelectedListener = value; }

		internal IAdapter HostAdapter {
			get => adapterValue;
			set {
				adapterValue?.UnregisterDataSetObserver (Obs);
				adapterValue = value;
				adapterValue?.RegisterDataSetObserver (Obs);
				if (selected >= (value?.Count ?? 0) || (selected < 0 && this is AbsSpinner && value?.Count > 0))
					selected = value?.Count > 0 ? 0 : InvalidPosition;
				Populate ();
				// Android delivers a spinner's selection after layout, on a later turn of the UI loop.
				if (this is AbsSpinner && selected >= 0)
					Android.App.ActivityHost.Loop.Post (() => {
						if (selected >= 0)
							Selected (selected);
					});
			}
		}

		Observer Obs => observerValue ?? (observerValue = new Observer (this));
		Observer observerValue;

		public virtual int SelectedItemPosition => selected;
		public virtual Java.Lang.Object SelectedItem => selected >= 0 && adapterValue != null && selected < adapterValue.Count ? adapterValue.GetItem (selected) : null;
		/// <summary>
		/// Android returns the adapter's GetItemId for the selected position. This stub returns the
		/// position itself, so the two agree only for adapters whose ids equal their positions,
		/// such as ArrayAdapter.
		/// </summary>
		public virtual long SelectedItemId => selected;
		public virtual int Count => adapterValue?.Count ?? 0;
		public virtual Java.Lang.Object GetItemAtPosition (int position) => adapterValue?.GetItem (position);

		public virtual void SetSelection (int position)
		{
			if (adapterValue == null || position < 0 || position >= adapterValue.Count)
				return;
			bool changed = position != selected;
			selected = position;
			if (changed)
				Selected (position);
		}

		/// <summary>
		/// Unlike Android's ListView and Spinner, which create only the rows that are on screen and
		/// recycle them, this stub asks the adapter for every row at once and keeps them all as
		/// children.
		/// </summary>
		internal virtual void Populate ()
		{
			RemoveAllViews ();
			if (adapterValue == null)
				return;
			for (int i = 0; i < adapterValue.Count; i++) {
				var row = adapterValue.GetView (i, null, this);
				if (row == null)
					continue;
				int position = i;
				row.Click += (s, e) => Clicked (row, position);
				AddView (row);
			}
		}

		void Clicked (View row, int position)
		{
			ItemClick?.Invoke (this, new ItemClickEventArgs (this, row, position, position));
			if (this is AbsSpinner)
				SetSelection (position);
		}

		void Selected (int position)
		{
			var row = GetChildAt (position);
			ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, row, position, position));
			itemSelectedListener?.OnItemSelected (this, row, position, position);
		}

		sealed class Observer : DataSetObserver
		{
			readonly AdapterView owner;
			public Observer (AdapterView owner) { this.owner = owner; }
			public override void OnChanged () => owner.Populate ();
			public override void OnInvalidated () => owner.Populate ();
		}

		public partial class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public partial class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public partial class NothingSelectedEventArgs : EventArgs
		{
			public NothingSelectedEventArgs (AdapterView parent) { Parent = parent; }
			public AdapterView Parent { get; }
		}

		[Register ("android/widget/AdapterView$OnItemSelectedListener", "", "")]
		public partial interface IOnItemSelectedListener : IJavaObject
		{
			void OnItemSelected (AdapterView parent, View view, int position, long id);
			void OnNothingSelected (AdapterView parent);
		}
	}

	public partial class ListView
	{
		public virtual IListAdapter Adapter { get => (IListAdapter) HostAdapter; set => HostAdapter = value; }
	}

	[Register ("android/widget/AbsSpinner", DoNotGenerateAcw = true)]
	public abstract partial class AbsSpinner : AdapterView
	{
		protected AbsSpinner (Context context) : base (context) { }
		protected AbsSpinner (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual ISpinnerAdapter Adapter { get => (ISpinnerAdapter) HostAdapter; set => HostAdapter = value; }
	}

	// The spinner shows its items as rows; a tap on one selects it.
	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public partial class Spinner : AbsSpinner
	{
		public Spinner (Context context) : base (context) { }
		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Prompt { get; set; }
		/// <summary>
		/// The body is empty, so the resource is ignored; Android sets the drop-down popup's
		/// background.
		/// </summary>
		public virtual void SetPopupBackgroundResource (int resId) { }
	}

	[Register ("android/widget/ExpandableListAdapter", "", "")]
	public partial interface IExpandableListAdapter : IJavaObject
	{
		int GroupCount { get; }
		int GetChildrenCount (int groupPosition);
		Java.Lang.Object GetGroup (int groupPosition);
		Java.Lang.Object GetChild (int groupPosition, int childPosition);
		long GetGroupId (int groupPosition);
		long GetChildId (int groupPosition, int childPosition);
		View GetGroupView (int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
		View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
		bool IsChildSelectable (int groupPosition, int childPosition);
		bool HasStableIds { get; }
		void RegisterDataSetObserver (DataSetObserver observer);
		void UnregisterDataSetObserver (DataSetObserver observer);
	}

	[Register ("android/widget/BaseExpandableListAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
	{
		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();

		protected BaseExpandableListAdapter () { }

		public abstract int GroupCount { get; }
		public abstract int GetChildrenCount (int groupPosition);
		public abstract Java.Lang.Object GetGroup (int groupPosition);
		public abstract Java.Lang.Object GetChild (int groupPosition, int childPosition);
		public abstract long GetGroupId (int groupPosition);
		public abstract long GetChildId (int groupPosition, int childPosition);
		public abstract View GetGroupView (int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
		public abstract View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
		public abstract bool IsChildSelectable (int groupPosition, int childPosition);
		public abstract bool HasStableIds { get; }

		public virtual void RegisterDataSetObserver (DataSetObserver observer) => observers.Add (observer);
		public virtual void UnregisterDataSetObserver (DataSetObserver observer) => observers.Remove (observer);
		public virtual void NotifyDataSetChanged () { foreach (var o in observers.ToList ()) o.OnChanged (); }
		public virtual void NotifyDataSetInvalidated () { foreach (var o in observers.ToList ()) o.OnInvalidated (); }
	}

	// Every group is shown with its children (all groups expanded).
	[Register ("android/widget/ExpandableListView", DoNotGenerateAcw = true)]
	public partial class ExpandableListView : ListView
	{
		public ExpandableListView (Context context) : base (context) { }
		public ExpandableListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ExpandableListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		IExpandableListAdapter expandable;

		public event EventHandler<ChildClickEventArgs> ChildClick;
		public event EventHandler<GroupClickEventArgs> GroupClick;

		public virtual void SetAdapter (IExpandableListAdapter adapter)
		{
			expandable?.UnregisterDataSetObserver (Obs);
			expandable = adapter;
			expandable?.RegisterDataSetObserver (Obs);
			Populate ();
		}

		public virtual IExpandableListAdapter ExpandableListAdapter => expandable;
		/// <summary>
		/// ExpandGroup and CollapseGroup change nothing here, and IsGroupExpanded is always true.
		/// Android tracks each group's state and shows groups collapsed until they are expanded.
		/// </summary>
		public virtual bool ExpandGroup (int groupPos) => true;
		public virtual bool CollapseGroup (int groupPos) => true;
		public virtual bool IsGroupExpanded (int groupPosition) => true;
		public virtual void SetGroupIndicator (Android.Graphics.Drawables.Drawable groupIndicator) { }

		Observer Obs => observerValue ?? (observerValue = new Observer (this));
		Observer observerValue;

		internal override void Populate ()
		{
			if (expandable == null) {
				base.Populate ();
				return;
			}
			RemoveAllViews ();
			for (int g = 0; g < expandable.GroupCount; g++) {
				int group = g;
				var groupView = expandable.GetGroupView (g, true, null, this);
				if (groupView != null) {
					groupView.Click += (s, e) => GroupClick?.Invoke (this, new GroupClickEventArgs (this, groupView, group, group));
					AddView (groupView);
				}
				int count = expandable.GetChildrenCount (g);
				for (int c = 0; c < count; c++) {
					int child = c;
					var childView = expandable.GetChildView (g, c, c == count - 1, null, this);
					if (childView == null)
						continue;
					childView.Click += (s, e) => ChildClick?.Invoke (this, new ChildClickEventArgs (this, childView, group, child, child));
					AddView (childView);
				}
			}
		}

		sealed class Observer : DataSetObserver
		{
			readonly ExpandableListView owner;
			public Observer (ExpandableListView owner) { this.owner = owner; }
			public override void OnChanged () => owner.Populate ();
		}

		public partial class ChildClickEventArgs : EventArgs
		{
			public ChildClickEventArgs (ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
			{
				Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; ChildPosition = childPosition; Id = id;
			}
			public ExpandableListView Parent { get; }
			public View ClickedView { get; }
			public int GroupPosition { get; }
			public int ChildPosition { get; }
			public long Id { get; }
			public bool Handled { get; set; }
		}

		public partial class GroupClickEventArgs : EventArgs
		{
			public GroupClickEventArgs (ExpandableListView parent, View clickedView, int groupPosition, long id)
			{
				Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; Id = id;
			}
			public ExpandableListView Parent { get; }
			public View ClickedView { get; }
			public int GroupPosition { get; }
			public long Id { get; }
			public bool Handled { get; set; }
		}
	}

	// Checking one radio button of the group unchecks the others, after its own listeners.
	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public partial class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context) : base (context) { Orientation = Orientation.Vertical; }
		public RadioGroup (Context context, IAttributeSet attrs) : base (context, attrs) { Orientation = Orientation.Vertical; }
		protected RadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int CheckedRadioButtonId { get; private set; } = View.NoId;

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public override void AddView (View child, int index)
		{
			base.AddView (child, index);
			if (child is RadioButton rb) {
				rb.GroupCheckedChange = isChecked => {
					if (isChecked)
						Check (rb.Id);
				};
				if (rb.Checked)
					Check (rb.Id);
			}
		}

		/// <summary>
		/// Android's Check also sets the button with this id to checked. This stub only records the
		/// id, unchecks the other buttons and raises CheckedChange, so calling Check from code
		/// leaves the target button's own Checked state unchanged.
		/// </summary>
		public virtual void Check (int id)
		{
			if (id == CheckedRadioButtonId)
				return;
			CheckedRadioButtonId = id;
			for (int i = 0; i < ChildCount; i++)
				if (GetChildAt (i) is RadioButton rb && rb.Id != id && rb.Checked)
					rb.Checked = false;
			CheckedChange?.Invoke (this, new CheckedChangeEventArgs (this, id));
		}

		/// <summary>
		/// Android's ClearCheck raises CheckedChange with an id of -1. This stub raises no event.
		/// </summary>
		public virtual void ClearCheck ()
		{
			CheckedRadioButtonId = View.NoId;
			for (int i = 0; i < ChildCount; i++)
				if (GetChildAt (i) is RadioButton rb)
					rb.Checked = false;
		}

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (RadioGroup group, int checkedId) { Group = group; CheckedId = checkedId; }
			public RadioGroup Group { get; }
			public int CheckedId { get; }
		}
	}
}
