/*
 * Exposes the Java class org/jose4j/jws/BaseSignatureAlgorithm to C# on Android. Calls run in both
 * directions. Managed-to-Java calls look up Java methods through the shared _members table, using
 * JNI "name.signature" strings, and marshal each argument to a JNI handle. Java-to-managed calls
 * arrive at the static n_ methods, whose delegates are built on demand by the Get...Handler
 * methods named in each Register attribute; this lets a managed subclass override the Java
 * behaviour. Byte arrays are copied into the other runtime before a call and copied back
 * afterwards, so changes made on either side are seen by the caller. BaseSignatureAlgorithmInvoker
 * supplies the concrete type used when a Java object has no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jws
{
	/// <summary>
	/// The Register attribute maps this type onto the Java class, and DoNotGenerateAcw means no
	/// Java callable wrapper is generated for this abstract binding itself.
	/// </summary>
	[Register("org/jose4j/jws/BaseSignatureAlgorithm", DoNotGenerateAcw = true)]
	public abstract class BaseSignatureAlgorithm : Org.Jose4j.Jwa.AlgorithmInfo, IJsonWebSignatureAlgorithm
	{
		/// <summary>
		/// Shared by every instance, this caches the JNI class reference and the method IDs looked
		/// up by the __id strings in the methods below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/jws/BaseSignatureAlgorithm", typeof(BaseSignatureAlgorithm));

		/// <summary>
		/// Each cb_ field holds the delegate for one Java-to-managed callback; it stays null until
		/// its Get...Handler method is first called and is then reused.
		/// </summary>
		static Delegate cb_isAvailable;
		static Delegate cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_;
		static Delegate cb_setAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_;
		static Delegate cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB;
		static Delegate cb_validatePrivateKey_Ljava_security_PrivateKey_;
		static Delegate cb_validatePublicKey_Ljava_security_PublicKey_;
		static Delegate cb_validateSigningKey_Ljava_security_Key_;
		static Delegate cb_validateVerificationKey_Ljava_security_Key_;
		static Delegate cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_;

		/// <summary>
		/// Abstract here: a Java call to validatePrivateKey reaches the managed override through
		/// n_ValidatePrivateKey_Ljava_security_PrivateKey_, and the invoker class below forwards it
		/// back to Java.
		/// </summary>
		[Register("validatePrivateKey", "(Ljava/security/PrivateKey;)V", "GetValidatePrivateKey_Ljava_security_PrivateKey_Handler")]
		public abstract void ValidatePrivateKey(Java.Security.IPrivateKey p0);

		[Register("validatePublicKey", "(Ljava/security/PublicKey;)V", "GetValidatePublicKey_Ljava_security_PublicKey_Handler")]
		public abstract void ValidatePublicKey(Java.Security.IPublicKey p0);

		/// <summary>
		/// Gives the raw JNI handle of the Java class to code in this assembly that needs it for
		/// JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected BaseSignatureAlgorithm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BaseSignatureAlgorithm(string id, string javaAlgo, string keyAlgo)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java constructor taking three strings.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// A nonzero handle means a Java peer is already attached, so creating a second Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a Java local reference; the finally block deletes all three even
			// if construction throws.
			IntPtr native_id = JNIEnv.NewString(id);
			IntPtr native_javaAlgo = JNIEnv.NewString(javaAlgo);
			IntPtr native_keyAlgo = JNIEnv.NewString(keyAlgo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(native_id);
				__args[1] = new JniArgumentValue(native_javaAlgo);
				__args[2] = new JniArgumentValue(native_keyAlgo);
				// Passing GetType() lets a managed subclass have its own Java wrapper class
				// instantiated. The handle must be set before FinishCreateInstance runs the Java
				// constructor, so callbacks made during construction can find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_id);
				JNIEnv.DeleteLocalRef(native_javaAlgo);
				JNIEnv.DeleteLocalRef(native_keyAlgo);
			}
		}

		/// <summary>
		/// The runtime calls this by name, from the Register attribute, when binding an override of
		/// isAvailable.
		/// </summary>
		static Delegate GetIsAvailableHandler()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsAvailable));
			return cb_isAvailable;
		}

		/// <summary>
		/// Resolves the managed wrapper for the Java receiver without taking its reference, then
		/// reads IsAvailable, which may be a managed override.
		/// </summary>
		static bool n_IsAvailable(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<BaseSignatureAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAvailable;
		}

		public override unsafe bool IsAvailable {
			[Register("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				const string __id = "isAvailable.()Z";
				// No arguments are passed, so null stands in for the argument array.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
			}
		}

		static Delegate GetPrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_Handler()
		{
			if (cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_PrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_));
			return cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Entry point when Java calls prepareForSign on an object with a managed override; the
		/// result is returned as a new local JNI reference that Java receives.
		/// </summary>
		static IntPtr n_PrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_providerContext)
		{
			var __this = Java.Lang.Object.GetObject<BaseSignatureAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = Java.Lang.Object.GetObject<Java.Security.IKey>(native_key, JniHandleOwnership.DoNotTransfer);
			var providerContext = Java.Lang.Object.GetObject<Org.Jose4j.Jca.ProviderContext>(native_providerContext, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.PrepareForSign(key, providerContext));
		}

		[Register("prepareForSign", "(Ljava/security/Key;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe Org.Jose4j.Jwa.CryptoPrimitive PrepareForSign(Java.Security.IKey key, Org.Jose4j.Jca.ProviderContext providerContext)
		{
			const string __id = "prepareForSign.(Ljava/security/Key;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// A null key becomes IntPtr.Zero, which Java sees as null; a non-null key must be
				// a Java.Lang.Object, or the cast throws InvalidCastException.
				__args[0] = new JniArgumentValue(key == null ? IntPtr.Zero : ((Java.Lang.Object) key).Handle);
				__args[1] = new JniArgumentValue(providerContext == null ? IntPtr.Zero : providerContext.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// The wrapper takes over the returned local reference, so it is not leaked.
				return Java.Lang.Object.GetObject<Org.Jose4j.Jwa.CryptoPrimitive>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call has returned, so their
				// Java references are not released mid-call.
				GC.KeepAlive(key);
				GC.KeepAlive(providerContext);
			}
		}

		static Delegate GetSetAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_Handler()
		{
			if (cb_setAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_ == null)
				cb_setAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_));
			return cb_setAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_;
		}

		/// <summary>
		/// Java-side callback for the protected setter; the spec wrapper is looked up without
		/// taking ownership of its reference.
		/// </summary>
		static void n_SetAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_(IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmParameterSpec)
		{
			var __this = Java.Lang.Object.GetObject<BaseSignatureAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var algorithmParameterSpec = Java.Lang.Object.GetObject<Java.Security.Spec.IAlgorithmParameterSpec>(native_algorithmParameterSpec, JniHandleOwnership.DoNotTransfer);
			__this.SetAlgorithmParameterSpec(algorithmParameterSpec);
		}

		[Register("setAlgorithmParameterSpec", "(Ljava/security/spec/AlgorithmParameterSpec;)V", "GetSetAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_Handler")]
		protected virtual unsafe void SetAlgorithmParameterSpec(Java.Security.Spec.IAlgorithmParameterSpec algorithmParameterSpec)
		{
			const string __id = "setAlgorithmParameterSpec.(Ljava/security/spec/AlgorithmParameterSpec;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// As with the keys, a non-null spec must be backed by Java.Lang.Object for the
				// cast to succeed.
				__args[0] = new JniArgumentValue(algorithmParameterSpec == null ? IntPtr.Zero : ((Java.Lang.Object) algorithmParameterSpec).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(algorithmParameterSpec);
			}
		}

		static Delegate GetSign_Lorg_jose4j_jwa_CryptoPrimitive_arrayBHandler()
		{
			if (cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB == null)
				cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB));
			return cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB;
		}

		/// <summary>
		/// The Java input array is copied into a managed byte[] for the override. After Sign
		/// returns, it is copied back so any change the override makes to the input is visible to
		/// the Java caller.
		/// </summary>
		static IntPtr n_Sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_cryptoPrimitive, IntPtr native_securedInputBytes)
		{
			var __this = Java.Lang.Object.GetObject<BaseSignatureAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cryptoPrimitive = Java.Lang.Object.GetObject<Org.Jose4j.Jwa.CryptoPrimitive>(native_cryptoPrimitive, JniHandleOwnership.DoNotTransfer);
			var securedInputBytes = (byte[]) JNIEnv.GetArray(native_securedInputBytes, JniHandleOwnership.DoNotTransfer, typeof(byte));
			// The managed result is copied into a new Java array, and that handle is returned to
			// Java.
			IntPtr __ret = JNIEnv.NewArray(__this.Sign(cryptoPrimitive, securedInputBytes));
			if (securedInputBytes != null)
				JNIEnv.CopyArray(securedInputBytes, native_securedInputBytes);
			return __ret;
		}

		[Register("sign", "(Lorg/jose4j/jwa/CryptoPrimitive;[B)[B", "GetSign_Lorg_jose4j_jwa_CryptoPrimitive_arrayBHandler")]
		public virtual unsafe byte[] Sign(Org.Jose4j.Jwa.CryptoPrimitive cryptoPrimitive, byte[] securedInputBytes)
		{
			const string __id = "sign.(Lorg/jose4j/jwa/CryptoPrimitive;[B)[B";
			// Makes a Java copy of the input. The finally block copies Java's version back into
			// securedInputBytes before deleting the local reference, so the two arrays match after
			// the call.
			IntPtr native_securedInputBytes = JNIEnv.NewArray(securedInputBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(cryptoPrimitive == null ? IntPtr.Zero : cryptoPrimitive.Handle);
				__args[1] = new JniArgumentValue(native_securedInputBytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Converts the returned Java array into a new managed byte[] and takes over the
				// local reference.
				return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			} finally {
				// Only a non-null input has a Java copy to sync and free.
				if (securedInputBytes != null) {
					JNIEnv.CopyArray(native_securedInputBytes, securedInputBytes);
					JNIEnv.DeleteLocalRef(native_securedInputBytes);
				}
				GC.KeepAlive(cryptoPrimitive);
				GC.KeepAlive(securedInputBytes);
			}
		}

		/// <summary>
		/// Handler for Java calls to the abstract validatePrivateKey, routed to the managed
		/// implementation.
		/// </summary>
		static Delegate GetValidatePrivateKey_Ljava_security_PrivateKey_Handler()
		{
			if (cb_validatePrivateKey_Ljava_security_PrivateKey_ == null)
				cb_validatePrivateKey_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ValidatePrivateKey_Ljava_security_PrivateKey_));
			return cb_validatePrivateKey_Ljava_security_PrivateKey_;
		}

		static void n_ValidatePrivateKey_Ljava_security_PrivateKey_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<BaseSignatureAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Java.Security.IPrivateKey>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ValidatePrivateKey(p0);
		}

		/// <summary>
		/// Handler for Java calls to the abstract validatePublicKey, routed to the managed
		/// implementation.
		/// </summary>
		static Delegate GetValidatePublicKey_Ljava_security_PublicKey_Handler()
		{
			if (cb_validatePublicKey_Ljava_security_PublicKey_ == null)
				cb_validatePublicKey_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ValidatePublicKey_Ljava_security_PublicKey_));
			return cb_validatePublicKey_Ljava_security_PublicKey_;
		}

		static void n_ValidatePublicKey_Ljava_security_PublicKey_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<BaseSignatureAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Java.Security.IPublicKey>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ValidatePublicKey(p0);
		}

		/// <summary>
		/// Lazily builds the callback used when Java calls validateSigningKey on an object with a
		/// managed override.
		/// </summary>
		static Delegate GetValidateSigningKey_Ljava_security_Key_Handler()
		{
			if (cb_validateSigningKey_Ljava_security_Key_ == null)
				cb_validateSigningKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ValidateSigningKey_Ljava_security_Key_));
			return cb_validateSigningKey_Ljava_security_Key_;
		}

		static void n_ValidateSigningKey_Ljava_security_Key_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = Java.Lang.Object.GetObject<BaseSignatureAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = Java.Lang.Object.GetObject<Java.Security.IKey>(native_key, JniHandleOwnership.DoNotTransfer);
			__this.ValidateSigningKey(key);
		}

		/// <summary>
		/// Has no result: the Java method signals an invalid key only by throwing, and that
		/// exception reaches the managed caller.
		/// </summary>
		[Register("validateSigningKey", "(Ljava/security/Key;)V", "GetValidateSigningKey_Ljava_security_Key_Handler")]
		public virtual unsafe void ValidateSigningKey(Java.Security.IKey key)
		{
			const string __id = "validateSigningKey.(Ljava/security/Key;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(key == null ? IntPtr.Zero : ((Java.Lang.Object) key).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(key);
			}
		}

		/// <summary>
		/// Lazily builds the callback used when Java calls validateVerificationKey on an object
		/// with a managed override.
		/// </summary>
		static Delegate GetValidateVerificationKey_Ljava_security_Key_Handler()
		{
			if (cb_validateVerificationKey_Ljava_security_Key_ == null)
				cb_validateVerificationKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ValidateVerificationKey_Ljava_security_Key_));
			return cb_validateVerificationKey_Ljava_security_Key_;
		}

		static void n_ValidateVerificationKey_Ljava_security_Key_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = Java.Lang.Object.GetObject<BaseSignatureAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = Java.Lang.Object.GetObject<Java.Security.IKey>(native_key, JniHandleOwnership.DoNotTransfer);
			__this.ValidateVerificationKey(key);
		}

		/// <summary>
		/// Mirrors ValidateSigningKey, but calls the Java validateVerificationKey check used before
		/// verification.
		/// </summary>
		[Register("validateVerificationKey", "(Ljava/security/Key;)V", "GetValidateVerificationKey_Ljava_security_Key_Handler")]
		public virtual unsafe void ValidateVerificationKey(Java.Security.IKey key)
		{
			const string __id = "validateVerificationKey.(Ljava/security/Key;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(key == null ? IntPtr.Zero : ((Java.Lang.Object) key).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(key);
			}
		}

		static Delegate GetVerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_Handler()
		{
			if (cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_Z(n_VerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_));
			return cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Both Java arrays are copied into managed arrays before the override runs and copied back
		/// afterwards, so in-place changes reach Java.
		/// </summary>
		static bool n_VerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_signatureBytes, IntPtr native_key, IntPtr native_securedInputBytes, IntPtr native_providerContext)
		{
			var __this = Java.Lang.Object.GetObject<BaseSignatureAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var signatureBytes = (byte[]) JNIEnv.GetArray(native_signatureBytes, JniHandleOwnership.DoNotTransfer, typeof(byte));
			var key = Java.Lang.Object.GetObject<Java.Security.IKey>(native_key, JniHandleOwnership.DoNotTransfer);
			var securedInputBytes = (byte[]) JNIEnv.GetArray(native_securedInputBytes, JniHandleOwnership.DoNotTransfer, typeof(byte));
			var providerContext = Java.Lang.Object.GetObject<Org.Jose4j.Jca.ProviderContext>(native_providerContext, JniHandleOwnership.DoNotTransfer);
			// The result is captured first because the copy-back steps below must run before
			// returning.
			bool __ret = __this.VerifySignature(signatureBytes, key, securedInputBytes, providerContext);
			if (signatureBytes != null)
				JNIEnv.CopyArray(signatureBytes, native_signatureBytes);
			if (securedInputBytes != null)
				JNIEnv.CopyArray(securedInputBytes, native_securedInputBytes);
			return __ret;
		}

		/// <summary>
		/// Arguments go to Java in the order of its signature: signature bytes, key, secured input,
		/// provider context.
		/// </summary>
		[Register("verifySignature", "([BLjava/security/Key;[BLorg/jose4j/jca/ProviderContext;)Z", "GetVerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe bool VerifySignature(byte[] signatureBytes, Java.Security.IKey key, byte[] securedInputBytes, Org.Jose4j.Jca.ProviderContext providerContext)
		{
			const string __id = "verifySignature.([BLjava/security/Key;[BLorg/jose4j/jca/ProviderContext;)Z";
			IntPtr native_signatureBytes = JNIEnv.NewArray(signatureBytes);
			// Each array gets its own Java copy, and each copy is synced back and freed
			// independently in the finally block.
			IntPtr native_securedInputBytes = JNIEnv.NewArray(securedInputBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(native_signatureBytes);
				__args[1] = new JniArgumentValue(key == null ? IntPtr.Zero : ((Java.Lang.Object) key).Handle);
				__args[2] = new JniArgumentValue(native_securedInputBytes);
				__args[3] = new JniArgumentValue(providerContext == null ? IntPtr.Zero : providerContext.Handle);
				// The boolean is returned only after the finally block has copied both arrays back
				// and released their local references.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
			} finally {
				// Skipped for a null array, which has no Java copy to sync or free.
				if (signatureBytes != null) {
					JNIEnv.CopyArray(native_signatureBytes, signatureBytes);
					JNIEnv.DeleteLocalRef(native_signatureBytes);
				}
				if (securedInputBytes != null) {
					JNIEnv.CopyArray(native_securedInputBytes, securedInputBytes);
					JNIEnv.DeleteLocalRef(native_securedInputBytes);
				}
				GC.KeepAlive(signatureBytes);
				GC.KeepAlive(key);
				GC.KeepAlive(securedInputBytes);
				GC.KeepAlive(providerContext);
			}
		}
	}

	/// <summary>
	/// A concrete subclass the runtime can create around a Java object of this class when no
	/// managed subclass matches. It implements the two abstract methods by calling straight into
	/// Java.
	/// </summary>
	[Register("org/jose4j/jws/BaseSignatureAlgorithm", DoNotGenerateAcw = true)]
	internal class BaseSignatureAlgorithmInvoker : BaseSignatureAlgorithm
	{
		/// <summary>
		/// A separate member table keyed to the invoker type, so ThresholdType reports the invoker
		/// rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/jws/BaseSignatureAlgorithm", typeof(BaseSignatureAlgorithmInvoker));

		/// <summary>
		/// Takes an existing Java handle; this is the only way an invoker is created, as it has no
		/// constructor that makes a new Java object.
		/// </summary>
		public BaseSignatureAlgorithmInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			// Reports the invoker as the threshold, so calls on an invoker go to the Java
			// implementation.
			get { return _members.ManagedPeerType; }
		}

		[Register("validatePrivateKey", "(Ljava/security/PrivateKey;)V", "GetValidatePrivateKey_Ljava_security_PrivateKey_Handler")]
		public override unsafe void ValidatePrivateKey(Java.Security.IPrivateKey p0)
		{
			const string __id = "validatePrivateKey.(Ljava/security/PrivateKey;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// An abstract-method call always dispatches virtually to the Java object's own
				// implementation, since there is no Java base body to call non-virtually.
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(p0);
			}
		}

		[Register("validatePublicKey", "(Ljava/security/PublicKey;)V", "GetValidatePublicKey_Ljava_security_PublicKey_Handler")]
		public override unsafe void ValidatePublicKey(Java.Security.IPublicKey p0)
		{
			const string __id = "validatePublicKey.(Ljava/security/PublicKey;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Same route as ValidatePrivateKey; a null key is passed to Java as null, and the
				// wrapper is kept alive until the call returns.
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(p0);
			}
		}
	}
}
