/*
 * Wraps the Java class org/jose4j/jwa/CryptoPrimitive, which is built from one of five crypto
 * objects: a Key, Signature, Cipher, KeyAgreement or Mac. Each constructor picks the Java
 * constructor by its JNI signature, creates the Java object, attaches it to this wrapper and keeps
 * the argument alive until the call returns. The five read-only properties each fetch one of those
 * objects back through a virtual Java getter. The matching n_* callbacks let Java reach a managed
 * subclass's overrides of those properties. The class exposes no setters, so whatever the Java
 * object holds is fixed at construction.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Security;
using Java.Lang;
using Javax.Crypto;

namespace Org.Jose4j.Jwa;

/// <java-name>
/// org/jose4j/jwa/CryptoPrimitive
/// </java-name>
[Register ("org/jose4j/jwa/CryptoPrimitive", DoNotGenerateAcw=true)]
public class CryptoPrimitive : Java.Lang.Object {
	/// <summary>
	/// Lookup table for the Java class; the constructors and getters all resolve through it using
	/// "name.signature" keys.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwa/CryptoPrimitive", typeof (CryptoPrimitive));

	/// <summary>
	/// The JNI class reference for org/jose4j/jwa/CryptoPrimitive.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns this class's member table for the binding runtime.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Together with ThresholdType, tells the binding runtime which Java class and managed type
		// this layer corresponds to when it decides how to dispatch calls.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
	/// reference.
	/// </summary>
	protected CryptoPrimitive (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/constructor[@name='CryptoPrimitive' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
	[Register (".ctor", "(Ljava/security/Key;)V", "")]
	public unsafe CryptoPrimitive (global::Java.Security.IKey? key) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already attached at this point means the Java object exists, so creating
		// another one is skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null key is sent as a zero handle, so the Java constructor receives null.
			__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			JniObjectReference reference;
			// The signature string selects the Key overload of the Java constructor; the same
			// arguments go to both the start and finish steps.
			reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/Key;)V", ((object) this).GetType (), __args);
			// The new Java object is attached to this wrapper before FinishCreateInstance runs the
			// Java constructor.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/Key;)V", this, __args);
		} finally {
			// Keeps the key wrapper, and so its handle, alive until the Java constructor has
			// returned.
			global::System.GC.KeepAlive (key);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/constructor[@name='CryptoPrimitive' and count(parameter)=1 and parameter[1][@type='java.security.Signature']]"
	[Register (".ctor", "(Ljava/security/Signature;)V", "")]
	public unsafe CryptoPrimitive (global::Java.Security.Signature? sig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The five constructors differ only in parameter type, so a bare null argument is
		// ambiguous in C#; callers must cast null to pick an overload.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null signature is sent as a zero handle.
			__args [0] = new JniArgumentValue ((sig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sig).Handle);
			JniObjectReference reference;
			// Picks the Signature overload of the Java constructor by its JNI signature.
			reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/Signature;)V", ((object) this).GetType (), __args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/Signature;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (sig);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/constructor[@name='CryptoPrimitive' and count(parameter)=1 and parameter[1][@type='javax.crypto.Cipher']]"
	[Register (".ctor", "(Ljavax/crypto/Cipher;)V", "")]
	public unsafe CryptoPrimitive (global::Javax.Crypto.Cipher? cipher) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same pattern with a Cipher, using the "(Ljavax/crypto/Cipher;)V" constructor.
			__args [0] = new JniArgumentValue ((cipher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cipher).Handle);
			JniObjectReference reference;
			reference = _members.InstanceMethods.StartCreateInstance ("(Ljavax/crypto/Cipher;)V", ((object) this).GetType (), __args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljavax/crypto/Cipher;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (cipher);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/constructor[@name='CryptoPrimitive' and count(parameter)=1 and parameter[1][@type='javax.crypto.KeyAgreement']]"
	[Register (".ctor", "(Ljavax/crypto/KeyAgreement;)V", "")]
	public unsafe CryptoPrimitive (global::Javax.Crypto.KeyAgreement? keyAgreement) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same pattern with a KeyAgreement; a null argument is passed to Java as null.
			__args [0] = new JniArgumentValue ((keyAgreement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyAgreement).Handle);
			JniObjectReference reference;
			reference = _members.InstanceMethods.StartCreateInstance ("(Ljavax/crypto/KeyAgreement;)V", ((object) this).GetType (), __args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljavax/crypto/KeyAgreement;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (keyAgreement);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/constructor[@name='CryptoPrimitive' and count(parameter)=1 and parameter[1][@type='javax.crypto.Mac']]"
	[Register (".ctor", "(Ljavax/crypto/Mac;)V", "")]
	public unsafe CryptoPrimitive (global::Javax.Crypto.Mac? mac) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same pattern with a Mac; KeepAlive in finally holds the wrapper until construction
			// ends.
			__args [0] = new JniArgumentValue ((mac == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mac).Handle);
			JniObjectReference reference;
			reference = _members.InstanceMethods.StartCreateInstance ("(Ljavax/crypto/Mac;)V", ((object) this).GetType (), __args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljavax/crypto/Mac;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (mac);
		}
	}

	/// <summary>
	/// Cached delegate for the getCipher callback, created on first request and kept rooted by this
	/// static field.
	/// </summary>
	static Delegate? cb_getCipher;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/method[@name='getCipher' and count(parameter)=0]"
	public virtual unsafe global::Javax.Crypto.Cipher? Cipher {
		[Register ("getCipher", "()Ljavax/crypto/Cipher;", "GetGetCipherHandler")]
		get {
			// Virtual Java call; the wrapper takes over the returned local reference, and a null
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCipher.()Ljavax/crypto/Cipher;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetCipherHandler ()
	{
		if (cb_getCipher == null)
			cb_getCipher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCipher);
		return cb_getCipher;
	}

	static IntPtr n_GetCipher (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.CryptoPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Runs when Java calls getCipher on a managed subclass; returns a new local reference to
		// the managed property's value.
		return JNIEnv.ToLocalJniHandle (__this.Cipher);
	}

	static Delegate? cb_getKey;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/method[@name='getKey' and count(parameter)=0]"
	public virtual unsafe global::Java.Security.IKey? Key {
		[Register ("getKey", "()Ljava/security/Key;", "GetGetKeyHandler")]
		get {
			// Wraps the returned Java object as an IKey interface, not a class, since Java's Key
			// is an interface.
			return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKey.()Ljava/security/Key;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetKeyHandler ()
	{
		if (cb_getKey == null)
			cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
		return cb_getKey;
	}

	static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.CryptoPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java gets a fresh local reference to whatever the managed Key property returns.
		return JNIEnv.ToLocalJniHandle (__this.Key);
	}

	static Delegate? cb_getKeyAgreement;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/method[@name='getKeyAgreement' and count(parameter)=0]"
	public virtual unsafe global::Javax.Crypto.KeyAgreement? KeyAgreement {
		[Register ("getKeyAgreement", "()Ljavax/crypto/KeyAgreement;", "GetGetKeyAgreementHandler")]
		get {
			// Returns the KeyAgreement held by the Java object through the same virtual-call path
			// as the other getters.
			return global::Java.Lang.Object.GetObject<global::Javax.Crypto.KeyAgreement> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKeyAgreement.()Ljavax/crypto/KeyAgreement;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetKeyAgreementHandler ()
	{
		if (cb_getKeyAgreement == null)
			cb_getKeyAgreement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyAgreement);
		return cb_getKeyAgreement;
	}

	static IntPtr n_GetKeyAgreement (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.CryptoPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands the managed KeyAgreement value back to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.KeyAgreement);
	}

	static Delegate? cb_getMac;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/method[@name='getMac' and count(parameter)=0]"
	public virtual unsafe global::Javax.Crypto.Mac? Mac {
		[Register ("getMac", "()Ljavax/crypto/Mac;", "GetGetMacHandler")]
		get {
			// Returns the Mac held by the Java object; the local reference is handed over to the
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Mac> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMac.()Ljavax/crypto/Mac;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetMacHandler ()
	{
		if (cb_getMac == null)
			cb_getMac = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMac);
		return cb_getMac;
	}

	static IntPtr n_GetMac (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.CryptoPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Resolves the managed peer without taking the caller's reference, then returns its Mac as
		// a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.Mac);
	}

	static Delegate? cb_getSignature;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='CryptoPrimitive']/method[@name='getSignature' and count(parameter)=0]"
	public virtual unsafe global::Java.Security.Signature? Signature {
		[Register ("getSignature", "()Ljava/security/Signature;", "GetGetSignatureHandler")]
		get {
			// Returns the Signature held by the Java object through the shared member table.
			return global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSignature.()Ljava/security/Signature;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetSignatureHandler ()
	{
		if (cb_getSignature == null)
			cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
		return cb_getSignature;
	}

	static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.CryptoPrimitive> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Lets an override of Signature in a managed subclass answer Java's getSignature call.
		return JNIEnv.ToLocalJniHandle (__this.Signature);
	}

}
