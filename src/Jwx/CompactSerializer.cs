/*
 * Binds a Java class with two static calls and its constructors: deserialize turns one string into
 * a string array, and serialize joins string parts back into one string. Calls look up Java
 * members through _members by name and JNI signature. Each method frees the local references it
 * creates in a finally block. Unlike CompactSerialization, neither the class nor its methods carry
 * an Obsolete attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwx
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='CompactSerializer']"
	[global::Android.Runtime.Register("org/jose4j/jwx/CompactSerializer", DoNotGenerateAcw=true)]
	public class CompactSerializer : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared lookup table keyed by this class's JNI name. If the Java class is renamed, this
		/// string and the Register attribute must change together.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwx/CompactSerializer", typeof (CompactSerializer));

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
		/// Wraps an existing Java object; transfer decides whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected CompactSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='CompactSerializer']/constructor[@name='CompactSerializer' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe CompactSerializer () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the handle was already assigned, which happens when
			// Java created the object first.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Set before FinishCreateInstance so the Java constructor sees this wrapper as its
			// peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='CompactSerializer']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("deserialize", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
		public static unsafe string[]? Deserialize (string? compactSerialization)
		{
			// Local reference for the argument, released in finally whatever the Java call does.
			global::System.IntPtr native_compactSerialization = global::Android.Runtime.JNIEnv.NewString (compactSerialization);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_compactSerialization);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deserialize.(Ljava/lang/String;)[Ljava/lang/String;", __args);
				// TransferLocalRef lets GetArray release the returned Java array after copying its
				// elements into a new string[].
				return (string[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_compactSerialization);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='CompactSerializer']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("serialize", "([Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Serialize (params string?[]? parts)
		{
			// Java-side copy of parts; for Serialize("x", "y") this is a two-element String array.
			global::System.IntPtr native_parts = global::Android.Runtime.JNIEnv.NewArray (parts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parts);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("serialize.([Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (parts != null) {
					// Copies the Java array back into parts, so the C# array reflects the Java one
					// after the call.
					global::Android.Runtime.JNIEnv.CopyArray (native_parts, parts);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parts);
				}
				// Keeps parts alive through the native call, even if the caller holds no other
				// reference to it.
				global::System.GC.KeepAlive (parts);
			}
		}

	}
}
