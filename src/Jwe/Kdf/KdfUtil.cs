/*
 * Wraps the Java class org.jose4j.jwe.kdf.KdfUtil for managed use over JNI. Instances are created
 * with no arguments or with a provider name, using the same start, bind and finish construction
 * sequence. Kdf takes a shared secret, a length and three strings, passes the strings as Java
 * strings and the secret as a Java array, and calls Java virtually for the resulting byte array.
 * The static handler pair lets a Java call to kdf reach a managed override, converting the
 * arguments in the reverse direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe.Kdf {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe.kdf']/class[@name='KdfUtil']"
	[global::Android.Runtime.RegisterAttribute ("org/jose4j/jwe/kdf/KdfUtil", DoNotGenerateAcw=true)]
	public partial class KdfUtil : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for KdfUtil, used by both constructors and Kdf to find Java members by
		/// their descriptor strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jose4j/jwe/kdf/KdfUtil", typeof (KdfUtil));

		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java KdfUtil handle without running a Java constructor; transfer
		/// decides who owns the reference.
		/// </summary>
		protected KdfUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe KdfUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java object is already bound, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// With no arguments, null replaces the argument pointer and the finally block has
			// nothing to release.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe KdfUtil (string provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The provider name is turned into a Java string local reference, which is deleted in
			// finally after construction.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			const string __id = "(Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_provider);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static Delegate? cb_kdf_arrayBILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Binds Java kdf with descriptor
		/// ([BILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)[B: a byte array, an int and
		/// three strings, returning a byte array.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("kdf", "([BILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)[B", "GetKdf_arrayBILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe byte[]? Kdf (byte[]? sharedSecret, int keydatalen, string? algorithmId, string? partyUInfo, string? partyVInfo)
		{
			IntPtr native_sharedSecret = global::Android.Runtime.JNIEnv.NewArray (sharedSecret);
			// The three strings become Java string local references. Strings cannot be changed in
			// place, so unlike the secret they are only deleted afterwards and never copied back.
			IntPtr native_algorithmId = global::Android.Runtime.JNIEnv.NewString (algorithmId);
			IntPtr native_partyUInfo = global::Android.Runtime.JNIEnv.NewString (partyUInfo);
			IntPtr native_partyVInfo = global::Android.Runtime.JNIEnv.NewString (partyVInfo);
			const string __id = "kdf.([BILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)[B";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_sharedSecret);
				__args [1] = new global::Java.Interop.JniArgumentValue (keydatalen);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_algorithmId);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_partyUInfo);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_partyVInfo);
				// Virtual dispatch lets a Java override run. The returned reference is copied into
				// a managed byte[] and released through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only the secret array is copied back, so Java-side changes to its bytes reach
				// the caller before its local reference is deleted.
				if (sharedSecret != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sharedSecret, sharedSecret);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sharedSecret);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithmId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_partyUInfo);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_partyVInfo);
				// Only the array needs KeepAlive, because it is the one managed argument written
				// to after the call.
				global::System.GC.KeepAlive (sharedSecret);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for Java calls into the managed Kdf.
		/// </summary>
		static Delegate GetKdf_arrayBILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_kdf_arrayBILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_kdf_arrayBILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLILLL_L (n_Kdf_arrayBILjava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_kdf_arrayBILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls kdf on an object with a managed override. It converts the secret
		/// and the three strings from the caller's handles without taking ownership.
		/// </summary>
		static IntPtr n_Kdf_arrayBILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sharedSecret, int keydatalen, IntPtr native_algorithmId, IntPtr native_partyUInfo, IntPtr native_partyVInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.Kdf.KdfUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sharedSecret = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sharedSecret, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string? algorithmId = global::Android.Runtime.JNIEnv.GetString (native_algorithmId, JniHandleOwnership.DoNotTransfer);
			string? partyUInfo = global::Android.Runtime.JNIEnv.GetString (native_partyUInfo, JniHandleOwnership.DoNotTransfer);
			string? partyVInfo = global::Android.Runtime.JNIEnv.GetString (native_partyVInfo, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed Kdf and returns its result to Java as a new Java array.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Kdf (sharedSecret, keydatalen, algorithmId, partyUInfo, partyVInfo));
			// Only the secret is copied back into the caller's Java array; the strings need no
			// copy-back.
			if (sharedSecret != null)
				global::Android.Runtime.JNIEnv.CopyArray (sharedSecret, native_sharedSecret);
			return __ret;
		}

	}
}
