// Stand-in for AndroidX Fragment (Xamarin.AndroidX.Fragment): fragments, dialog fragments and the
// fragment manager of an activity. A transaction's fragment is run through its lifecycle when the
// transaction is committed and its view replaces the container's children; the back stack keeps
// the replaced fragments so Back (or PopBackStack) brings them back.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal FragmentActivity HostActivity;
		internal FragmentManager HostManager;
		internal bool HostHidden;
		FragmentManager childManager;

		public FragmentActivity Activity => HostActivity;
		public Context Context => HostActivity;
		public virtual Bundle Arguments { get; set; }
		public Android.Content.Res.Resources Resources => (HostActivity ?? (Context) Android.App.Application.Context).Resources;
		public virtual View View { get; internal set; }
		public string Tag { get; internal set; }
		public int Id { get; internal set; }
		public bool IsAdded { get; internal set; }
		public bool IsResumed { get; internal set; }
		public bool IsDetached => !IsAdded;
		public bool IsRemoving { get; internal set; }
		public bool IsHidden => HostHidden;
		public bool IsVisible => IsAdded && !HostHidden && View != null;
		public virtual bool UserVisibleHint { get; set; } = true;
		public bool RetainInstance { get; set; }
		public bool HasOptionsMenu { get; private set; }
		public Fragment TargetFragment { get; private set; }
		public int TargetRequestCode { get; private set; }
		public Fragment ParentFragment { get; internal set; }
		public FragmentManager FragmentManager => HostManager;
		public FragmentManager ParentFragmentManager => HostManager;
		public FragmentManager ChildFragmentManager => childManager ?? (childManager = new FragmentManager (HostActivity, this));
		public LayoutInflater LayoutInflater => LayoutInflater.From (HostActivity);

		public FragmentActivity RequireActivity () => HostActivity ?? throw new Java.Lang.IllegalStateException ("Fragment " + this + " not attached to an activity.");
		public Context RequireContext () => RequireActivity ();
		public View RequireView () => View ?? throw new Java.Lang.IllegalStateException ("Fragment " + this + " did not return a View from onCreateView().");

		public void SetTargetFragment (Fragment fragment, int requestCode)
		{
			TargetFragment = fragment;
			TargetRequestCode = requestCode;
		}

		public void SetHasOptionsMenu (bool hasMenu) => HasOptionsMenu = hasMenu;
		public virtual void SetMenuVisibility (bool menuVisible) { }

		public string GetString (int resId) => Resources.GetString (resId);
		/// <summary>
		/// Formats with .NET placeholders such as {0} in this stub, while Android's getString
		/// formats with Java String.format specifiers such as %s.
		/// </summary>
		public string GetString (int resId, params Java.Lang.Object [] formatArgs) => string.Format (Resources.GetString (resId), formatArgs);
		public string GetText (int resId) => Resources.GetString (resId);

		public virtual void OnAttach (Context context) { }
		public virtual void OnAttach (Activity activity) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnViewCreated (View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }
		public virtual void OnHiddenChanged (bool hidden) { }
		public virtual void OnSaveInstanceState (Bundle outState) { }
		public virtual void OnActivityResult (int requestCode, int resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, Android.Content.PM.Permission [] grantResults) { }
		public virtual void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater) { }
		public virtual void OnPrepareOptionsMenu (IMenu menu) { }
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual void OnCreateContextMenu (IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) { }
		public virtual bool OnContextItemSelected (IMenuItem item) => false;
		/// <summary>
		/// Ignored in this stub; AndroidX registers the view so that a long press opens the
		/// fragment's context menu.
		/// </summary>
		public virtual void RegisterForContextMenu (View view) { }

		public virtual void StartActivity (Intent intent) => RequireActivity ().StartActivity (intent);

		// The result comes back to this fragment: the activity forwards it (FragmentActivity).
		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			var activity = RequireActivity ();
			activity.HostResultFragment = this;
			activity.StartActivityForResult (intent, requestCode);
		}

		public virtual void RequestPermissions (string [] permissions, int requestCode) =>
			RequireActivity ().RequestPermissions (permissions, requestCode);

		// Runs the fragment up to resumed with its view placed in the container (or none).
		internal void HostCreate (FragmentActivity activity, FragmentManager manager, ViewGroup container)
		{
			HostActivity = activity;
			HostManager = manager;
			if (!IsAdded) {
				IsAdded = true;
				OnAttach ((Context) activity);
				OnAttach ((Activity) activity);
				// savedInstanceState is always null in this stub, here and in every callback
				// below; AndroidX passes the saved Bundle when the fragment is recreated.
				OnCreate (null);
			}
			View = OnCreateView (LayoutInflater.From (activity), container, null);
			if (View != null) {
				if (container != null) {
					if (View.Parent is ViewGroup old)
						old.RemoveView (View);
					container.AddView (View);
				}
				OnViewCreated (View, null);
			}
			OnActivityCreated (null);
			OnStart ();
			IsResumed = true;
			OnResume ();
		}

		// Takes the fragment down to no view; remove also detaches it.
		internal void HostDestroyView (bool remove)
		{
			if (IsResumed) {
				IsResumed = false;
				OnPause ();
				OnStop ();
			}
			if (View != null) {
				if (View.Parent is ViewGroup parent)
					parent.RemoveView (View);
				OnDestroyView ();
				View = null;
			}
			if (remove && IsAdded) {
				IsRemoving = true;
				OnDestroy ();
				OnDetach ();
				IsAdded = false;
				IsRemoving = false;
			}
		}
	}

	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Fragment, IDialogInterfaceOnDismissListener, IDialogInterfaceOnCancelListener
	{
		public const int StyleNormal = 0;
		public const int StyleNoTitle = 1;
		public const int StyleNoFrame = 2;
		public const int StyleNoInput = 3;

		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Dialog dialog;
		bool cancelable = true;

		public Dialog Dialog => dialog;
		public virtual bool Cancelable {
			get => cancelable;
			set { cancelable = value; dialog?.SetCancelable (value); }
		}
		/// <summary>
		/// Only stored here: a fragment added with no container always shows as a dialog, while
		/// AndroidX creates no dialog when ShowsDialog is false.
		/// </summary>
		public bool ShowsDialog { get; set; } = true;
		public int Theme { get; private set; }

		/// <summary>
		/// The style is ignored in this stub; AndroidX applies it, for example dropping the title
		/// for StyleNoTitle.
		/// </summary>
		public virtual void SetStyle (int style, int theme) => Theme = theme;

		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => new Dialog (RequireContext (), Theme);

		public virtual void Show (FragmentManager manager, string tag)
		{
			manager.BeginTransaction ().Add (this, tag).Commit ();
		}

		public virtual int Show (FragmentTransaction transaction, string tag)
		{
			transaction.Add (this, tag);
			return transaction.Commit ();
		}

		public virtual void ShowNow (FragmentManager manager, string tag) => manager.BeginTransaction ().Add (this, tag).CommitNow ();

		public virtual void Dismiss ()
		{
			if (HostManager != null && IsAdded)
				HostManager.BeginTransaction ().Remove (this).Commit ();
		}

		public virtual void DismissAllowingStateLoss () => Dismiss ();

		public virtual void OnDismiss (IDialogInterface dialog) { }
		public virtual void OnCancel (IDialogInterface dialog) { }

		void IDialogInterfaceOnDismissListener.OnDismiss (IDialogInterface d)
		{
			OnDismiss (d);
			if (IsAdded && HostManager != null)
				HostManager.BeginTransaction ().Remove (this).Commit ();
		}

		void IDialogInterfaceOnCancelListener.OnCancel (IDialogInterface d) => OnCancel (d);

		// The dialog exists before OnCreateView (callers reach Dialog.Window there); the view becomes
		// its content.
		internal void HostShow (FragmentActivity activity, FragmentManager manager)
		{
			HostActivity = activity;
			HostManager = manager;
			if (!IsAdded) {
				IsAdded = true;
				OnAttach ((Context) activity);
				OnAttach ((Activity) activity);
				OnCreate (null);
			}
			dialog = OnCreateDialog (null);
			dialog.SetCancelable (cancelable);
			dialog.SetOnDismissListener (this);
			dialog.SetOnCancelListener (this);
			View = OnCreateView (LayoutInflater.From (activity), null, null);
			if (View != null) {
				dialog.SetContentView (View);
				OnViewCreated (View, null);
			}
			OnActivityCreated (null);
			OnStart ();
			IsResumed = true;
			OnResume ();
			dialog.Show ();
		}

		internal void HostDismiss ()
		{
			var d = dialog;
			dialog = null;
			if (d != null && d.IsShowing) {
				d.SetOnDismissListener (null);
				d.Dismiss ();
				OnDismiss (d);
			}
			HostDestroyView (true);
		}
	}

	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		readonly Fragment parent;
		readonly List<Fragment> added = new List<Fragment> ();
		readonly List<BackStackRecord> backStack = new List<BackStackRecord> ();
		readonly List<IOnBackStackChangedListener> listeners = new List<IOnBackStackChangedListener> ();

		internal FragmentManager (FragmentActivity activity, Fragment parent = null)
		{
			this.activity = activity;
			this.parent = parent;
		}

		public IList<Fragment> Fragments => added.ToList ();
		public int BackStackEntryCount => backStack.Count;
		public bool IsDestroyed => activity.IsDestroyed;
		/// <summary>
		/// Always false here, so the AllowingStateLoss commits behave as plain ones; AndroidX
		/// reports true once the activity has saved its state.
		/// </summary>
		public bool IsStateSaved => false;

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		public Fragment FindFragmentByTag (string tag) => added.LastOrDefault (f => f.Tag == tag);
		public Fragment FindFragmentById (int id) => added.LastOrDefault (f => f.Id == id);

		public IBackStackEntry GetBackStackEntryAt (int index) => backStack [index];

		public void AddOnBackStackChangedListener (IOnBackStackChangedListener listener) => listeners.Add (listener);
		public void RemoveOnBackStackChangedListener (IOnBackStackChangedListener listener) => listeners.Remove (listener);

		// Android runs a committed transaction on a later turn of the UI loop, in commit order.
		readonly List<FragmentTransaction> pending = new List<FragmentTransaction> ();

		internal void Enqueue (FragmentTransaction t)
		{
			pending.Add (t);
			Android.App.ActivityHost.Loop.Post (() => ExecutePendingTransactions ());
		}

		public bool ExecutePendingTransactions ()
		{
			bool ran = pending.Count > 0;
			while (pending.Count > 0) {
				var t = pending [0];
				pending.RemoveAt (0);
				Commit (t);
			}
			return ran;
		}

		public void PopBackStack () => PopBackStackImmediate ();
		public void PopBackStack (string name, int flags) => PopBackStackImmediate (name, flags);
		/// <summary>
		/// The id is taken as a back stack index in this stub; AndroidX takes it as the entry id
		/// that Commit returned.
		/// </summary>
		public void PopBackStack (int id, int flags)
		{
			if (id >= 0 && id < backStack.Count)
				PopBackStackImmediate (backStack [id].Name, flags);
		}

		public const int PopBackStackInclusive = 1;

		public bool PopBackStackImmediate ()
		{
			ExecutePendingTransactions ();
			if (backStack.Count == 0)
				return false;
			var record = backStack [backStack.Count - 1];
			backStack.RemoveAt (backStack.Count - 1);
			record.Revert (this);
			Changed ();
			return true;
		}

		// Pops down to the entry of that name (and it too with PopBackStackInclusive); a null name
		// with the inclusive flag pops everything.
		public bool PopBackStackImmediate (string name, int flags)
		{
			ExecutePendingTransactions ();
			int index = name == null ? (flags & PopBackStackInclusive) != 0 ? 0 : backStack.Count : backStack.FindLastIndex (r => r.Name == name);
			if (index < 0)
				return false;
			if (name != null && (flags & PopBackStackInclusive) == 0)
				index++;
			bool popped = false;
			while (backStack.Count > index) {
				var record = backStack [backStack.Count - 1];
				backStack.RemoveAt (backStack.Count - 1);
				record.Revert (this);
				popped = true;
			}
			if (popped)
				Changed ();
			return popped;
		}

		void Changed ()
		{
			foreach (var l in listeners.ToList ())
				l.OnBackStackChanged ();
		}

		internal ViewGroup Container (int id) =>
			id == 0 ? null : (parent?.View?.FindViewById (id) ?? activity.FindViewById (id)) as ViewGroup;

		internal void Add (Fragment f, int containerId, string tag)
		{
			f.Tag = tag ?? f.Tag;
			f.Id = containerId;
			if (!added.Contains (f))
				added.Add (f);
			f.ParentFragment = parent;
			if (f is DialogFragment d && containerId == 0)
				d.HostShow (activity, this);
			else
				f.HostCreate (activity, this, Container (containerId));
		}

		internal void Remove (Fragment f)
		{
			added.Remove (f);
			if (f is DialogFragment d && f.Id == 0)
				d.HostDismiss ();
			else
				f.HostDestroyView (true);
		}

		// Detach keeps the fragment (for the back stack) but takes its view down.
		internal void Detach (Fragment f)
		{
			added.Remove (f);
			f.HostDestroyView (false);
		}

		internal void Reattach (Fragment f)
		{
			if (!added.Contains (f))
				added.Add (f);
			f.HostCreate (activity, this, Container (f.Id));
		}

		internal void Commit (FragmentTransaction t)
		{
			var record = new BackStackRecord (t.BackStackName);
			foreach (var op in t.Ops) {
				switch (op.Kind) {
				case OpKind.Add:
					Add (op.Fragment, op.ContainerId, op.Tag);
					record.Added.Add (op.Fragment);
					break;
				case OpKind.Replace:
					foreach (var old in added.Where (f => f.Id == op.ContainerId && f != op.Fragment).ToList ()) {
						if (t.AddToBackStackCalled) {
							Detach (old);
							record.Removed.Add (old);
						} else
							Remove (old);
					}
					Add (op.Fragment, op.ContainerId, op.Tag);
					record.Added.Add (op.Fragment);
					break;
				case OpKind.Remove:
					if (t.AddToBackStackCalled) {
						Detach (op.Fragment);
						record.Removed.Add (op.Fragment);
					} else
						Remove (op.Fragment);
					break;
				case OpKind.Hide:
					op.Fragment.HostHidden = true;
					if (op.Fragment.View != null)
						op.Fragment.View.Visibility = ViewStates.Gone;
					op.Fragment.OnHiddenChanged (true);
					break;
				case OpKind.Show:
					op.Fragment.HostHidden = false;
					if (op.Fragment.View != null)
						op.Fragment.View.Visibility = ViewStates.Visible;
					op.Fragment.OnHiddenChanged (false);
					break;
				}
			}
			if (t.AddToBackStackCalled) {
				backStack.Add (record);
				Changed ();
			}
		}

		// The activity's Back: pops the back stack first.
		internal bool HostBack () => PopBackStackImmediate ();

		internal enum OpKind { Add, Replace, Remove, Hide, Show }

		internal sealed class Op
		{
			public OpKind Kind;
			public Fragment Fragment;
			public int ContainerId;
			public string Tag;
		}

		sealed class BackStackRecord : Java.Lang.Object, IBackStackEntry
		{
			public BackStackRecord (string name) { Name = name; }
			public string Name { get; }
			/// <summary>
			/// Always 0 in this stub; AndroidX gives each back stack entry its own id.
			/// </summary>
			public int Id => 0;
			public readonly List<Fragment> Added = new List<Fragment> ();
			public readonly List<Fragment> Removed = new List<Fragment> ();

			public void Revert (FragmentManager manager)
			{
				foreach (var f in Added)
					manager.Remove (f);
				foreach (var f in Removed)
					manager.Reattach (f);
			}
		}

		[Register ("androidx/fragment/app/FragmentManager$OnBackStackChangedListener", DoNotGenerateAcw = true)]
		public partial interface IOnBackStackChangedListener : IJavaObject
		{
			void OnBackStackChanged ();
		}

		[Register ("androidx/fragment/app/FragmentManager$BackStackEntry", DoNotGenerateAcw = true)]
		public partial interface IBackStackEntry : IJavaObject
		{
			string Name { get; }
			int Id { get; }
		}
	}

	[Register ("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		internal readonly List<FragmentManager.Op> Ops = new List<FragmentManager.Op> ();
		internal bool AddToBackStackCalled;
		internal string BackStackName;
		bool committed;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		FragmentTransaction Op (FragmentManager.OpKind kind, Fragment f, int containerId = 0, string tag = null)
		{
			Ops.Add (new FragmentManager.Op { Kind = kind, Fragment = f, ContainerId = containerId, Tag = tag });
			return this;
		}

		public FragmentTransaction Add (Fragment fragment, string tag) => Op (FragmentManager.OpKind.Add, fragment, 0, tag);
		public FragmentTransaction Add (int containerViewId, Fragment fragment) => Op (FragmentManager.OpKind.Add, fragment, containerViewId);
		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) => Op (FragmentManager.OpKind.Add, fragment, containerViewId, tag);
		public FragmentTransaction Replace (int containerViewId, Fragment fragment) => Op (FragmentManager.OpKind.Replace, fragment, containerViewId);
		public FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag) => Op (FragmentManager.OpKind.Replace, fragment, containerViewId, tag);
		public FragmentTransaction Remove (Fragment fragment) => Op (FragmentManager.OpKind.Remove, fragment);
		public FragmentTransaction Hide (Fragment fragment) => Op (FragmentManager.OpKind.Hide, fragment);
		public FragmentTransaction Show (Fragment fragment) => Op (FragmentManager.OpKind.Show, fragment);
		/// <summary>
		/// Detach and Attach map to Remove and Show in this stub: detach removes the fragment from
		/// the manager unless the transaction goes to the back stack, and attach only makes an
		/// existing view visible. AndroidX keeps a detached fragment in the manager and rebuilds
		/// its view on attach.
		/// </summary>
		public FragmentTransaction Detach (Fragment fragment) => Op (FragmentManager.OpKind.Remove, fragment);
		public FragmentTransaction Attach (Fragment fragment) => Op (FragmentManager.OpKind.Show, fragment);

		public FragmentTransaction AddToBackStack (string name)
		{
			AddToBackStackCalled = true;
			BackStackName = name;
			return this;
		}

		/// <summary>
		/// Animations, transitions, reordering and DisallowAddToBackStack are all ignored here.
		/// </summary>
		public FragmentTransaction SetCustomAnimations (int enter, int exit) => this;
		public FragmentTransaction SetCustomAnimations (int enter, int exit, int popEnter, int popExit) => this;
		public FragmentTransaction SetTransition (int transit) => this;
		public FragmentTransaction SetReorderingAllowed (bool reorderingAllowed) => this;
		public FragmentTransaction DisallowAddToBackStack () => this;

		public int Commit ()
		{
			MarkCommitted ();
			manager.Enqueue (this);
			// Always 0 in this stub; AndroidX returns the back stack entry id, or a negative
			// number when the transaction is not added to the back stack.
			return 0;
		}

		void MarkCommitted ()
		{
			if (committed)
				throw new Java.Lang.IllegalStateException ("commit already called");
			committed = true;
		}

		public int CommitAllowingStateLoss () => Commit ();

		public void CommitNow ()
		{
			MarkCommitted ();
			manager.Commit (this);
		}

		public void CommitNowAllowingStateLoss () => CommitNow ();
	}

	public partial class FragmentActivity
	{
		FragmentManager supportFragmentManager;
		internal Fragment HostResultFragment;

		public FragmentManager SupportFragmentManager => supportFragmentManager ?? (supportFragmentManager = new FragmentManager (this));

		// A result asked for by a fragment goes back to that fragment.
		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			var fragment = HostResultFragment;
			HostResultFragment = null;
			fragment?.OnActivityResult (requestCode, (int) resultCode, data);
		}
	}
}
