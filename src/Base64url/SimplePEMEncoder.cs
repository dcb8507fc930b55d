/*
 * Exposes a Java PEM encoder class to .NET through JNI, with constructors and two static methods:
 * Decode turns a string into bytes and Encode turns bytes into a string. Each call converts its
 * managed arguments into Java local references, invokes the static Java method through the shared
 * member table, converts the result and frees those references in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jose4j.Base64url
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='SimplePEMEncoder']"
	[global::Android.Runtime.Register("org/jose4j/base64url/SimplePEMEncoder", DoNotGenerateAcw = true)]
	public class SimplePEMEncoder : global::Java.Lang.Object
	{
		/// <summary>
		/// Lookup table for "org/jose4j/base64url/SimplePEMEncoder", shared by all members to
		/// resolve class, constructor and method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/base64url/SimplePEMEncoder", typeof (SimplePEMEncoder));

		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Marks this binding type so the runtime can tell this class's own Java implementation
		/// from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides who owns the reference.
		/// </summary>
		protected SimplePEMEncoder(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='SimplePEMEncoder']/constructor[@name='SimplePEMEncoder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SimplePEMEncoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means the Java object already exists, so no new instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() lets a managed subclass be created as its own Java counterpart type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='SimplePEMEncoder']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("decode", "(Ljava/lang/String;)[B", "")]
		public unsafe static byte[] Decode (string encoded)
		{
			// The Java string local reference is deleted in finally even if decode throws.
			var native_encoded = JNIEnv.NewString (encoded);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encoded);
				// "(Ljava/lang/String;)[B": one String in, byte[] out; the result is copied into a
				// new managed array and the returned reference is released.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decode.(Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_encoded);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='SimplePEMEncoder']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("encode", "([B)Ljava/lang/String;", "")]
		public unsafe static string Encode (byte[] bytes)
		{
			// The caller's bytes are copied into a new Java array.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encode.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// For a non-null array, any change Java made to it is copied back into the
				// caller's array before the local reference is deleted.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array reachable until the copy-back is done.
				GC.KeepAlive (bytes);
			}
		}

	}
}
