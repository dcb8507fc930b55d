// Stand-in for the Java.Interop types that the JOSE4j bindings use (Java.Interop.dll on the
// host): peer members per Java class with method and field ids cached by "name.signature",
// object references and argument values, over the in-process JVM of Jvm.cs.
using System;
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public enum JniObjectReferenceType {
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	public struct JniArgumentValue {
		JValue v;
		public JniArgumentValue (bool value) { v = new JValue (value); }
		public JniArgumentValue (sbyte value) { v = new JValue (value); }
		public JniArgumentValue (char value) { v = new JValue (value); }
		public JniArgumentValue (short value) { v = new JValue (value); }
		public JniArgumentValue (int value) { v = new JValue (value); }
		public JniArgumentValue (long value) { v = new JValue (value); }
		public JniArgumentValue (float value) { v = new JValue (value); }
		public JniArgumentValue (double value) { v = new JValue (value); }
		public JniArgumentValue (IntPtr value) { v = new JValue (value); }
		public JniArgumentValue (JniObjectReference value) { v = new JValue (value.Handle); }
		public JniArgumentValue (IJavaPeerable value) { v = new JValue (value == null ? IntPtr.Zero : value.PeerReference.Handle); }
	}

	// The Java class of a peer type, found on first use and held as a global reference.
	public sealed class JniType {
		internal JniType (string name)
		{
			Name = name;
			var local = Jni.FindClass (name);
			PeerReference = new JniObjectReference (Jni.NewGlobalRef (local), JniObjectReferenceType.Global);
			Jni.DeleteLocalRef (local);
		}
		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly Lazy<JniType> type;
		internal readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, managedPeerType.IsInterface) {}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			type = new Lazy<JniType> (() => new JniType (jniPeerTypeName));
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type.Value;
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		// kind: 'm' instance method, 's' static method, 'f' instance field, 'g' static field.
		internal IntPtr Id (char kind, string encodedMember)
		{
			return ids.GetOrAdd (kind + encodedMember, k => {
				int dot = encodedMember.IndexOf ('.');
				string name = encodedMember.Substring (0, dot), sig = encodedMember.Substring (dot + 1);
				return kind switch {
					'm' => Jni.GetMethodID (Class, name, sig),
					's' => Jni.GetStaticMethodID (Class, name, sig),
					'f' => Jni.GetFieldID (Class, name, sig),
					_ => Jni.GetStaticFieldID (Class, name, sig),
				};
			});
		}
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers m;
		internal JniInstanceMethods (JniPeerMembers members) { m = members; }

		static IntPtr Self (IJavaPeerable self) => self.PeerReference.Handle;
		IntPtr Id (string encodedMember) => m.Id ('m', encodedMember);
		static JValue* A (JniArgumentValue* p) => (JValue*) p;
		static JniObjectReference L (IntPtr h) => new JniObjectReference (h);

		// The Java object is allocated here and its constructor runs in FinishCreateInstance, so
		// the caller can bind its handle in between.
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			// This stub ignores constructorSignature, declaringType and parameters, and always
			// allocates from this member set's own class. Java.Interop instead chooses the class
			// from declaringType.
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jvm.Fn (27)) (Jvm.Env, m.Class);
			Jni.Check ();
			return L (r);
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			Jni.CallNonvirtualVoid (Self (self), m.Class, Id ("<init>." + constructorSignature), A (parameters));
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => L (Jni.CallObject (Self (self), Id (encodedMember), A (parameters)));
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Jni.CallVoid (Self (self), Id (encodedMember), A (parameters));
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Jni.CallBoolean (Self (self), Id (encodedMember), A (parameters));
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Jni.CallInt (Self (self), Id (encodedMember), A (parameters));
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Jni.CallLong (Self (self), Id (encodedMember), A (parameters));
		public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Jni.CallDouble (Self (self), Id (encodedMember), A (parameters));

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualObjectMethod (encodedMember, self, parameters);
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualVoidMethod (encodedMember, self, parameters);
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualBooleanMethod (encodedMember, self, parameters);
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers m;
		internal JniStaticMethods (JniPeerMembers members) { m = members; }

		IntPtr Id (string encodedMember) => m.Id ('s', encodedMember);
		static JValue* A (JniArgumentValue* p) => (JValue*) p;

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference (Jni.CallStaticObject (m.Class, Id (encodedMember), A (parameters)));
		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Jni.CallStaticVoid (m.Class, Id (encodedMember), A (parameters));
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => Jni.CallStaticBoolean (m.Class, Id (encodedMember), A (parameters));
		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => Jni.CallStaticInt (m.Class, Id (encodedMember), A (parameters));
		public sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => Jni.CallStaticByte (m.Class, Id (encodedMember), A (parameters));
	}

	// Field access: Get<T>Field at 95 + k and Set<T>Field at 104 + k (statics 145 + k, 154 + k),
	// k in the order Object, boolean, byte, char, short, int, long, float, double.
	public sealed class JniInstanceFields {
		readonly JniPeerMembers m;
		internal JniInstanceFields (JniPeerMembers members) { m = members; }

		T Get<T> (string f, IJavaPeerable self, int k) where T : unmanaged => Jni.GetField<T> (self.PeerReference.Handle, m.Id ('f', f), 95 + k);
		void Set<T> (string f, IJavaPeerable self, int k, T v) where T : unmanaged => Jni.SetField (self.PeerReference.Handle, m.Id ('f', f), 104 + k, v);

		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference (Get<IntPtr> (encodedMember, self, 0));
		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Get<byte> (encodedMember, self, 1) != 0;
		public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => Get<sbyte> (encodedMember, self, 2);
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => Get<int> (encodedMember, self, 5);

		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, 0, value.Handle);
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, 1, (byte) (value ? 1 : 0));
		public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) => Set (encodedMember, self, 2, value);
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, 5, value);
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers m;
		internal JniStaticFields (JniPeerMembers members) { m = members; }

		T Get<T> (string f, int k) where T : unmanaged => Jni.GetField<T> (m.Class, m.Id ('g', f), 145 + k);
		void Set<T> (string f, int k, T v) where T : unmanaged => Jni.SetField (m.Class, m.Id ('g', f), 154 + k, v);

		public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (Get<IntPtr> (encodedMember, 0));
		public bool GetBooleanValue (string encodedMember) => Get<byte> (encodedMember, 1) != 0;
		public int GetInt32Value (string encodedMember) => Get<int> (encodedMember, 5);

		public void SetValue (string encodedMember, JniObjectReference value) => Set (encodedMember, 0, value.Handle);
		public void SetValue (string encodedMember, bool value) => Set (encodedMember, 1, (byte) (value ? 1 : 0));
		public void SetValue (string encodedMember, int value) => Set (encodedMember, 5, value);
	}
}
