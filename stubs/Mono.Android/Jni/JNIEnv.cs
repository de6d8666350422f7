// Stand-in for Mono.Android's JNIEnv, JValue and JNINativeWrapper: the JNI entry points that the
// older generated binding code calls directly. There is no Java VM: strings, arrays and objects
// passed down are kept in the handle table (JniHandles) and come back unchanged; a method call
// answers with its return type's default, a field with what was last written to it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static partial class JNINativeWrapper
	{
		// Mono.Android wraps a marshal delegate so that managed exceptions reach Java; with no Java the delegate is used as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}

	public static partial class JNIEnv
	{
		/// <summary>
		/// Always zero here because no Java VM is attached, whereas Mono.Android gives the current
		/// thread's JNIEnv pointer.
		/// </summary>
		public static IntPtr Handle => IntPtr.Zero;

		// References

		public static IntPtr NewGlobalRef (IntPtr jobject) => NewRef (jobject);
		public static IntPtr NewLocalRef (IntPtr jobject) => NewRef (jobject);
		public static IntPtr NewWeakGlobalRef (IntPtr jobject) => NewRef (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => JniHandles.Remove (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => JniHandles.Remove (jobject);
		public static void DeleteWeakGlobalRef (IntPtr jobject) => JniHandles.Remove (jobject);

		public static void DeleteRef (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
				JniHandles.Remove (handle);
		}

		static IntPtr NewRef (IntPtr jobject)
		{
			var value = JniHandles.Get (jobject);
			return value == null ? IntPtr.Zero : JniHandles.Add (value);
		}

		public static IntPtr ToJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : JniHandles.Add (value);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : JniHandles.Add (value);

		// Strings

		public static IntPtr NewString (string text) => JniHandles.Add (text);

		public static IntPtr NewString (char[] text, int length) => text == null ? IntPtr.Zero : JniHandles.Add (new string (text, 0, length));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var v = JniHandles.GetAndRelease (value, transfer);
			return v as string ?? (v as Java.Lang.Object)?.ToString ();
		}

		// Classes, members and type checks

		public static IntPtr FindClass (string classname) => JniHandles.Add (JniHandles.GetClass (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type) => FindClass (GetJniName (type));

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var name = JniHandles.GetClassName (jobject);
			return name == null ? IntPtr.Zero : FindClass (name);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return (JniHandles.GetClassName (jobject) ?? "java/lang/Object").Replace ('/', '.');
		}

		// Without Java a class cannot be asked, so a handle whose class is not known here passes the check.
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			if (obj == IntPtr.Zero)
				return false;
			var target = JniHandles.Get (clazz) as JniClassEntry;
			var value = JniHandles.Get (obj);
			if (target == null || value == null)
				return true;
			if (target.ManagedType != null && value is IJavaObject)
				return target.ManagedType.IsInstanceOfType (value) || target.Name == JniHandles.GetClassName (obj);
			// Apart from java/lang/Object, a value that is not an IJavaObject matches only its
			// exact class name, so superclasses and interfaces are not seen, unlike JNI's
			// IsInstanceOf.
			var name = JniHandles.GetClassName (obj);
			return name == null || target.Name == "java/lang/Object" || target.Name == name;
		}

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2) => ref1 == ref2 || (ref1 != IntPtr.Zero && ReferenceEquals (JniHandles.Get (ref1), JniHandles.Get (ref2)));

		public static string GetJniName (Type type)
		{
			if (type == null)
				return null;
			foreach (RegisterAttribute r in type.GetCustomAttributes (typeof (RegisterAttribute), false))
				return r.Name;
			return (type.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/') + "/" + type.Name;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JniHandles.GetMember (ClassKey (kls) + "." + name + signature, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JniHandles.GetMember ("static " + ClassKey (kls) + "." + name + signature, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => JniHandles.GetMember ("field " + ClassKey (kls) + "." + name + signature, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => JniHandles.GetMember ("static field " + ClassKey (kls) + "." + name + signature, name, signature);

		static string ClassKey (IntPtr kls) => (JniHandles.Get (kls) as JniClassEntry)?.Name ?? kls.ToString ();

		// Construction: a new reference for the new object; the peer that called is registered under it by SetHandle's caller.

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JniHandles.NewHandle ();
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => JniHandles.NewHandle ();
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => JniHandles.NewHandle ();
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => JniHandles.NewHandle ();
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) => JniHandles.NewHandle ();
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => JniHandles.NewHandle ();

		/// <summary>
		/// Empty here, so the Java constructor that Mono.Android runs at this step never runs and
		/// the constructor parameters are ignored.
		/// </summary>
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

		/// <summary>
		/// Unlike JNI's NewObject, no constructor runs and the parameters are ignored; the new
		/// object is only a fresh handle.
		/// </summary>
		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms) => JniHandles.NewHandle ();
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JniHandles.NewHandle ();

		// Method calls

		static IntPtr AnswerObject (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			var method = JniHandles.Get (jmethod) as JniMemberEntry;
			var cls = jclass != IntPtr.Zero ? (JniHandles.Get (jclass) as JniClassEntry)?.Name : JniHandles.GetClassName (jobject);
			return JniHandles.AnswerObject (jobject, cls, method?.Signature);
		}

		/// <summary>
		/// Void calls do nothing and ignore their parameters, whereas Mono.Android invokes the Java
		/// method.
		/// </summary>
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }

		/// <summary>
		/// No Java method runs and parms is ignored. The answer comes from the handle table, chosen
		/// by the object's own class for a virtual call, by jclass for nonvirtual and static calls,
		/// and by the method's signature.
		/// </summary>
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => AnswerObject (jobject, IntPtr.Zero, jmethod);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => AnswerObject (jobject, IntPtr.Zero, jmethod);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => AnswerObject (jobject, jclass, jmethod);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => AnswerObject (jobject, jclass, jmethod);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => AnswerObject (IntPtr.Zero, jclass, jmethod);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => AnswerObject (IntPtr.Zero, jclass, jmethod);

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default (bool);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default (bool);
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default (bool);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (bool);
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default (bool);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (bool);

		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default (sbyte);
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default (sbyte);
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default (sbyte);
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (sbyte);
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default (sbyte);
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (sbyte);

		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default (char);
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default (char);
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default (char);
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (char);
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default (char);
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (char);

		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default (short);
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default (short);
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default (short);
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (short);
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default (short);
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (short);

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default (int);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default (int);
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default (int);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (int);
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default (int);
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (int);

		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default (long);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default (long);
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default (long);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (long);
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default (long);
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (long);

		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default (float);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default (float);
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default (float);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (float);
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default (float);
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (float);

		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default (double);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default (double);
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default (double);
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (double);
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default (double);
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default (double);

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => JniHandles.Add (GetFieldValue (jobject, jfieldID));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => JniHandles.Add (GetFieldValue (jclass, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetFieldValue (jobject, jfieldID, JniHandles.Get (val));
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => SetFieldValue (jclass, jfieldID, JniHandles.Get (val));
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID) is bool v ? v : default (bool);
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID) is bool v ? v : default (bool);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) => SetFieldValue (jclass, jfieldID, val);
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID) is sbyte v ? v : default (sbyte);
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID) is sbyte v ? v : default (sbyte);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) => SetFieldValue (jclass, jfieldID, val);
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID) is char v ? v : default (char);
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID) is char v ? v : default (char);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) => SetFieldValue (jclass, jfieldID, val);
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID) is short v ? v : default (short);
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID) is short v ? v : default (short);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) => SetFieldValue (jclass, jfieldID, val);
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID) is int v ? v : default (int);
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID) is int v ? v : default (int);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => SetFieldValue (jclass, jfieldID, val);
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID) is long v ? v : default (long);
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID) is long v ? v : default (long);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) => SetFieldValue (jclass, jfieldID, val);
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID) is float v ? v : default (float);
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID) is float v ? v : default (float);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) => SetFieldValue (jclass, jfieldID, val);
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID) is double v ? v : default (double);
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID) is double v ? v : default (double);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) => SetFieldValue (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) => SetFieldValue (jclass, jfieldID, val);

		static object FieldOwner (IntPtr jobject)
		{
			var owner = JniHandles.Get (jobject);
			return owner is JniInstanceEntry e && e.Peer?.Target != null ? e.Peer.Target : owner;
		}

		static object GetFieldValue (IntPtr jobject, IntPtr jfieldID)
		{
			var v = JniHandles.GetField (FieldOwner (jobject), (JniHandles.Get (jfieldID) as JniMemberEntry)?.Name ?? jfieldID.ToString ());
			// An array read from a field is a copy, so writing to its elements leaves the stored
			// field unchanged, unlike a Java object field, which gives back the same array.
			return v is Array a ? a.Clone () : v;
		}

		static void SetFieldValue (IntPtr jobject, IntPtr jfieldID, object value)
		{
			// The stored array is also a copy, so later changes to the array that was passed in
			// are not seen through the field.
			JniHandles.SetField (FieldOwner (jobject), (JniHandles.Get (jfieldID) as JniMemberEntry)?.Name ?? jfieldID.ToString (), value is Array a ? a.Clone () : value);
		}
	}
}
