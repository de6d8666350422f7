// Stand-in for Java.Interop (JniPeerMembers, JniObjectReference, JniArgumentValue, IJavaPeerable):
// the member access the bindings' generated code goes through. No Java answers here: a constructor
// makes a new peer reference, a method answers with its type's default (see JniHandles.AnswerObject
// for the one exception), and a field gives back what was last written to it.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public static void Dispose (ref JniObjectReference reference)
		{
			// Java.Interop deletes the JNI reference according to its Type, but this stub only
			// drops the handle from JniHandles and never reads the Type.
			JniHandles.Remove (reference.Handle);
			reference = default (JniObjectReference);
		}

		public override string ToString () => "0x" + Handle.ToString ("x") + "/" + Type;
	}

	[StructLayout (LayoutKind.Explicit)]
	public partial struct JniArgumentValue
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

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		public bool BooleanValue => z;
		public int Int32Value => i;
		public long Int64Value => j;
		public IntPtr ObjectHandle => l;
	}

	public partial interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	// A Java class as the bindings see it: its reference (class_ref) and name.
	public sealed partial class JniType
	{
		internal readonly JniClassEntry Entry;

		public JniType (string classname)
		{
			Entry = JniHandles.GetClass (classname);
			PeerReference = new JniObjectReference (JniHandles.Add (Entry), JniObjectReferenceType.Global);
		}

		public JniObjectReference PeerReference { get; }
		public string Name => Entry.Name;
	}

	public partial class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			JniPeerType = new JniType (jniPeerTypeName);
			if (JniPeerType.Entry.ManagedType == null)
				JniPeerType.Entry.ManagedType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		// "name.(args)ret" as the generator encodes a member.
		internal static string SignatureOf (string encodedMember)
		{
			int i = encodedMember == null ? -1 : encodedMember.IndexOf ('.');
			return i < 0 ? encodedMember : encodedMember.Substring (i + 1);
		}

		internal JniObjectReference AnswerObject (IJavaPeerable self, string encodedMember)
		{
			var self_handle = self == null ? IntPtr.Zero : self.PeerReference.Handle;
			if (self != null && self_handle == IntPtr.Zero)
				return default (JniObjectReference);
			return new JniObjectReference (JniHandles.AnswerObject (self_handle, JniPeerTypeName, SignatureOf (encodedMember)), JniObjectReferenceType.Local);
		}

		internal static object FieldValue (JniObjectReference value)
		{
			var v = JniHandles.Get (value.Handle);
			return v is Array a ? a.Clone () : v;
		}

		internal static JniObjectReference FieldReference (object value)
		{
			return new JniObjectReference (JniHandles.Add (value is Array a ? a.Clone () : value), JniObjectReferenceType.Local);
		}

		public sealed partial class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// The constructor signature, declaring type and parameters are ignored here, so no
				// Java constructor runs. The result is only a fresh handle from JniHandles, where
				// Java.Interop allocates and constructs a real Java object.
				return new JniObjectReference (JniHandles.NewHandle (), JniObjectReferenceType.Local);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				// Java.Interop may run the Java constructor at this step, but this stub only
				// registers self with JniHandles. A self that is not an IJavaObject reaches
				// RegisterPeer as null.
				JniHandles.RegisterPeer (self as IJavaObject);
			}

			/// <summary>
			/// The void invokers have empty bodies, so no Java method is called and the arguments
			/// are never read.
			/// </summary>
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }

			/// <summary>
			/// Object results come from JniHandles.AnswerObject, keyed on the peer type name and
			/// the part of the encoded member after its first dot, rather than from a Java call. A
			/// self whose handle is zero gets an invalid reference back.
			/// </summary>
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.AnswerObject (self, encodedMember);
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.AnswerObject (self, encodedMember);
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.AnswerObject (self, encodedMember);

			/// <summary>
			/// Every primitive invoker ignores the member and the arguments and returns its type's
			/// default (false, 0, '\0' or 0.0) in place of the result Java would give.
			/// </summary>
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (bool);
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (bool);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (bool);
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (sbyte);
			public unsafe sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (sbyte);
			public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (sbyte);
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (char);
			public unsafe char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (char);
			public unsafe char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (char);
			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (short);
			public unsafe short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (short);
			public unsafe short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (short);
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (int);
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (int);
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (int);
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (long);
			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (long);
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (long);
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (float);
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (float);
			public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (float);
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (double);
			public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (double);
			public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default (double);
		}

		public sealed partial class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Static calls behave like the instance ones: void calls do nothing, object calls go
			/// to AnswerObject with no self, and primitive calls return defaults.
			/// </summary>
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => members.AnswerObject (null, encodedMember);
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => default (bool);
			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => default (sbyte);
			public unsafe char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) => default (char);
			public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) => default (short);
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => default (int);
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => default (long);
			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => default (float);
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => default (double);
		}

		public sealed partial class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Fields are not read from Java but from the values JniHandles stored for this self
			/// and member. Object values are wrapped in a new local handle, and arrays are cloned
			/// so the caller never holds the stored array itself.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => FieldReference (JniHandles.GetField (self, encodedMember));
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => JniHandles.GetField<bool> (self, encodedMember);
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => JniHandles.GetField<sbyte> (self, encodedMember);
			public char GetCharValue (string encodedMember, IJavaPeerable self) => JniHandles.GetField<char> (self, encodedMember);
			public short GetInt16Value (string encodedMember, IJavaPeerable self) => JniHandles.GetField<short> (self, encodedMember);
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => JniHandles.GetField<int> (self, encodedMember);
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => JniHandles.GetField<long> (self, encodedMember);
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => JniHandles.GetField<float> (self, encodedMember);
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => JniHandles.GetField<double> (self, encodedMember);

			/// <summary>
			/// Writes are stored in JniHandles rather than Java. An object value is first looked up
			/// from its handle and, if it is an array, cloned.
			/// </summary>
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => JniHandles.SetField (self, encodedMember, FieldValue (value));
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => JniHandles.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) => JniHandles.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, char value) => JniHandles.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, short value) => JniHandles.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => JniHandles.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => JniHandles.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => JniHandles.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, double value) => JniHandles.SetField (self, encodedMember, value);
		}

		public sealed partial class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Static values are kept with the class entry as their owner, where Java.Interop reads
			/// and writes the class's static fields through JNI.
			/// </summary>
			object Owner => members.JniPeerType.Entry;

			public JniObjectReference GetObjectValue (string encodedMember) => FieldReference (JniHandles.GetField (Owner, encodedMember));
			public bool GetBooleanValue (string encodedMember) => JniHandles.GetField<bool> (Owner, encodedMember);
			public sbyte GetSByteValue (string encodedMember) => JniHandles.GetField<sbyte> (Owner, encodedMember);
			public char GetCharValue (string encodedMember) => JniHandles.GetField<char> (Owner, encodedMember);
			public short GetInt16Value (string encodedMember) => JniHandles.GetField<short> (Owner, encodedMember);
			public int GetInt32Value (string encodedMember) => JniHandles.GetField<int> (Owner, encodedMember);
			public long GetInt64Value (string encodedMember) => JniHandles.GetField<long> (Owner, encodedMember);
			public float GetSingleValue (string encodedMember) => JniHandles.GetField<float> (Owner, encodedMember);
			public double GetDoubleValue (string encodedMember) => JniHandles.GetField<double> (Owner, encodedMember);

			public void SetValue (string encodedMember, JniObjectReference value) => JniHandles.SetField (Owner, encodedMember, FieldValue (value));
			public void SetValue (string encodedMember, bool value) => JniHandles.SetField (Owner, encodedMember, value);
			public void SetValue (string encodedMember, sbyte value) => JniHandles.SetField (Owner, encodedMember, value);
			public void SetValue (string encodedMember, char value) => JniHandles.SetField (Owner, encodedMember, value);
			public void SetValue (string encodedMember, short value) => JniHandles.SetField (Owner, encodedMember, value);
			public void SetValue (string encodedMember, int value) => JniHandles.SetField (Owner, encodedMember, value);
			public void SetValue (string encodedMember, long value) => JniHandles.SetField (Owner, encodedMember, value);
			public void SetValue (string encodedMember, float value) => JniHandles.SetField (Owner, encodedMember, value);
			public void SetValue (string encodedMember, double value) => JniHandles.SetField (Owner, encodedMember, value);
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}
}

namespace Android.Runtime
{
	// Mono.Android's JniPeerMembers: the same accessors, under the Android.Runtime name.
	public partial class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}
}
