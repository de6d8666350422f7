// Stand-in for the Android host (Mono.Android): org.json and org.xml.sax. JSONObject keeps its
// name/value pairs, reads JSON text and writes it back, as the callers (the bindings' parameter
// types, and 013's virtual-assistant handler) use it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.Json;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONException", DoNotGenerateAcw = true)]
	public partial class JSONException : Java.Lang.Exception
	{
		public JSONException (string message) : base (message) { }
		protected JSONException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object
	{
		readonly List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>> ();

		public JSONObject () { }
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public JSONObject (string json)
		{
			JsonDocument doc;
			try {
				// System.Text.Json parses strictly, so input that Android's lenient org.json
				// reader accepts, such as unquoted names or single-quoted strings, throws
				// JSONException here.
				doc = JsonDocument.Parse (json ?? "");
			} catch (JsonException e) {
				throw new JSONException (e.Message);
			}
			using (doc) {
				if (doc.RootElement.ValueKind != JsonValueKind.Object)
					throw new JSONException ("Value " + json + " cannot be converted to JSONObject");
				foreach (var p in doc.RootElement.EnumerateObject ())
					Set (p.Name, FromElement (p.Value));
			}
		}

		internal static object FromElement (JsonElement e)
		{
			switch (e.ValueKind) {
			case JsonValueKind.Object:
				var o = new JSONObject ();
				foreach (var p in e.EnumerateObject ())
					o.Set (p.Name, FromElement (p.Value));
				return o;
			case JsonValueKind.Array:
				var a = new JSONArray ();
				foreach (var i in e.EnumerateArray ())
					a.Add (FromElement (i));
				return a;
			case JsonValueKind.String:
				return e.GetString ();
			case JsonValueKind.Number:
				return e.TryGetInt64 (out long l) ? (object) l : e.GetDouble ();
			case JsonValueKind.True:
				return true;
			case JsonValueKind.False:
				return false;
			default:
				return null;
			}
		}

		void Set (string name, object value)
		{
			if (name == null)
				throw new JSONException ("Names must be non-null");
			for (int i = 0; i < values.Count; i++) {
				if (values [i].Key == name) {
					values [i] = new KeyValuePair<string, object> (name, value);
					return;
				}
			}
			values.Add (new KeyValuePair<string, object> (name, value));
		}

		public virtual JSONObject Put (string name, bool value) { Set (name, value); return this; }
		public virtual JSONObject Put (string name, int value) { Set (name, (long) value); return this; }
		public virtual JSONObject Put (string name, long value) { Set (name, value); return this; }
		/// <summary>
		/// NaN and infinities are stored here and later written as "NaN" or "Infinity", which is
		/// not JSON; Android's put(String, double) throws JSONException for them.
		/// </summary>
		public virtual JSONObject Put (string name, double value) { Set (name, value); return this; }
		public virtual JSONObject Put (string name, string value) { Set (name, value); return this; }
		/// <summary>
		/// A null value is kept as an entry here, so Has still finds the name; Android's put
		/// removes the name when the value is null.
		/// </summary>
		public virtual JSONObject Put (string name, Java.Lang.Object value) { Set (name, value); return this; }

		public virtual bool Has (string name)
		{
			foreach (var p in values)
				if (p.Key == name)
					return true;
			return false;
		}

		public virtual int Length () => values.Count;

		object Value (string name)
		{
			foreach (var p in values)
				if (p.Key == name && p.Value != null)
					return p.Value;
			throw new JSONException ("No value for " + name);
		}

		public virtual string GetString (string name)
		{
			var v = Value (name);
			return v is string s ? s : Write (v);
		}

		public virtual JSONObject GetJSONObject (string name)
		{
			if (Value (name) is JSONObject o)
				return o;
			throw new JSONException ("Value at " + name + " is not a JSONObject");
		}

		public override string ToString ()
		{
			var sb = new StringBuilder ("{");
			for (int i = 0; i < values.Count; i++) {
				if (i > 0)
					sb.Append (',');
				sb.Append (JsonSerializer.Serialize (values [i].Key)).Append (':').Append (Write (values [i].Value));
			}
			return sb.Append ('}').ToString ();
		}

		internal static string Write (object v)
		{
			switch (v) {
			case null:
				return "null";
			case string s:
				return JsonSerializer.Serialize (s);
			case bool b:
				return b ? "true" : "false";
			case long l:
				return l.ToString (CultureInfo.InvariantCulture);
			case double d:
				return d.ToString ("R", CultureInfo.InvariantCulture);
			case JSONObject o:
				return o.ToString ();
			case JSONArray a:
				return a.ToString ();
			default:
				return JsonSerializer.Serialize (v.ToString ());
			}
		}
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public partial class JSONArray : Java.Lang.Object
	{
		readonly List<object> values = new List<object> ();

		public JSONArray () { }
		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal void Add (object value) => values.Add (value);

		public virtual int Length () => values.Count;

		public override string ToString ()
		{
			var sb = new StringBuilder ("[");
			for (int i = 0; i < values.Count; i++) {
				if (i > 0)
					sb.Append (',');
				sb.Append (JSONObject.Write (values [i]));
			}
			return sb.Append (']').ToString ();
		}
	}
}

namespace Org.Xml.Sax
{
	[Register ("org/xml/sax/XMLReader", "", "")]
	public partial interface IXMLReader : IJavaObject
	{
	}
}
