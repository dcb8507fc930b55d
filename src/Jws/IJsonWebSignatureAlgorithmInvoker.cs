/*
 * Lets .NET code call a Java object that implements org.jose4j.jws.JsonWebSignatureAlgorithm
 * through JNI, and lets Java call into a managed implementation of the same interface. Outbound
 * calls go through the instance members, such as PrepareForSign, Sign, VerifySignature,
 * ValidateSigningKey, ValidateVerificationKey and the property getters. Each one resolves a Java
 * method ID lazily against class_ref and packs its arguments into a stack buffer of JValue. It
 * then makes the JNI call and converts the returned reference into a managed value. Inbound calls
 * come through the static n_ methods, which wrap raw JNI handles as managed objects and call the
 * managed interface. Their cached delegates are handed out by the matching Get...Handler methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Org.Jose4j.Jwa;
using Org.Jose4j.Keys;
namespace Org.Jose4j.Jws
{
	[Register ("org/jose4j/jws/JsonWebSignatureAlgorithm", DoNotGenerateAcw=true)]
	internal class IJsonWebSignatureAlgorithmInvoker : global::Java.Lang.Object, global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm {
		/// <summary>
		/// Peer member data for the Java interface type; java_class_ref reads the interface's class
		/// handle from it, while class_ref below holds the concrete class of this particular
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jws/JsonWebSignatureAlgorithm", typeof (IJsonWebSignatureAlgorithmInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this instance's own runtime class rather than the interface class,
		/// so lookups run against the concrete Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the Java class of the wrapped object, created in the constructor and
		/// released in Dispose; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle that is not an instance of
		/// the Java interface throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.jws.JsonWebSignatureAlgorithm"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference once and zeroes it, so a repeated Dispose skips the
		/// delete; the base class then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global reference for the wrapper's lifetime and the local one is
		/// freed at once.
		/// </summary>
		public IJsonWebSignatureAlgorithmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached after first use so the Java-to-managed bridge for prepareForSign is
		/// created only once per process.
		/// </summary>
		static Delegate cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached bridge delegate for prepareForSign, building it on first request from
		/// a marshaller of two pointers plus two object arguments that returns an object.
		/// </summary>
		static Delegate GetPrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_);
			return cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Called from Java: the receiver and both arguments are borrowed references
		/// (DoNotTransfer), and the managed result is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_PrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jca.ProviderContext p1 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwa.CryptoPrimitive __ret = __this.PrepareForSign (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance because it is resolved against this instance's class_ref,
		/// which can differ between wrappers.
		/// </summary>
		IntPtr id_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_;
		/// <summary>
		/// Calls the Java prepareForSign(Key, ProviderContext) and wraps the returned
		/// CryptoPrimitive; a null key or context is passed to Java as a null reference.
		/// </summary>
		public unsafe global::Org.Jose4j.Jwa.CryptoPrimitive PrepareForSign (global::Java.Security.IKey p0, global::Org.Jose4j.Jca.ProviderContext p1)
		{
			if (id_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ == IntPtr.Zero)
				id_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ = JNIEnv.GetMethodID (class_ref, "prepareForSign", "(Ljava/security/Key;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;");
			// Argument buffer lives on the stack and is valid only for the duration of the JNI
			// call below.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// TransferLocalRef hands the returned local reference to the wrapper, which takes
			// ownership of freeing it.
			global::Org.Jose4j.Jwa.CryptoPrimitive __ret = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (JNIEnv.CallObjectMethod (Handle, id_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB;
#pragma warning disable 0169
		static Delegate GetSign_Lorg_jose4j_jwa_CryptoPrimitive_arrayBHandler ()
		{
			if (cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB == null)
				cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB);
			return cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB;
		}

		/// <summary>
		/// Java's byte array is copied into a fresh managed array, so after the managed Sign runs,
		/// any in-place changes are copied back into the Java array before returning the new result
		/// array.
		/// </summary>
		static IntPtr n_Sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwa.CryptoPrimitive p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.Sign (p0, p1);
			var __v = JNIEnv.NewArray (__ret);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __v;
		}
#pragma warning restore 0169

		IntPtr id_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB;
		/// <summary>
		/// Copies p1 into a new Java byte array, calls Java sign(CryptoPrimitive, byte[]), and
		/// converts the returned Java array into a managed byte[]. For example, a 32-byte input
		/// becomes a 32-byte Java array, and the Java method's result comes back as a new managed
		/// array.
		/// </summary>
		public unsafe byte[] Sign (global::Org.Jose4j.Jwa.CryptoPrimitive p0, byte[] p1)
		{
			if (id_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB == IntPtr.Zero)
				id_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB = JNIEnv.GetMethodID (class_ref, "sign", "(Lorg/jose4j/jwa/CryptoPrimitive;[B)[B");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (native_p1);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Java may modify the array it received, so its contents are copied back into the
			// caller's p1; only then is the temporary local array reference deleted.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_validateSigningKey_Ljava_security_Key_;
#pragma warning disable 0169
		static Delegate GetValidateSigningKey_Ljava_security_Key_Handler ()
		{
			if (cb_validateSigningKey_Ljava_security_Key_ == null)
				cb_validateSigningKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ValidateSigningKey_Ljava_security_Key_);
			return cb_validateSigningKey_Ljava_security_Key_;
		}

		/// <summary>
		/// Inbound validateSigningKey: wraps the borrowed key handle and forwards it to the managed
		/// implementation; any result is signalled only by exceptions, as the method returns
		/// nothing.
		/// </summary>
		static void n_ValidateSigningKey_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ValidateSigningKey (p0);
		}
#pragma warning restore 0169

		IntPtr id_validateSigningKey_Ljava_security_Key_;
		/// <summary>
		/// Forwards the key to Java validateSigningKey(Key); the interface-typed key is cast to
		/// Java.Lang.Object to reach its JNI handle, and null becomes a Java null.
		/// </summary>
		public unsafe void ValidateSigningKey (global::Java.Security.IKey p0)
		{
			if (id_validateSigningKey_Ljava_security_Key_ == IntPtr.Zero)
				id_validateSigningKey_Ljava_security_Key_ = JNIEnv.GetMethodID (class_ref, "validateSigningKey", "(Ljava/security/Key;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_validateSigningKey_Ljava_security_Key_, __args);
		}

		static Delegate cb_validateVerificationKey_Ljava_security_Key_;
#pragma warning disable 0169
		static Delegate GetValidateVerificationKey_Ljava_security_Key_Handler ()
		{
			if (cb_validateVerificationKey_Ljava_security_Key_ == null)
				cb_validateVerificationKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ValidateVerificationKey_Ljava_security_Key_);
			return cb_validateVerificationKey_Ljava_security_Key_;
		}

		/// <summary>
		/// Inbound validateVerificationKey, with the same borrowed-reference rules as the
		/// signing-key callback above.
		/// </summary>
		static void n_ValidateVerificationKey_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ValidateVerificationKey (p0);
		}
#pragma warning restore 0169

		IntPtr id_validateVerificationKey_Ljava_security_Key_;
		/// <summary>
		/// Forwards the key to Java validateVerificationKey(Key) in the same way as
		/// ValidateSigningKey, against its own cached method ID.
		/// </summary>
		public unsafe void ValidateVerificationKey (global::Java.Security.IKey p0)
		{
			if (id_validateVerificationKey_Ljava_security_Key_ == IntPtr.Zero)
				id_validateVerificationKey_Ljava_security_Key_ = JNIEnv.GetMethodID (class_ref, "validateVerificationKey", "(Ljava/security/Key;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_validateVerificationKey_Ljava_security_Key_, __args);
		}

		static Delegate cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		static Delegate GetVerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_Z) n_VerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Both Java byte arrays are copied into managed arrays for the call, and after
		/// VerifySignature returns each non-null one is copied back so managed changes reach the
		/// Java caller.
		/// </summary>
		static bool n_VerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Security.IKey p1 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Jose4j.Jca.ProviderContext p3 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_p3, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.VerifySignature (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_;
		/// <summary>
		/// Argument order follows the Java signature ([B, Key, [B, ProviderContext)Z: byte array,
		/// key, byte array, context. Only the two byte arrays get temporary Java copies.
		/// </summary>
		public unsafe bool VerifySignature (byte[] p0, global::Java.Security.IKey p1, byte[] p2, global::Org.Jose4j.Jca.ProviderContext p3)
		{
			if (id_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ == IntPtr.Zero)
				id_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ = JNIEnv.GetMethodID (class_ref, "verifySignature", "([BLjava/security/Key;[BLorg/jose4j/jca/ProviderContext;)Z");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : p3.Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_, __args);
			// Each temporary array is handled on its own: copied back into the managed array and
			// its local reference deleted, so a null p0 does not prevent cleanup of p2.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

		static Delegate cb_getAlgorithmIdentifier;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmIdentifierHandler ()
		{
			if (cb_getAlgorithmIdentifier == null)
				cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmIdentifier);
			return cb_getAlgorithmIdentifier;
		}

		/// <summary>
		/// Reads the identifier through the IAlgorithm view of the managed object and returns it to
		/// Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::Org.Jose4j.Jwa.IAlgorithm) __this).AlgorithmIdentifier);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithmIdentifier;
		/// <summary>
		/// Calls Java getAlgorithmIdentifier() on each read with no caching of the value; only the
		/// method ID is cached. The returned string reference is owned and freed by the conversion.
		/// </summary>
		public unsafe string AlgorithmIdentifier {
			get {
				if (id_getAlgorithmIdentifier == IntPtr.Zero)
					id_getAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlgorithmIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAvailable;
#pragma warning disable 0169
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Returns the managed IsAvailable value directly, since a bool needs no reference
		/// conversion across JNI.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Org.Jose4j.Jwa.IAlgorithm) __this).IsAvailable;
		}
#pragma warning restore 0169

		IntPtr id_isAvailable;
		/// <summary>
		/// Each read makes a fresh call to Java isAvailable(), so the result reflects the Java
		/// object's state at that moment.
		/// </summary>
		public unsafe bool IsAvailable {
			get {
				if (id_isAvailable == IntPtr.Zero)
					id_isAvailable = JNIEnv.GetMethodID (class_ref, "isAvailable", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAvailable);
			}
		}

		static Delegate cb_getJavaAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetJavaAlgorithmHandler ()
		{
			if (cb_getJavaAlgorithm == null)
				cb_getJavaAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJavaAlgorithm);
			return cb_getJavaAlgorithm;
		}

		/// <summary>
		/// Inbound getJavaAlgorithm: returns the managed JavaAlgorithm string to Java as a new
		/// string reference.
		/// </summary>
		static IntPtr n_GetJavaAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::Org.Jose4j.Jwa.IAlgorithm) __this).JavaAlgorithm);
		}
#pragma warning restore 0169

		IntPtr id_getJavaAlgorithm;
		/// <summary>
		/// Calls Java getJavaAlgorithm() and converts the result, taking ownership of the local
		/// string reference.
		/// </summary>
		public unsafe string JavaAlgorithm {
			get {
				if (id_getJavaAlgorithm == IntPtr.Zero)
					id_getJavaAlgorithm = JNIEnv.GetMethodID (class_ref, "getJavaAlgorithm", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getJavaAlgorithm), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKeyPersuasion;
#pragma warning disable 0169
		static Delegate GetGetKeyPersuasionHandler ()
		{
			if (cb_getKeyPersuasion == null)
				cb_getKeyPersuasion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyPersuasion);
			return cb_getKeyPersuasion;
		}

		/// <summary>
		/// Inbound getKeyPersuasion: the managed KeyPersuasion object is returned to Java as a
		/// local reference to its Java peer.
		/// </summary>
		static IntPtr n_GetKeyPersuasion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::Org.Jose4j.Jwa.IAlgorithm) __this).KeyPersuasion);
		}
#pragma warning restore 0169

		IntPtr id_getKeyPersuasion;
		/// <summary>
		/// Calls Java getKeyPersuasion() and wraps the returned object as a managed KeyPersuasion,
		/// taking ownership of the local reference.
		/// </summary>
		public unsafe global::Org.Jose4j.Keys.KeyPersuasion KeyPersuasion {
			get {
				if (id_getKeyPersuasion == IntPtr.Zero)
					id_getKeyPersuasion = JNIEnv.GetMethodID (class_ref, "getKeyPersuasion", "()Lorg/jose4j/keys/KeyPersuasion;");
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (JNIEnv.CallObjectMethod (Handle, id_getKeyPersuasion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKeyType;
#pragma warning disable 0169
		static Delegate GetGetKeyTypeHandler ()
		{
			if (cb_getKeyType == null)
				cb_getKeyType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyType);
			return cb_getKeyType;
		}

		/// <summary>
		/// Inbound getKeyType: returns the managed KeyType string to Java as a new string
		/// reference.
		/// </summary>
		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::Org.Jose4j.Jwa.IAlgorithm) __this).KeyType);
		}
#pragma warning restore 0169

		IntPtr id_getKeyType;
		/// <summary>
		/// Calls Java getKeyType() on every read; like the other string getters, only the method ID
		/// is cached, not the value.
		/// </summary>
		public unsafe string KeyType {
			get {
				if (id_getKeyType == IntPtr.Zero)
					id_getKeyType = JNIEnv.GetMethodID (class_ref, "getKeyType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKeyType), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
