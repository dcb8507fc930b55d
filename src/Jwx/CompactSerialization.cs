/*
 * Exposes two static Java methods, deserialize and serialize, to C#, and lets C# create or wrap
 * instances of the bound Java class. Every call goes through the shared _members table, which
 * finds Java members by name plus a JNI signature string. If that string does not match the Java
 * method, the call fails when it runs, not at build. Arguments become JNI local references before
 * each call and are released in finally blocks, so they are freed even when Java throws. The class
 * and both methods carry Obsolete attributes, so C# callers get compiler warnings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwx
{
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='CompactSerialization']"
	[global::Android.Runtime.Register("org/jose4j/jwx/CompactSerialization", DoNotGenerateAcw=true)]
	public class CompactSerialization : global::Java.Lang.Object
	{
		/// <summary>
		/// Single lookup table for this Java class, keyed by its JNI class name and shared by all
		/// instances; every constructor and method call below resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwx/CompactSerialization", typeof (CompactSerialization));

		/// <summary>
		/// JNI class handle taken from _members; ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a C# wrapper; transfer says whether
		/// this wrapper takes over the passed JNI reference or leaves it with the caller.
		/// </summary>
		protected CompactSerialization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='CompactSerialization']/constructor[@name='CompactSerialization' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe CompactSerialization () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already made the object and bound this wrapper
			// to it, so running the Java constructor again would make a second object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passes GetType() rather than this class, so a C# subclass is created as its own
			// registered Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Adopts the new local reference. The handle has to be set before FinishCreateInstance
			// runs the Java constructor against this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='CompactSerialization']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Obsolete (@"deprecated")]
		[global::Android.Runtime.Register ("deserialize", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
		public static unsafe string[]? Deserialize (string? cs)
		{
			// Converts the C# string into a JNI local reference, which the finally block releases.
			global::System.IntPtr native_cs = global::Android.Runtime.JNIEnv.NewString (cs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cs);
				// Static call resolved by the name-and-signature key; the signature means one
				// String in and a String array out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deserialize.(Ljava/lang/String;)[Ljava/lang/String;", __args);
				// Copies the returned Java array into a new string[]; TransferLocalRef lets the
				// conversion release the returned reference.
				return (string[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Runs even if the Java method throws, so the argument reference does not leak.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='CompactSerialization']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[global::System.Obsolete (@"deprecated")]
		[global::Android.Runtime.Register ("serialize", "([Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Serialize (params string?[]? parts)
		{
			// Copies the C# array into a new Java String array. Because of params, a call such as
			// Serialize(a, b, c) arrives here as a three-element array.
			global::System.IntPtr native_parts = global::Android.Runtime.JNIEnv.NewArray (parts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parts);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("serialize.([Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a C# string and releases its local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only when parts is non-null.
				if (parts != null) {
					// Writes the Java array's elements back into parts, so any change the Java
					// method made is visible to the caller.
					global::Android.Runtime.JNIEnv.CopyArray (native_parts, parts);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parts);
				}
				// Keeps parts reachable until this point, after the native call has finished.
				global::System.GC.KeepAlive (parts);
			}
		}

	}
}
