/*
 * Wraps the Java ContentEncryptionParts, which holds the IV, ciphertext and authentication tag.
 * Construction copies the three managed arrays into new Java arrays and hands them to the Java
 * constructor in signature order. It then drops its local references in a finally block. Each
 * getter calls its Java getter through _members and copies the result into a new managed array.
 * The n_ callbacks serve Java calls on managed subclasses by copying an override's array back out
 * to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe {

	/// <summary>
	/// What content encryption yields and decryption takes (RFC 7516): the initialization vector,
	/// the ciphertext and the authentication tag, each as its own array.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionParts']"
	[global::Android.Runtime.Register ("org/jose4j/jwe/ContentEncryptionParts", DoNotGenerateAcw=true)]
	public class ContentEncryptionParts : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances. It binds to the Java class and caches method lookups by keys
		/// such as "getIv.()[B".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/ContentEncryptionParts", typeof (ContentEncryptionParts));

		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for instance one returned by an encryption
		/// step, without copying any arrays.
		/// </summary>
		protected ContentEncryptionParts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionParts']/constructor[@name='ContentEncryptionParts' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "([B[B[B)V", "")]
		public unsafe ContentEncryptionParts (byte[]? iv, byte[]? ciphertext, byte[]? authenticationTag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([B[B[B)V";

			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Each array goes to Java as a new Java array; Java keeps those, not the managed ones.
			IntPtr native_iv = JNIEnv.NewArray (iv);
			// Each array becomes a separate local reference, and each is freed in the finally
			// block below.
			IntPtr native_ciphertext = JNIEnv.NewArray (ciphertext);
			IntPtr native_authenticationTag = JNIEnv.NewArray (authenticationTag);
			try {
				// Order is fixed by ([B[B[B)V: IV, ciphertext, then tag. For A128GCM over N bytes
				// of plaintext those arrays are 12, N and 16 bytes long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_iv);
				__args [1] = new JniArgumentValue (native_ciphertext);
				__args [2] = new JniArgumentValue (native_authenticationTag);
				// Creation is split so SetHandle can bind the new Java object to this wrapper
				// before FinishCreateInstance completes it. GetType() lets a managed subclass get
				// its matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three local references are freed even when construction throws. The Java
				// object holds its own references to the arrays.
				JNIEnv.DeleteLocalRef (native_iv);
				JNIEnv.DeleteLocalRef (native_ciphertext);
				JNIEnv.DeleteLocalRef (native_authenticationTag);
			}
		}

		static Delegate? cb_getAuthenticationTag;
#pragma warning disable 0169
		/// <summary>
		/// Made on first request and cached. The runtime reaches it through the handler name in the
		/// getter's Register attribute.
		/// </summary>
		static Delegate GetGetAuthenticationTagHandler ()
		{
			if (cb_getAuthenticationTag == null)
				cb_getAuthenticationTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthenticationTag);
			return cb_getAuthenticationTag;
		}

		static IntPtr n_GetAuthenticationTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.ContentEncryptionParts __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionParts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs when Java calls getAuthenticationTag on a managed subclass. It copies the
			// override's array into a new Java array, returned as a local reference.
			return JNIEnv.NewArray (__this.GetAuthenticationTag ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionParts']/method[@name='getAuthenticationTag' and count(parameter)=0]"
		[Register ("getAuthenticationTag", "()[B", "GetGetAuthenticationTagHandler")]
		public virtual unsafe byte[]? GetAuthenticationTag ()
		{
			const string __id = "getAuthenticationTag.()[B";
			// The null argument list fits the empty parameter list of ()[B. The handle returned is
			// a local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A managed copy of the Java array; changing it leaves the parts unchanged.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getCiphertext;
#pragma warning disable 0169
		static Delegate GetGetCiphertextHandler ()
		{
			if (cb_getCiphertext == null)
				cb_getCiphertext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCiphertext);
			return cb_getCiphertext;
		}

		static IntPtr n_GetCiphertext (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.ContentEncryptionParts __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionParts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetCiphertext ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionParts']/method[@name='getCiphertext' and count(parameter)=0]"
		[Register ("getCiphertext", "()[B", "GetGetCiphertextHandler")]
		public virtual unsafe byte[]? GetCiphertext ()
		{
			const string __id = "getCiphertext.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Like the tag getter, this returns a fresh managed copy, and the local Java reference
			// is freed after copying.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getIv;
#pragma warning disable 0169
		static Delegate GetGetIvHandler ()
		{
			// Cached after the first call, like the other handler delegates.
			if (cb_getIv == null)
				cb_getIv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIv);
			return cb_getIv;
		}

		static IntPtr n_GetIv (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.ContentEncryptionParts __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionParts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds the managed peer without taking over native__this and returns its IV as a new
			// Java array.
			return JNIEnv.NewArray (__this.GetIv ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionParts']/method[@name='getIv' and count(parameter)=0]"
		[Register ("getIv", "()[B", "GetGetIvHandler")]
		public virtual unsafe byte[]? GetIv ()
		{
			const string __id = "getIv.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to GetArray, which frees it once
			// the bytes are copied.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
