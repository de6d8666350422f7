// Stand-in for AndroidX RecyclerView (Xamarin.AndroidX.RecyclerView): the list binds one view holder
// per adapter position (no recycling: every row exists as a child view), and rebinds on each
// notify call.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : ViewGroup
	{
		public const int NoPosition = -1;
		public const int Vertical = 1;
		public const int Horizontal = 0;

		public RecyclerView (Context context) : base (context) { }
		public RecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RecyclerView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Adapter adapter;
		readonly List<ViewHolder> holders = new List<ViewHolder> ();
		readonly List<ItemDecoration> decorations = new List<ItemDecoration> ();

		public Adapter GetAdapter () => adapter;
		public LayoutManager GetLayoutManager () => layoutManager;
		LayoutManager layoutManager;
		public bool HasFixedSize { get; private set; }
		public bool NestedScrollingEnabled { get; set; } = true;
		ItemAnimator itemAnimator;
		public ItemAnimator GetItemAnimator () => itemAnimator;

		/// <summary>
		/// Unlike AndroidX, this stub never calls OnAttachedToRecyclerView on the new adapter or a
		/// detach callback on the old one; it only moves the owner link and rebuilds every row at
		/// once.
		/// </summary>
		public virtual void SetAdapter (Adapter value)
		{
			if (adapter != null)
				adapter.Owners.Remove (this);
			adapter = value;
			if (adapter != null)
				adapter.Owners.Add (this);
			Rebind ();
		}

		/// <summary>
		/// The removeAndRecycleExistingViews flag is ignored here; every row is rebuilt, as
		/// SetAdapter does.
		/// </summary>
		public virtual void SwapAdapter (Adapter value, bool removeAndRecycleExistingViews) => SetAdapter (value);

		public virtual void SetLayoutManager (LayoutManager value)
		{
			layoutManager = value;
			if (value != null)
				value.Owner = this;
		}

		public virtual void SetHasFixedSize (bool hasFixedSize) => HasFixedSize = hasFixedSize;
		public virtual void SetItemAnimator (ItemAnimator animator) => itemAnimator = animator;
		/// <summary>
		/// Decorations are only kept in this list: this stub never calls their OnDraw, OnDrawOver
		/// or GetItemOffsets, whereas AndroidX uses them when it lays out and draws rows.
		/// </summary>
		public virtual void AddItemDecoration (ItemDecoration decor) => decorations.Add (decor);
		public virtual void AddItemDecoration (ItemDecoration decor, int index) => decorations.Insert (index, decor);
		public virtual void RemoveItemDecoration (ItemDecoration decor) => decorations.Remove (decor);
		/// <summary>
		/// Scrolling does nothing in this stub, unlike AndroidX, which moves the list through its
		/// layout manager.
		/// </summary>
		public virtual void ScrollToPosition (int position) { }
		public virtual void SmoothScrollToPosition (int position) { }
		/// <summary>
		/// Scroll listeners are dropped here, so OnScrolled and OnScrollStateChanged are never
		/// called, unlike AndroidX.
		/// </summary>
		public virtual void AddOnScrollListener (OnScrollListener listener) { }
		public virtual void ClearOnScrollListeners () { }
		/// <summary>
		/// Touch listeners are dropped here, unlike AndroidX, which routes touch events to them.
		/// </summary>
		public virtual void AddOnItemTouchListener (IOnItemTouchListener listener) { }

		public ViewHolder FindViewHolderForAdapterPosition (int position) => holders.FirstOrDefault (h => h.AdapterPosition == position);
		public ViewHolder FindViewHolderForLayoutPosition (int position) => holders.FirstOrDefault (h => h.LayoutPosition == position);
		public ViewHolder FindContainingViewHolder (View view)
		{
			while (view != null) {
				var h = holders.FirstOrDefault (x => x.ItemView == view);
				if (h != null)
					return h;
				view = view.Parent as View;
			}
			return null;
		}
		public int GetChildAdapterPosition (View child) => FindContainingViewHolder (child)?.AdapterPosition ?? NoPosition;
		public int GetChildLayoutPosition (View child) => FindContainingViewHolder (child)?.LayoutPosition ?? NoPosition;
		public ViewHolder GetChildViewHolder (View child) => FindContainingViewHolder (child);

		// Builds a holder for every position and binds it.
		internal void Rebind ()
		{
			foreach (var h in holders)
				RemoveView (h.ItemView);
			holders.Clear ();
			if (adapter == null)
				return;
			int count = adapter.ItemCount;
			for (int i = 0; i < count; i++) {
				var holder = adapter.CreateViewHolder (this, adapter.GetItemViewType (i));
				holder.HostPosition = i;
				holder.OwnerRecyclerView = this;
				holders.Add (holder);
				AddView (holder.ItemView);
				adapter.OnBindViewHolder (holder, i, new List<Java.Lang.Object> ());
			}
		}

		internal void RebindItem (int position)
		{
			var holder = holders.FirstOrDefault (h => h.HostPosition == position);
			if (holder == null || adapter == null)
				Rebind ();
			else
				adapter.OnBindViewHolder (holder, position, new List<Java.Lang.Object> ());
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract partial class Adapter : Java.Lang.Object
		{
			protected Adapter () { }
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			internal readonly List<RecyclerView> Owners = new List<RecyclerView> ();
			bool hasStableIds;

			public abstract int ItemCount { get; }
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public virtual void OnBindViewHolder (ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder (holder, position);
			public virtual int GetItemViewType (int position) => 0;
			public virtual long GetItemId (int position) => NoPosition;
			public bool HasStableIds => hasStableIds;
			public virtual void SetHasStableIds (bool value) => hasStableIds = value;
			public virtual void OnAttachedToRecyclerView (RecyclerView recyclerView) { }
			public virtual void OnViewRecycled (Java.Lang.Object holder) { }

			public ViewHolder CreateViewHolder (ViewGroup parent, int viewType)
			{
				var holder = OnCreateViewHolder (parent, viewType);
				holder.ItemViewType = viewType;
				return holder;
			}

			public void NotifyDataSetChanged () { foreach (var r in Owners.ToList ()) r.Rebind (); }
			public void NotifyItemChanged (int position) { foreach (var r in Owners.ToList ()) r.RebindItem (position); }
			public void NotifyItemChanged (int position, Java.Lang.Object payload) => NotifyItemChanged (position);
			/// <summary>
			/// Every insert, remove, move or range notification rebuilds all rows here, with no
			/// animation, whereas AndroidX updates only the named range.
			/// </summary>
			public void NotifyItemInserted (int position) => NotifyDataSetChanged ();
			public void NotifyItemRemoved (int position) => NotifyDataSetChanged ();
			public void NotifyItemMoved (int fromPosition, int toPosition) => NotifyDataSetChanged ();
			public void NotifyItemRangeChanged (int positionStart, int itemCount) => NotifyDataSetChanged ();
			public void NotifyItemRangeChanged (int positionStart, int itemCount, Java.Lang.Object payload) => NotifyDataSetChanged ();
			public void NotifyItemRangeInserted (int positionStart, int itemCount) => NotifyDataSetChanged ();
			public void NotifyItemRangeRemoved (int positionStart, int itemCount) => NotifyDataSetChanged ();
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract partial class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder (View itemView)
			{
				ItemView = itemView ?? throw new ArgumentException ("itemView may not be null");
			}
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public View ItemView { get; set; }
			internal int HostPosition = NoPosition;
			internal RecyclerView OwnerRecyclerView;
			public int Position => HostPosition;
			public int AdapterPosition => HostPosition;
			public int BindingAdapterPosition => HostPosition;
			public int AbsoluteAdapterPosition => HostPosition;
			public int LayoutPosition => HostPosition;
			/// <summary>
			/// This is always NoPosition here, unlike AndroidX, which reports the earlier position
			/// while a change is animated.
			/// </summary>
			public int OldPosition => NoPosition;
			public int ItemViewType { get; internal set; }
			/// <summary>
			/// This is always -1 here, even when the adapter has stable ids, unlike AndroidX, which
			/// gives the value from GetItemId.
			/// </summary>
			public long ItemId => NoPosition;
			public bool IsRecyclable { get; set; } = true;
			public void SetIsRecyclable (bool recyclable) => IsRecyclable = recyclable;
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract partial class LayoutManager : Java.Lang.Object
		{
			protected LayoutManager () { }
			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			internal RecyclerView Owner;

			public virtual int ChildCount => Owner?.ChildCount ?? 0;
			public virtual View GetChildAt (int index) => Owner?.GetChildAt (index);
			public virtual int ItemCount => Owner?.GetAdapter ()?.ItemCount ?? 0;
			public virtual View FindViewByPosition (int position) => Owner?.FindViewHolderForAdapterPosition (position)?.ItemView;
			public virtual void ScrollToPosition (int position) { }
			/// <summary>
			/// The base layout manager in AndroidX returns false here; this stub returns true.
			/// </summary>
			public virtual bool CanScrollVertically () => true;
			public virtual bool CanScrollHorizontally () => false;
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
		public abstract partial class ItemDecoration : Java.Lang.Object
		{
			protected ItemDecoration () { }
			protected ItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public virtual void OnDraw (Canvas c, RecyclerView parent, State state) { }
			public virtual void OnDrawOver (Canvas c, RecyclerView parent, State state) { }
			public virtual void GetItemOffsets (Rect outRect, View view, RecyclerView parent, State state) { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
		public partial class State : Java.Lang.Object
		{
			public State () { }
			public int ItemCount { get; internal set; }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ItemAnimator", DoNotGenerateAcw = true)]
		public abstract partial class ItemAnimator : Java.Lang.Object
		{
			protected ItemAnimator () { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
		public abstract partial class OnScrollListener : Java.Lang.Object
		{
			protected OnScrollListener () { }
			public virtual void OnScrolled (RecyclerView recyclerView, int dx, int dy) { }
			public virtual void OnScrollStateChanged (RecyclerView recyclerView, int newState) { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$OnItemTouchListener", DoNotGenerateAcw = true)]
		public partial interface IOnItemTouchListener : IJavaObject
		{
			bool OnInterceptTouchEvent (RecyclerView rv, MotionEvent e);
			void OnTouchEvent (RecyclerView rv, MotionEvent e);
			void OnRequestDisallowInterceptTouchEvent (bool disallowIntercept);
		}
	}

	[Register ("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public partial class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayoutManager (Context context) : this (context, Vertical, false) { }
		public LinearLayoutManager (Context context, int orientation, bool reverseLayout)
		{
			Orientation = orientation;
			ReverseLayout = reverseLayout;
		}
		protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Orientation { get; set; }
		public virtual bool ReverseLayout { get; set; }
		public virtual bool StackFromEnd { get; set; }
		public virtual bool AutoMeasureEnabled { get; set; } = true;

		public override bool CanScrollVertically () => Orientation == Vertical;
		public override bool CanScrollHorizontally () => Orientation == Horizontal;

		/// <summary>
		/// Every item counts as visible in this stub, so this gives 0 and the last-visible call
		/// gives ItemCount - 1, unlike AndroidX, which goes by the rows on screen.
		/// </summary>
		public virtual int FindFirstVisibleItemPosition () => ItemCount > 0 ? 0 : RecyclerView.NoPosition;
		public virtual int FindFirstCompletelyVisibleItemPosition () => FindFirstVisibleItemPosition ();
		public virtual int FindLastVisibleItemPosition () => ItemCount - 1;
		public virtual int FindLastCompletelyVisibleItemPosition () => ItemCount - 1;
		public virtual void ScrollToPositionWithOffset (int position, int offset) { }
	}

	[Register ("androidx/recyclerview/widget/DefaultItemAnimator", DoNotGenerateAcw = true)]
	public partial class DefaultItemAnimator : RecyclerView.ItemAnimator
	{
		public DefaultItemAnimator () { }
	}
}
