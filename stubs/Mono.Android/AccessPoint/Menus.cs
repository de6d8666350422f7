// Stand-in for the Android host (Mono.Android): what the access point app asks of menu items beyond
// the host's core (action views, formatted titles) and the context-menu types its fragments name.
using System;
using Android.Runtime;

namespace Android.Views
{
	public partial interface IMenuItem
	{
		View ActionView { get; }
		Java.Lang.ICharSequence TitleFormatted { get; }
		IMenuItem SetActionView (View view);
		IMenuItem SetActionView (int resId);
		IMenuItem SetShowAsAction (ShowAsAction actionEnum);
	}

	public partial class HostMenuItem
	{
		public View ActionView { get; set; }
		public Java.Lang.ICharSequence TitleFormatted => new Java.Lang.String (TitleText ?? string.Empty);
		public IMenuItem SetActionView (View view) { ActionView = view; return this; }
		public IMenuItem SetActionView (int resId) { ActionView = LayoutInflater.From (Android.App.Application.Context).Inflate (resId, null); return this; }
		public IMenuItem SetShowAsAction (ShowAsAction actionEnum) => this;
	}

	[Flags]
	public enum ShowAsAction
	{
		Never = 0,
		IfRoom = 1,
		Always = 2,
		WithText = 4,
		CollapseActionView = 8,
	}

	[Register ("android/view/ContextMenu", DoNotGenerateAcw = true)]
	public partial interface IContextMenu : IMenu
	{
		IContextMenu SetHeaderTitle (string title);
	}

	[Register ("android/view/ContextMenu$ContextMenuInfo", DoNotGenerateAcw = true)]
	public partial interface IContextMenuContextMenuInfo : IJavaObject
	{
	}
}
