// Stand-in for the Android host (Mono.Android): java.lang / java.util / java.io / java.text types, as the SDK bindings 007-022 name them
// (parameter, return and base types of bound classes, and the interfaces bound classes implement).
// There is no Java here: a peer is a plain .NET object.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Java.Lang.Object
	{
		public Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Keeps the value in a .NET field and creates no Java Boolean, so Handle stays
		/// IntPtr.Zero; Mono.Android creates a Java peer.
		/// </summary>
		public Boolean (bool value) { this.value = value; }

		readonly bool value;

		public static Boolean True { get; } = new Boolean (true);
		public static Boolean False { get; } = new Boolean (false);

		public bool BooleanValue () => value;
		public override string ToString () => value ? "true" : "false";
	}
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Number
	{
		public Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.value = value; }

		readonly int value;

		public int IntValue () => value;
		public override string ToString () => value.ToString (global::System.Globalization.CultureInfo.InvariantCulture);
	}
	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Number
	{
		public Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Double (double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.value = value; }

		readonly double value;

		public double DoubleValue () => value;
		/// <summary>
		/// Whole numbers print without a fraction here (1.0 gives "1"), unlike Java's
		/// Double.toString, which gives "1.0".
		/// </summary>
		public override string ToString () => value.ToString (global::System.Globalization.CultureInfo.InvariantCulture);
	}
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Java.Lang.Object, ICharSequence
	{
		public String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public String (string value) { this.value = value ?? ""; }

		readonly string value = "";

		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public ICharSequence SubSequence (int start, int end) => new String (value.Substring (start, end - start));
		public override string ToString () => value;
	}
	[Register ("java/lang/CharSequence", "", "")]
	public partial interface ICharSequence : IJavaObject
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequence (int start, int end);
		string ToString ();
	}
}
namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "")]
	public partial interface IAnnotation : IJavaObject
	{
		global::Java.Lang.Class AnnotationType ();
	}
}
namespace Java.Util
{
	[Register ("java/util/EventListener", "", "")]
	public partial interface IEventListener : IJavaObject
	{
	}
	[Register ("java/util/Iterator", "", "")]
	public partial interface IIterator : IJavaObject
	{
		bool HasNext ();
		global::Java.Lang.Object Next ();
		void Remove ();
	}
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract partial class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Date () { }
	}
	[Register ("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
	public partial class LinkedHashMap : Java.Lang.Object
	{
		protected LinkedHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public LinkedHashMap () { }
	}
}
namespace Java.IO
{
	[Register ("java/io/Serializable", "", "")]
	public partial interface ISerializable : IJavaObject
	{
	}
}
namespace Java.Text
{
	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public partial class SimpleDateFormat : Java.Lang.Object
	{
		protected SimpleDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Only stores the pattern; Java's constructor throws IllegalArgumentException for an
		/// invalid pattern and NullPointerException for null.
		/// </summary>
		public SimpleDateFormat (string pattern) { Pattern = pattern; }

		public string Pattern { get; }
	}
}
