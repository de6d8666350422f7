// Stand-in for the Android host (Mono.Android): Android.Content.Res.Resources. Values come from the
// app head's Resources/values*/*.xml that Android.Resources.targets embeds in the head assembly
// (as "AndroidResources/<folder>/<file>"), ids from the head's generated Resource class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		public const string ResourcePrefix = "AndroidResources/";
		internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		// Resource class nested type name -> aapt type name.
		static readonly Dictionary<string, string> kinds = new Dictionary<string, string> {
			["Animation"] = "anim", ["Animator"] = "animator", ["Array"] = "array", ["Attribute"] = "attr",
			["Boolean"] = "bool", ["Color"] = "color", ["Dimension"] = "dimen", ["Drawable"] = "drawable",
			["Font"] = "font", ["Id"] = "id", ["Integer"] = "integer", ["Interpolator"] = "interpolator",
			["Layout"] = "layout", ["Menu"] = "menu", ["Mipmap"] = "mipmap", ["Plurals"] = "plurals",
			["Raw"] = "raw", ["String"] = "string", ["Style"] = "style", ["Transition"] = "transition", ["Xml"] = "xml",
		};

		readonly Dictionary<int, (string Kind, string Name)> byId = new Dictionary<int, (string, string)> ();
		readonly Dictionary<(string, string), int> byName = new Dictionary<(string, string), int> ();
		readonly Dictionary<(string, string), string> values = new Dictionary<(string, string), string> ();
		readonly Dictionary<string, List<string>> arrays = new Dictionary<string, List<string>> ();
		readonly Dictionary<string, string> files = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase);
		Assembly assembly;

		internal Resources () { }

		// Reads the head's ids and values; called by the host when it loads the app.
		internal void Load (Assembly head)
		{
			assembly = head;
			byId.Clear ();
			byName.Clear ();
			values.Clear ();
			arrays.Clear ();
			files.Clear ();
			var resource = head.GetTypes ().FirstOrDefault (t => t.Name == "Resource" && !t.IsNested && t.GetNestedType ("Layout") != null)
				?? head.GetTypes ().FirstOrDefault (t => t.Name == "Resource" && !t.IsNested);
			if (resource != null)
				foreach (var nested in resource.GetNestedTypes ()) {
					if (!kinds.TryGetValue (nested.Name, out var kind))
						continue;
					foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static))
						if (f.FieldType == typeof (int)) {
							int id = (int) f.GetValue (null);
							byId [id] = (kind, f.Name);
							byName [(kind, f.Name)] = id;
						}
				}
			foreach (var name in head.GetManifestResourceNames ()) {
				if (!name.StartsWith (ResourcePrefix, StringComparison.Ordinal))
					continue;
				var rel = name.Substring (ResourcePrefix.Length).Replace ('\\', '/');
				var parts = rel.Split ('/');
				if (parts.Length != 2)
					continue;
				var folder = parts [0];
				var file = Path.GetFileNameWithoutExtension (parts [1]);
				var type = folder.Split ('-') [0];
				// The default folder wins over a qualified one (values-de, layout-land ...).
				if (folder == type || !files.ContainsKey (type + "/" + file))
					files [type + "/" + file] = name;
			}
			foreach (var kv in files.Where (f => f.Key.StartsWith ("values/", StringComparison.Ordinal)).ToList ())
				LoadValues (kv.Value);
		}

		void LoadValues (string resourceName)
		{
			XDocument doc;
			using (var s = assembly.GetManifestResourceStream (resourceName))
				doc = XDocument.Load (s);
			foreach (var e in doc.Root.Elements ()) {
				var name = (string) e.Attribute ("name");
				if (name == null)
					continue;
				var kind = e.Name.LocalName;
				if (kind == "item")
					kind = (string) e.Attribute ("type") ?? kind;
				name = name.Replace ('.', '_');
				switch (kind) {
				case "string-array":
				case "integer-array":
				case "array":
					arrays [name] = e.Elements ("item").Select (i => Unescape (i.Value)).ToList ();
					break;
				case "string":
					values [("string", name)] = Unescape (e.Value);
					break;
				default:
					values [(kind, name)] = e.Value.Trim ();
					break;
				}
			}
		}

		static string Unescape (string s)
		{
			s = s.Trim ();
			if (s.Length >= 2 && s [0] == '"' && s [s.Length - 1] == '"')
				s = s.Substring (1, s.Length - 2);
			return s.Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n").Replace ("\\t", "\t").Replace ("\\@", "@").Replace ("\\?", "?");
		}

		internal string KindOf (int id) => byId.TryGetValue (id, out var k) ? k.Kind : null;

		public virtual string GetResourceEntryName (int resid)
		{
			if (byId.TryGetValue (resid, out var k))
				return k.Name;
			throw new NotFoundException ("Resource ID #0x" + resid.ToString ("x"));
		}

		public virtual string GetResourceTypeName (int resid) => byId.TryGetValue (resid, out var k) ? k.Kind : throw new NotFoundException ("Resource ID #0x" + resid.ToString ("x"));

		public virtual string GetResourceName (int resid) => ActivityHost.PackageName + ":" + GetResourceTypeName (resid) + "/" + GetResourceEntryName (resid);

		public virtual int GetIdentifier (string name, string defType, string defPackage)
		{
			if (name == null)
				return 0;
			var slash = name.IndexOf ('/');
			if (slash > 0) {
				defType = name.Substring (0, slash).TrimStart ('@');
				name = name.Substring (slash + 1);
				var colon = defType.IndexOf (':');
				if (colon >= 0)
					defType = defType.Substring (colon + 1);
			}
			// defPackage is ignored and an "android:" prefix is dropped, so framework names such
			// as "@android:id/text1" are looked up among the app's own ids; Android resolves them
			// in the framework package.
			return byName.TryGetValue ((defType, name.Replace ('.', '_')), out var id) ? id : 0;
		}

		internal string IdName (int id) => byId.TryGetValue (id, out var k) && k.Kind == "id" ? k.Name : null;

		public virtual string GetString (int id)
		{
			var name = GetResourceEntryName (id);
			if (values.TryGetValue (("string", name), out var v))
				return v;
			throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));
		}

		public virtual string GetString (int id, params object [] formatArgs) => Format (GetString (id), formatArgs);

		public virtual string GetText (int id) => GetString (id);

		public virtual string [] GetStringArray (int id)
		{
			if (arrays.TryGetValue (GetResourceEntryName (id), out var a))
				return a.ToArray ();
			throw new NotFoundException ("String array resource ID #0x" + id.ToString ("x"));
		}

		public virtual int [] GetIntArray (int id) => GetStringArray (id).Select (s => int.Parse (s)).ToArray ();

		public virtual int GetInteger (int id) => int.Parse (Value ("integer", id));
		public virtual bool GetBoolean (int id) => bool.Parse (Value ("bool", id));

		public virtual float GetDimension (int id)
		{
			var v = Value ("dimen", id);
			// The unit is dropped and no density scaling happens, so "16dp" gives 16 on any
			// screen; Android converts dp and sp by the display's density.
			var digits = new string (v.TakeWhile (c => char.IsDigit (c) || c == '.' || c == '-').ToArray ());
			return float.Parse (digits, System.Globalization.CultureInfo.InvariantCulture);
		}

		public virtual int GetDimensionPixelSize (int id) => (int) Math.Round (GetDimension (id));

		string Value (string kind, int id)
		{
			var name = GetResourceEntryName (id);
			if (values.TryGetValue ((kind, name), out var v))
				return Resolve (v);
			throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
		}

		// Turns "@string/name" (and the other kinds) into its value; plain text stays as it is.
		internal string Resolve (string value)
		{
			for (int i = 0; i < 8 && value != null && value.StartsWith ("@", StringComparison.Ordinal) && value.Contains ('/'); i++) {
				var slash = value.IndexOf ('/');
				var kind = value.Substring (1, slash - 1);
				var name = value.Substring (slash + 1).Replace ('.', '_');
				if (kind.StartsWith ("android:", StringComparison.Ordinal) || !values.TryGetValue ((kind, name), out var v))
					return value;
				value = v;
			}
			return value;
		}

		// The XML of a resource file (layout, menu, xml, ...) embedded in the head.
		internal XDocument LoadXml (int id)
		{
			if (!byId.TryGetValue (id, out var k))
				throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			return LoadXml (k.Kind, k.Name);
		}

		internal XDocument LoadXml (string kind, string name)
		{
			if (!files.TryGetValue (kind + "/" + name, out var resourceName))
				throw new NotFoundException ($"{kind}/{name}: no Resources/{kind}/{name}.xml is embedded in the app");
			using (var s = assembly.GetManifestResourceStream (resourceName))
				return XDocument.Load (s);
		}

		internal static string Format (string format, object [] args)
		{
			if (args == null || args.Length == 0)
				return format;
			// Java format specifiers (%s, %d, %1$s ...) in the order they stand or by their index.
			var sb = new System.Text.StringBuilder ();
			int next = 0;
			for (int i = 0; i < format.Length; i++) {
				if (format [i] != '%' || i + 1 >= format.Length) {
					sb.Append (format [i]);
					continue;
				}
				if (format [i + 1] == '%') {
					sb.Append ('%');
					i++;
					continue;
				}
				int j = i + 1, index = -1;
				int start = j;
				while (j < format.Length && char.IsDigit (format [j]))
					j++;
				if (j < format.Length && format [j] == '$' && j > start) {
					index = int.Parse (format.Substring (start, j - start)) - 1;
					j++;
				} else
					j = start;
				while (j < format.Length && !char.IsLetter (format [j]))
					j++;
				if (j >= format.Length) {
					sb.Append (format [i]);
					continue;
				}
				var arg = index >= 0 ? (index < args.Length ? args [index] : null) : (next < args.Length ? args [next++] : null);
				// Width, precision and conversion are skipped, so "%.2f" with 3.14159 prints
				// "3.14159" rather than Android's "3.14"; arguments format with the invariant
				// culture, not the current locale.
				sb.Append (Convert.ToString (arg, System.Globalization.CultureInfo.InvariantCulture));
				i = j;
			}
			return sb.ToString ();
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException () { }
			public NotFoundException (string name) : base (name) { }
		}
	}
}
