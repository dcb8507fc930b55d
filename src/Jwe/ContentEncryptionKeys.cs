/*
 * Wraps the Java ContentEncryptionKeys, which pairs the CEK with the encrypted key. The
 * constructor copies both managed arrays into new Java arrays, passes them to the Java constructor
 * and frees its local references. Each getter calls the Java getter and copies the returned Java
 * array into a fresh managed array. For managed subclasses the n_ callbacks go the other way: they
 * call the managed override and copy its array out to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe {

	/// <summary>
	/// What key management yields for encryption (RFC 7516): the content encryption key (CEK) and
	/// the encrypted key that goes in the JWE; the latter is empty for dir and ECDH-ES.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionKeys']"
	[global::Android.Runtime.Register ("org/jose4j/jwe/ContentEncryptionKeys", DoNotGenerateAcw=true)]
	public class ContentEncryptionKeys : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances. It binds to the Java class and looks up methods by
		/// name-and-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/ContentEncryptionKeys", typeof (ContentEncryptionKeys));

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
		/// Wraps a Java object that already exists; no arrays are copied.
		/// </summary>
		protected ContentEncryptionKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionKeys']/constructor[@name='ContentEncryptionKeys' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "([B[B)V", "")]
		public unsafe ContentEncryptionKeys (byte[]? contentEncryptionKey, byte[]? encryptedKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([B[B)V";

			// Stops here when this wrapper already has a Java object, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both arrays go to Java as new Java arrays; Java keeps those, not the managed ones.
			IntPtr native_contentEncryptionKey = JNIEnv.NewArray (contentEncryptionKey);
			IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			try {
				// Slots follow ([B[B)V: slot 0 is the CEK and slot 1 the encrypted key. Swapping
				// them would build keys with the two roles reversed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_contentEncryptionKey);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java object keeps its own references to the arrays, so only these local ones
				// are dropped, also when construction throws.
				JNIEnv.DeleteLocalRef (native_contentEncryptionKey);
				JNIEnv.DeleteLocalRef (native_encryptedKey);
			}
		}

		static Delegate? cb_getContentEncryptionKey;
#pragma warning disable 0169
		/// <summary>
		/// Cached after first use. The runtime finds it through the handler name in the getter's
		/// Register attribute.
		/// </summary>
		static Delegate GetGetContentEncryptionKeyHandler ()
		{
			if (cb_getContentEncryptionKey == null)
				cb_getContentEncryptionKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentEncryptionKey);
			return cb_getContentEncryptionKey;
		}

		static IntPtr n_GetContentEncryptionKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.ContentEncryptionKeys __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's array is copied into a new Java array on every call. The
			// returned local reference is Java's to own.
			return JNIEnv.NewArray (__this.GetContentEncryptionKey ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionKeys']/method[@name='getContentEncryptionKey' and count(parameter)=0]"
		[Register ("getContentEncryptionKey", "()[B", "GetGetContentEncryptionKeyHandler")]
		public virtual unsafe byte[]? GetContentEncryptionKey ()
		{
			const string __id = "getContentEncryptionKey.()[B";
			// The null argument list matches the empty parameter list of the ()[B signature.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A managed copy of the Java array; changing it leaves the keys unchanged.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getEncryptedKey;
#pragma warning disable 0169
		static Delegate GetGetEncryptedKeyHandler ()
		{
			if (cb_getEncryptedKey == null)
				cb_getEncryptedKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncryptedKey);
			return cb_getEncryptedKey;
		}

		static IntPtr n_GetEncryptedKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.ContentEncryptionKeys __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Works like the CEK callback, but copies the override's encrypted key into a new Java
			// array.
			return JNIEnv.NewArray (__this.GetEncryptedKey ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionKeys']/method[@name='getEncryptedKey' and count(parameter)=0]"
		[Register ("getEncryptedKey", "()[B", "GetGetEncryptedKeyHandler")]
		public virtual unsafe byte[]? GetEncryptedKey ()
		{
			const string __id = "getEncryptedKey.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Each call makes a new managed copy, so two calls give two distinct arrays with equal
			// bytes. TransferLocalRef frees the Java reference once the bytes are copied.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
