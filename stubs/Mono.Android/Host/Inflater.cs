// Stand-in for the Android host (Mono.Android): the layout inflater's work. Each element of a
// layout XML becomes an instance of the view type it names (ctor (Context, IAttributeSet) or
// (Context)); android:id becomes the view's Id through the app's Resource class, and the common
// attributes (text, hint, visibility, enabled, checked, orientation) set its values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	static partial class Inflater
	{
		static readonly XNamespace android = Android.Content.Res.Resources.AndroidNs;
		static readonly string [] simpleNamespaces = { "Android.Widget", "Android.Views", "Android.Webkit" };
		static readonly Dictionary<string, int> extraIds = new Dictionary<string, int> ();
		static readonly Dictionary<int, string> extraIdNames = new Dictionary<int, string> ();
		static Dictionary<string, Type> types;
		static int assemblyCount;
		static bool referencesLoaded;

		// The id of "@+id/name", "@id/name" or "@android:id/name"; ids the Resource class lacks get
		// a number of their own, the same for the same name.
		internal static int IdOf (string value)
		{
			if (string.IsNullOrEmpty (value))
				return View.NoId;
			var slash = value.IndexOf ('/');
			var name = slash >= 0 ? value.Substring (slash + 1) : value;
			if (!value.Contains ("android:")) {
				int id = ActivityHost.Resources.GetIdentifier (name, "id", null);
				if (id != 0)
					return id;
			} else
				name = "android:" + name;
			lock (extraIds) {
				if (!extraIds.TryGetValue (name, out var id)) {
					id = 0x7e000001 + extraIds.Count;
					extraIds [name] = id;
					extraIdNames [id] = name;
				}
				return id;
			}
		}

		internal static string IdName (int id)
		{
			var name = ActivityHost.Resources.IdName (id);
			if (name != null)
				return name;
			lock (extraIds)
				return extraIdNames.TryGetValue (id, out var n) ? n : null;
		}

		internal static View Inflate (Context context, XDocument doc, ViewGroup root, bool attachToRoot)
		{
			var e = doc.Root;
			if (e.Name.LocalName == "merge") {
				// Only a null root is rejected here, so a <merge/> root with attachToRoot false
				// still has its children added to root; Android throws InflateException when root
				// is null or attachToRoot is false.
				if (root == null)
					throw new InflateException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				AddChildren (context, e, root);
				return root;
			}
			var view = Create (context, e);
			// When a root is given but not attached to, the view keeps no layout params; Android
			// gives it params that root generates from the element's attributes.
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		static void AddChildren (Context context, XElement parent, ViewGroup group)
		{
			foreach (var child in parent.Elements ()) {
				switch (child.Name.LocalName) {
				// Both elements are skipped; Android requests focus for the enclosing view on
				// <requestFocus/> and sets a keyed tag on it from <tag/>.
				case "requestFocus":
				case "tag":
					continue;
				case "include": {
					var layout = (string) child.Attribute ("layout");
					var name = layout.Substring (layout.IndexOf ('/') + 1);
					var doc = ActivityHost.Resources.LoadXml ("layout", name);
					if (doc.Root.Name.LocalName == "merge") {
						AddChildren (context, doc.Root, group);
						continue;
					}
					var v = Create (context, doc.Root);
					var id = (string) child.Attribute (android + "id");
					if (id != null)
						SetId (v, id);
					var vis = (string) child.Attribute (android + "visibility");
					if (vis != null)
						v.Visibility = Visibility (vis);
					group.AddView (v);
					continue;
				}
				default:
					group.AddView (Create (context, child));
					continue;
				}
			}
		}

		static View Create (Context context, XElement e)
		{
			var name = e.Name.LocalName;
			if (name == "view")
				name = (string) e.Attribute ("class") ?? "View";
			Type type;
			// A fragment element becomes an empty FrameLayout and no fragment is created; on
			// Android, the activity's fragment machinery instantiates the fragment class it names.
			if (name == "fragment" || name == "androidx.fragment.app.FragmentContainerView")
				type = typeof (FrameLayout);
			else
				type = Find (name);
			// An element naming no known view type gets a LinearLayout or a plain View and a
			// warning, where Android throws InflateException.
			if (type == null) {
				Console.Error.WriteLine ($"AndroidHost: no view type {name} (layout element); a {(e.HasElements ? "LinearLayout" : "View")} stands in its place");
				type = e.HasElements ? typeof (LinearLayout) : typeof (View);
			}
			var attrs = new XmlAttributeSet (e);
			View view;
			var ctor2 = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (Context), typeof (IAttributeSet) }, null);
			try {
				if (ctor2 != null)
					view = (View) ctor2.Invoke (new object [] { context, attrs });
				else
					view = (View) Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object [] { context }, null);
			} catch (TargetInvocationException ex) {
				throw new InflateException ($"Binary XML file: Error inflating class {name}", ex.InnerException);
			}
			Apply (view, e);
			if (view is ViewGroup group)
				AddChildren (context, e, group);
			view.HostFinishInflate ();
			return view;
		}

		static void SetId (View view, string id)
		{
			view.Id = IdOf (id);
			view.HostIdName = id.Substring (id.IndexOf ('/') + 1);
		}

		static ViewStates Visibility (string v) => v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;

		static void Apply (View view, XElement e)
		{
			var res = ActivityHost.Resources;
			string A (string n) => res.Resolve ((string) e.Attribute (android + n));
			var id = (string) e.Attribute (android + "id");
			if (id != null)
				SetId (view, id);
			var v = A ("visibility");
			if (v != null)
				view.Visibility = Visibility (v);
			if (A ("enabled") == "false")
				view.Enabled = false;
			if (A ("clickable") is string clickable)
				view.Clickable = clickable == "true";
			if (A ("contentDescription") is string cd)
				view.ContentDescription = cd;
			if (view is TextView tv) {
				if (A ("text") is string text)
					tv.Text = text;
				if (A ("hint") is string hint)
					tv.Hint = hint;
			}
			if (view is CompoundButton cb && A ("checked") == "true")
				cb.Checked = true;
			if (view is LinearLayout ll && A ("orientation") == "vertical")
				ll.Orientation = Orientation.Vertical;
			if (view is ImageView iv && (string) e.Attribute (android + "src") is string src && src.StartsWith ("@", StringComparison.Ordinal))
				iv.SetImageResource (res.GetIdentifier (src, null, null));
		}

		// Finds the .NET view type a layout element names: a widget's simple name, a Java class name
		// ([Register]), or a .NET type name whose namespace Xamarin writes in lower case.
		internal static Type Find (string name) => FindLoaded (name) ?? (LoadReferences () ? FindLoaded (name) : null);

		// Android finds a view class in any of the app's assemblies, loaded yet or not: loads those
		// the loaded ones reference, all the way down. True when any was loaded.
		static bool LoadReferences ()
		{
			if (referencesLoaded)
				return false;
			referencesLoaded = true;
			bool loadedAny = false;
			var seen = new HashSet<string> (AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetName ().Name));
			var queue = new Queue<Assembly> (AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic));
			while (queue.Count > 0) {
				foreach (var reference in queue.Dequeue ().GetReferencedAssemblies ()) {
					if (!seen.Add (reference.Name))
						continue;
					try {
						queue.Enqueue (Assembly.Load (reference));
						loadedAny = true;
					} catch (Exception) {
						// Not shipped beside the app (a reference the app never reaches).
					}
				}
			}
			return loadedAny;
		}

		static Type FindLoaded (string name)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			if (types == null || assemblies.Length != assemblyCount) {
				assemblyCount = assemblies.Length;
				var map = new Dictionary<string, Type> (StringComparer.OrdinalIgnoreCase);
				var simple = new Dictionary<string, List<Type>> ();
				foreach (var a in assemblies) {
					if (a.IsDynamic)
						continue;
					Type [] all;
					try { all = a.GetTypes (); } catch (ReflectionTypeLoadException ex) { all = ex.Types.Where (t => t != null).ToArray (); }
					foreach (var t in all) {
						if (!typeof (View).IsAssignableFrom (t) || t.IsAbstract && !t.IsSealed && t.GetConstructors ().Length == 0)
							continue;
						map [t.FullName.Replace ('+', '.')] = t;
						var reg = t.GetCustomAttribute<RegisterAttribute> (false);
						if (reg != null)
							map [reg.Name.Replace ('/', '.').Replace ('$', '.')] = t;
						if (t.Namespace != null && simpleNamespaces.Contains (t.Namespace) && !t.IsNested)
							map [t.Name] = t;
						if (!simple.TryGetValue (t.Name, out var list))
							simple [t.Name] = list = new List<Type> ();
						list.Add (t);
					}
				}
				foreach (var kv in simple)
					if (kv.Value.Count == 1 && !map.ContainsKey (kv.Key))
						map ["*." + kv.Key] = kv.Value [0];
				types = map;
			}
			if (types.TryGetValue (name, out var type))
				return type;
			var last = name.Substring (name.LastIndexOf ('.') + 1);
			return types.TryGetValue ("*." + last, out type) ? type : null;
		}

		sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
		{
			readonly XAttribute [] attributes;

			public XmlAttributeSet (XElement e) { attributes = e.Attributes ().Where (a => !a.IsNamespaceDeclaration).ToArray (); }

			public int AttributeCount => attributes.Length;
			public string GetAttributeName (int index) => attributes [index].Name.LocalName;
			public string GetAttributeValue (int index) => attributes [index].Value;

			public string GetAttributeValue (string @namespace, string name) =>
				attributes.FirstOrDefault (a => a.Name.LocalName == name && (@namespace == null || a.Name.NamespaceName == @namespace))?.Value;

			public bool GetAttributeBooleanValue (string @namespace, string attribute, bool defaultValue) =>
				bool.TryParse (ActivityHost.Resources.Resolve (GetAttributeValue (@namespace, attribute)), out var b) ? b : defaultValue;

			public int GetAttributeIntValue (string @namespace, string attribute, int defaultValue) =>
				int.TryParse (ActivityHost.Resources.Resolve (GetAttributeValue (@namespace, attribute)), out var i) ? i : defaultValue;

			public int GetAttributeResourceValue (string @namespace, string attribute, int defaultValue)
			{
				var v = GetAttributeValue (@namespace, attribute);
				if (v == null || !v.StartsWith ("@", StringComparison.Ordinal))
					return defaultValue;
				var id = ActivityHost.Resources.GetIdentifier (v.Replace ("+", ""), null, null);
				return id != 0 ? id : defaultValue;
			}
		}
	}

	[Register ("android/view/InflateException", DoNotGenerateAcw = true)]
	public partial class InflateException : Java.Lang.RuntimeException
	{
		public InflateException () { }
		public InflateException (string message) : base (message) { }
		/// <summary>
		/// The cause is dropped, so InnerException-style chaining is lost; Android's
		/// InflateException(String, Throwable) keeps the cause.
		/// </summary>
		public InflateException (string message, System.Exception cause) : base (message) { }
	}

	public partial class View
	{
		protected virtual void OnFinishInflate () { }
		internal void HostFinishInflate () => OnFinishInflate ();
	}
}
