/*
 * Exposes the static helpers of the Java class org/jose4j/keys/BigEndianBigInteger, which map
 * between Java BigInteger values, byte arrays and base64url strings. Each static method packs its
 * arguments into a stack buffer of JNI values. It calls the Java method through the shared
 * _members table, keyed by method name plus JNI signature. It then turns the returned local
 * reference into a managed string, byte array or BigInteger peer while releasing it. Managed peer
 * arguments are kept reachable until the call returns, and null object arguments reach Java as
 * null.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Keys {
	[global::Android.Runtime.Register ("org/jose4j/keys/BigEndianBigInteger", DoNotGenerateAcw=true)]
	public class BigEndianBigInteger : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle resolved for the Java class named in _members;
		/// JniPeerMembers, ThresholdClass and ThresholdType read the same table.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected BigEndianBigInteger (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single table through which the constructor and every static method look up the Java
		/// class and its members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/keys/BigEndianBigInteger", typeof (BigEndianBigInteger));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.keys']/class[@name='BigEndianBigInteger']/constructor[@name='BigEndianBigInteger' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BigEndianBigInteger ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so the
			// no-argument Java constructor is not run again.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='BigEndianBigInteger']/method[@name='fromBase64Url' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromBase64Url", "(Ljava/lang/String;)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger? FromBase64Url (string? base64urlEncodedBytes)
		{
			// The string becomes a Java string local reference, which the finally block deletes
			// whether or not the call throws.
			IntPtr native_base64urlEncodedBytes = JNIEnv.NewString (base64urlEncodedBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_base64urlEncodedBytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromBase64Url.(Ljava/lang/String;)Ljava/math/BigInteger;", __args);
				// TransferLocalRef lets the wrapper release the returned local reference; a zero
				// handle from Java yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_base64urlEncodedBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='BigEndianBigInteger']/method[@name='fromBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("fromBytes", "([B)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger? FromBytes (byte[]? magnitude)
		{
			// magnitude is copied into a new Java byte array; the finally block copies that array
			// back into magnitude and deletes the reference, skipping both when magnitude is null.
			IntPtr native_magnitude = JNIEnv.NewArray (magnitude);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_magnitude);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromBytes.([B)Ljava/math/BigInteger;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (magnitude != null) {
					JNIEnv.CopyArray (native_magnitude, magnitude);
					JNIEnv.DeleteLocalRef (native_magnitude);
				}
				GC.KeepAlive (magnitude);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='BigEndianBigInteger']/method[@name='toBase64Url' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[global::Android.Runtime.Register ("toBase64Url", "(Ljava/math/BigInteger;)Ljava/lang/String;", "")]
		public static unsafe string? ToBase64Url (global::Java.Math.BigInteger? bigInteger)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bigInteger is sent as a zero handle, which Java sees as null; otherwise
				// the peer's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bigInteger) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bigInteger).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toBase64Url.(Ljava/math/BigInteger;)Ljava/lang/String;", __args);
				// The returned Java string is converted to a managed string and its local
				// reference released; a zero handle gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps bigInteger reachable until Java has returned, so its handle stays valid
				// for the whole call.
				GC.KeepAlive (bigInteger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='BigEndianBigInteger']/method[@name='toBase64Url' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("toBase64Url", "(Ljava/math/BigInteger;I)Ljava/lang/String;", "")]
		public static unsafe string? ToBase64Url (global::Java.Math.BigInteger? bigInteger, int minByteArrayLength)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bigInteger) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bigInteger).Handle);
				__args [1] = new JniArgumentValue (minByteArrayLength);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toBase64Url.(Ljava/math/BigInteger;I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (bigInteger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='BigEndianBigInteger']/method[@name='toByteArray' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[global::Android.Runtime.Register ("toByteArray", "(Ljava/math/BigInteger;)[B", "")]
		public static unsafe byte[]? ToByteArray (global::Java.Math.BigInteger? bigInteger)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bigInteger) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bigInteger).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toByteArray.(Ljava/math/BigInteger;)[B", __args);
				// GetArray copies the returned Java byte array into a new managed array and
				// releases the local reference; the System.Array result is cast to byte[].
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (bigInteger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='BigEndianBigInteger']/method[@name='toByteArray' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("toByteArray", "(Ljava/math/BigInteger;I)[B", "")]
		public static unsafe byte[]? ToByteArray (global::Java.Math.BigInteger? bigInteger, int minArrayLength)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bigInteger) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bigInteger).Handle);
				// minArrayLength is passed unchanged as a Java int; the key ending in I)[B selects
				// this overload rather than the one-argument toByteArray.
				__args [1] = new JniArgumentValue (minArrayLength);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toByteArray.(Ljava/math/BigInteger;I)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (bigInteger);
			}
		}

	}
}
