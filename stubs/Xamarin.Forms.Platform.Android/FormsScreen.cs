// Stand-in for Xamarin.Forms.Platform.Android: what the host shows of a Forms application in place of
// the native views the renderers make (rows of lists and collections get theirs as they are shown).
// The shown page (top modal page, else the main page down through navigation, flyout and tabs) is
// printed as a tree of its elements that have an x:Name or AutomationId, a text, or take input; a
// tap or typing reaches the element as the renderer would deliver it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	static partial class FormsScreen
	{
		sealed class Node
		{
			public Element Element;
			public string Name;
			public string Text;
			public Action Tap;
		}

		static readonly ConditionalWeakTable<ItemsView, List<(object Item, View View)>> itemViews = new ConditionalWeakTable<ItemsView, List<(object, View)>> ();

		static readonly PropertyInfo isPlatformEnabled = typeof (VisualElement).GetProperty ("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

		// Marks the element and its logical children as rendered (renderers do this on a device).
		internal static void EnableTree (Element e)
		{
			if (e is VisualElement ve && !(bool) isPlatformEnabled.GetValue (ve))
				isPlatformEnabled.SetValue (ve, true);
			foreach (var c in Children (e))
				EnableTree (c);
		}

		static Page Root (Application app)
		{
			var main = app?.MainPage;
			if (main == null)
				return null;
			return main.Navigation.ModalStack.LastOrDefault () ?? main;
		}

		public static void Write (Application app, TextWriter w, string indent)
		{
			var root = Root (app);
			if (root == null) {
				w.WriteLine (indent + "(no Forms page)");
				return;
			}
			foreach (var (node, depth) in Walk (root, 0))
				w.WriteLine (indent + new string (' ', depth * 2) + Line (node));
		}

		static string Line (Node n)
		{
			var e = n.Element;
			var s = (n.Name == null ? "" : n.Name + " ") + e.GetType ().Name;
			if (n.Text != null)
				s += " \"" + n.Text.Replace ("\n", "\\n") + "\"";
			if (e is VisualElement ve) {
				if (!ve.IsVisible)
					s += " [hidden]";
				else if (!ve.IsEnabled)
					s += " [disabled]";
			} else if (e is MenuItem mi && !mi.IsEnabled)
				s += " [disabled]";
			return s;
		}

		// The shown elements in order, each with its depth in the printed tree.
		static IEnumerable<(Node, int)> Walk (Page page, int depth)
		{
			var names = NamesOf (page);
			yield return (new Node { Element = page, Text = page.Title }, depth);
			foreach (var item in page.ToolbarItems.Where (t => t.IsEnabled || true))
				yield return (new Node { Element = item, Name = NameOf (item, names), Text = item.Text, Tap = () => ((IMenuItemController) item).Activate () }, depth + 1);
			switch (page) {
			case NavigationPage np:
				if (np.CurrentPage != null)
					foreach (var x in Walk (np.CurrentPage, depth + 1))
						yield return x;
				break;
			case FlyoutPage fp: {
				var flyout = fp.Flyout;
				if (flyout != null)
					yield return (new Node { Element = flyout, Text = flyout.Title + (fp.IsPresented ? " (open)" : ""), Tap = () => fp.IsPresented = !fp.IsPresented }, depth + 1);
				var shown = fp.IsPresented ? flyout : fp.Detail;
				if (shown != null)
					foreach (var x in (fp.IsPresented ? Walk (shown, depth + 2) : Walk (shown, depth + 1)).Skip (fp.IsPresented ? 1 : 0))
						yield return x;
				break;
			}
			case TabbedPage tp:
				foreach (var tab in tp.Children) {
					var t = tab;
					yield return (new Node { Element = tab, Text = "tab: " + tab.Title + (tp.CurrentPage == tab ? " (current)" : ""), Tap = () => tp.CurrentPage = t }, depth + 1);
				}
				if (tp.CurrentPage != null)
					foreach (var x in Walk (tp.CurrentPage, depth + 1))
						yield return x;
				break;
			case CarouselPage cp:
				if (cp.CurrentPage != null)
					foreach (var x in Walk (cp.CurrentPage, depth + 1))
						yield return x;
				break;
			default:
				foreach (var child in Children (page))
					foreach (var x in WalkElement (child, depth + 1, names))
						yield return x;
				break;
			}
		}

		static IEnumerable<Element> Children (Element e) => ((IElementController) e).LogicalChildren.ToList ();

		static IEnumerable<Element> Descendants (Element e) => Children (e).SelectMany (c => new [] { c }.Concat (Descendants (c)));

		static IEnumerable<(Node, int)> WalkElement (Element e, int depth, Dictionary<Element, string> names)
		{
			if (e is Page p) {
				foreach (var x in Walk (p, depth))
					yield return x;
				yield break;
			}
			if (e is ContentView || e is TemplatedView || e is Layout && e.GetType ().Assembly != typeof (Element).Assembly)
				foreach (var kv in NamesOf (e))
					names [kv.Key] = kv.Value;
			var node = Describe (e, names);
			bool visible = !(e is VisualElement ve) || ve.IsVisible;
			bool shown = node.Name != null || node.Text != null || node.Tap != null;
			if (!visible) {
				if (node.Name != null)
					yield return (node, depth);
				yield break;
			}
			if (shown)
				yield return (node, depth);
			int inner = shown ? depth + 1 : depth;
			if (e is ListView lv) {
				var list = (IListViewController) lv;
				var rows = new [] { list.HeaderElement }.SelectMany (h => h == null ? Enumerable.Empty<(Node, int)> () : WalkElement (h, inner, names))
					.Concat (ListItems (lv, inner, names))
					.Concat (new [] { list.FooterElement }.SelectMany (f => f == null ? Enumerable.Empty<(Node, int)> () : WalkElement (f, inner, names)));
				foreach (var x in rows)
					yield return x;
				yield break;
			}
			if (e is ItemsView iv) {
				foreach (var (item, view) in ItemViews (iv))
					foreach (var x in WalkElement (view, inner, names))
						yield return x;
				yield break;
			}
			foreach (var c in Children (e))
				foreach (var x in WalkElement (c, inner, names))
					yield return x;
		}

		static IEnumerable<(Node, int)> ListItems (ListView lv, int depth, Dictionary<Element, string> names)
		{
			var cells = ((ITemplatedItemsView<Cell>) lv).TemplatedItems;
			if (lv.IsGroupingEnabled) {
				for (int g = 0; g < cells.Count; g++) {
					var group = cells.GetGroup (g);
					yield return (new Node { Element = group.HeaderContent ?? (Element) lv, Text = "group: " + group.Name }, depth);
					foreach (var cell in group.ToList ())
						foreach (var x in CellNodes (lv, cell, depth + 1, names))
							yield return x;
				}
				yield break;
			}
			foreach (var cell in cells.ToList ())
				foreach (var x in CellNodes (lv, cell, depth, names))
					yield return x;
		}

		static IEnumerable<(Node, int)> CellNodes (ListView lv, Cell cell, int depth, Dictionary<Element, string> names)
		{
			if (cell is ViewCell vc && vc.View != null) {
				RendererTree.Render (vc.View, global::Android.App.ActivityHost.CurrentActivity);
				foreach (var x in WalkElement (vc.View, depth, names))
					yield return x;
				yield break;
			}
			yield return (Describe (cell, names), depth);
		}

		static List<(object Item, View View)> ItemViews (ItemsView iv)
		{
			var items = (iv.ItemsSource as IEnumerable)?.Cast<object> ().ToList () ?? new List<object> ();
			if (itemViews.TryGetValue (iv, out var cached) && cached.Select (c => c.Item).SequenceEqual (items))
				return cached;
			var list = new List<(object, View)> ();
			foreach (var item in items) {
				var template = iv.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate (item, iv) : iv.ItemTemplate;
				var view = template?.CreateContent () as View ?? new Label { Text = item?.ToString () };
				view.BindingContext = item;
				view.Parent = iv;
				EnableTree (view);
				RendererTree.Render (view, global::Android.App.ActivityHost.CurrentActivity);
				list.Add ((item, view));
			}
			itemViews.AddOrUpdate (iv, list);
			return list;
		}

		// The x:Name of each named element: XAML keeps them as fields of the page or view class.
		static Dictionary<Element, string> NamesOf (Element owner)
		{
			var names = new Dictionary<Element, string> ();
			for (var t = owner.GetType (); t != null && t.Assembly != typeof (Element).Assembly; t = t.BaseType)
				foreach (var f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (typeof (Element).IsAssignableFrom (f.FieldType) && !f.Name.Contains ('<') && f.GetValue (owner) is Element e && e != owner && !names.ContainsKey (e))
						names [e] = f.Name;
			return names;
		}

		// An x:Name inside a template is no field of the page: XAML keeps it as the element's StyleId.
		static string NameOf (Element e, Dictionary<Element, string> names) =>
			names.TryGetValue (e, out var n) ? n : !string.IsNullOrEmpty (e.AutomationId) ? e.AutomationId : string.IsNullOrEmpty (e.StyleId) ? null : e.StyleId;

		static Node Describe (Element e, Dictionary<Element, string> names)
		{
			var node = new Node { Element = e, Name = NameOf (e, names) };
			switch (e) {
			case Label l:
				node.Text = l.Text ?? l.FormattedText?.ToString ();
				break;
			case Button b:
				// A button with only an icon shows (and is tapped by) its image file, as a user sees the icon.
				node.Text = b.Text ?? (b.ImageSource as FileImageSource)?.File;
				node.Tap = () => ((IButtonController) b).SendClicked ();
				break;
			case ImageButton ib:
				node.Tap = () => ((IButtonController) ib).SendClicked ();
				break;
			case Entry en:
				node.Text = string.IsNullOrEmpty (en.Text) ? (en.Placeholder == null ? "" : "hint: " + en.Placeholder) : (en.IsPassword ? new string ('*', en.Text.Length) : en.Text);
				node.Tap = () => en.Focus ();
				break;
			case Editor ed:
				node.Text = string.IsNullOrEmpty (ed.Text) ? (ed.Placeholder == null ? "" : "hint: " + ed.Placeholder) : ed.Text;
				node.Tap = () => ed.Focus ();
				break;
			case SearchBar sb:
				node.Text = string.IsNullOrEmpty (sb.Text) ? (sb.Placeholder == null ? "" : "hint: " + sb.Placeholder) : sb.Text;
				node.Tap = () => sb.OnSearchButtonPressed ();
				break;
			case Switch sw:
				node.Text = sw.IsToggled ? "on" : "off";
				node.Tap = () => sw.IsToggled = !sw.IsToggled;
				break;
			case CheckBox cb:
				node.Text = cb.IsChecked ? "[x]" : "[ ]";
				node.Tap = () => cb.IsChecked = !cb.IsChecked;
				break;
			case RadioButton rb:
				node.Text = (rb.IsChecked ? "(o) " : "( ) ") + rb.Content;
				node.Tap = () => rb.IsChecked = true;
				break;
			case Picker pk:
				node.Text = pk.SelectedIndex >= 0 && pk.SelectedIndex < pk.Items.Count ? pk.Items [pk.SelectedIndex] : (pk.Title == null ? "" : "hint: " + pk.Title);
				break;
			case DatePicker dp:
				node.Text = dp.Date.ToString (dp.Format ?? "d");
				break;
			case TimePicker tp:
				node.Text = DateTime.Today.Add (tp.Time).ToString (tp.Format ?? "t");
				break;
			case Slider sl:
				node.Text = sl.Value.ToString ();
				break;
			case Stepper st:
				node.Text = st.Value.ToString ();
				break;
			case TextCell tc:
				node.Text = tc.Detail == null ? tc.Text : tc.Text + " / " + tc.Detail;
				break;
			case SwitchCell sc:
				node.Text = sc.Text + (sc.On ? " on" : " off");
				node.Tap = () => sc.On = !sc.On;
				break;
			case EntryCell ec:
				node.Text = ec.Label + ": " + ec.Text;
				break;
			case WebView wv:
				// The address its renderer loaded into the native web view, and the page's text.
				var web = (Platform.GetRenderer (wv) as WebViewRenderer)?.Control;
				node.Text = web == null ? (wv.Source as UrlWebViewSource)?.Url : (web.Url + " " + web.HostPageText).Trim ();
				break;
			case ListView pull when pull.IsPullToRefreshEnabled:
				// A tap on a pull-to-refresh list pulls it down.
				node.Text = null;
				node.Tap = pull.BeginRefresh;
				break;
			case ListView _:
			case ItemsView _:
				node.Text = null;
				break;
			}
			if (node.Tap == null && e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer> ().Any ())
				node.Tap = () => SendTapped (v);
			return node;
		}

		static readonly MethodInfo sendTapped = typeof (TapGestureRecognizer).GetMethod ("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

		static void SendTapped (View v)
		{
			foreach (var g in v.GestureRecognizers.OfType<TapGestureRecognizer> ().Where (g => g.NumberOfTapsRequired <= 1).ToList ())
				sendTapped.Invoke (g, new object [] { v });
		}

		static IEnumerable<Node> Shown (Application app)
		{
			var root = Root (app);
			return root == null ? Enumerable.Empty<Node> () : Walk (root, 0).Select (x => x.Item1).Where (n => !(n.Element is VisualElement ve) || ve.IsVisible);
		}

		static Node Find (Application app, string name)
		{
			var nodes = Shown (app).ToList ();
			// Of several with that name or text, the one that takes a tap (a Button under a title Label).
			nodes = nodes.Where (n => n.Tap != null).Concat (nodes.Where (n => n.Tap == null)).ToList ();
			// "NAME #N": the Nth of them in screen order (rows of a list that repeat a name).
			int nth = 1, mark = name.LastIndexOf (" #", StringComparison.Ordinal);
			if (mark > 0 && int.TryParse (name.Substring (mark + 2), out nth) && nth > 0)
				name = name.Substring (0, mark);
			else
				nth = 1;
			Node Pick (Func<Node, bool> match) => nodes.Where (match).Skip (nth - 1).FirstOrDefault ();
			return Pick (n => n.Name == name)
				?? Pick (n => n.Text != null && n.Text.Trim () == name)
				?? Pick (n => n.Text != null && string.Equals (n.Text.Trim (), name, StringComparison.OrdinalIgnoreCase))
				?? Pick (n => n.Text != null && n.Text.StartsWith ("hint: ", StringComparison.Ordinal) && n.Text.Substring (6) == name);
		}

		public static bool Tap (Application app, string name)
		{
			var node = Find (app, name);
			if (node == null)
				return false;
			if (node.Element is VisualElement ve && !ve.IsEnabled)
				return true;
			if (node.Tap != null) {
				node.Tap ();
				return true;
			}
			// A tap on a plain element reaches the nearest parent that takes taps: a view with a tap
			// gesture, a list row or a selectable collection item.
			for (Element e = node.Element; e != null; e = e.Parent) {
				if (e is View v && v != node.Element && v.GestureRecognizers.OfType<TapGestureRecognizer> ().Any ()) {
					SendTapped (v);
					return true;
				}
				if (e is Cell cell && cell.Parent is ListView lv) {
					TapCell (lv, cell);
					return true;
				}
				if (e is View item && item.Parent is SelectableItemsView sv && sv.SelectionMode != SelectionMode.None) {
					if (sv.SelectionMode == SelectionMode.Single)
						sv.SelectedItem = item.BindingContext;
					else if (!sv.SelectedItems.Contains (item.BindingContext))
						sv.SelectedItems.Add (item.BindingContext);
					return true;
				}
			}
			return true;
		}

		static void TapCell (ListView lv, Cell cell)
		{
			var cells = ((ITemplatedItemsView<Cell>) lv).TemplatedItems;
			if (lv.IsGroupingEnabled) {
				for (int g = 0; g < cells.Count; g++) {
					var group = cells.GetGroup (g);
					int i = group.IndexOf (cell);
					if (i >= 0) {
						lv.NotifyRowTapped (g, i, cell);
						return;
					}
				}
				return;
			}
			lv.NotifyRowTapped (cells.IndexOf (cell), cell);
		}

		public static bool Type (Application app, string name, string text)
		{
			var node = Find (app, name);
			if (node == null)
				return false;
			// A field made of several views (a label, an entry, buttons) takes the text in its entry.
			var element = node.Element is Layout ? Descendants (node.Element).OfType<InputView> ().FirstOrDefault () ?? node.Element : node.Element;
			// As with a tap, a disabled field or entry takes no input.
			if (node.Element is VisualElement target && !target.IsEnabled || element is VisualElement ve && !ve.IsEnabled)
				return true;
			// A TEXT that ends with a newline ends with the Enter key (a keyboard's Done or Search):
			// an entry raises Completed, a search bar searches; alone it leaves the text as it is.
			bool enter = text.EndsWith ("\n", StringComparison.Ordinal) && !(element is Editor);
			if (enter)
				text = text.Substring (0, text.Length - 1);
			switch (element) {
			case InputView input:
				input.Focus ();
				if (!enter || text.Length > 0)
					input.Text = text;
				if (enter && input is Entry entry)
					((IEntryController) entry).SendCompleted ();
				else if (enter && input is SearchBar bar)
					bar.OnSearchButtonPressed ();
				return true;
			case Picker pk:
				var index = pk.Items.IndexOf (text);
				pk.SelectedIndex = index >= 0 ? index : pk.Items.ToList ().FindIndex (i => string.Equals (i, text, StringComparison.OrdinalIgnoreCase));
				return true;
			case DatePicker dp:
				dp.Date = DateTime.Parse (text);
				return true;
			case TimePicker tp:
				tp.Time = TimeSpan.Parse (text);
				return true;
			case Slider sl:
				sl.Value = double.Parse (text, System.Globalization.CultureInfo.InvariantCulture);
				return true;
			case Stepper st:
				st.Value = double.Parse (text, System.Globalization.CultureInfo.InvariantCulture);
				return true;
			case EntryCell ec:
				ec.Text = text;
				return true;
			case Switch sw:
				sw.IsToggled = text == "on" || text == "true";
				return true;
			case View field when Descendants (field).OfType<InputView> ().FirstOrDefault () is InputView inner:
				// A form field control: its text goes into the entry it holds, if that is enabled.
				if (inner.IsEnabled) {
					inner.Focus ();
					inner.Text = text;
				}
				return true;
			}
			return false;
		}
	}
}
