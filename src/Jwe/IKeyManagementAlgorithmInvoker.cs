/*
 * Wraps a Java object that implements the jose4j KeyManagementAlgorithm interface so managed code
 * can call it through IKeyManagementAlgorithm, and supplies static n_ callbacks through which Java
 * can call a managed implementation of the same interface. Each outgoing call looks up a JNI
 * method ID on the wrapped object's runtime class and caches it per instance. It then packs the
 * arguments into a stack-allocated JValue array, invokes the Java method and wraps the returned
 * local reference as a managed object. Incoming calls turn raw JNI handles into managed peers,
 * call the managed implementation and return a new local reference or a primitive. Byte-array
 * parameters are copied across before the call and copied back afterwards in both directions.
 * Every outgoing call depends on the global class reference that the constructor acquires and
 * Dispose releases.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe {
	/// <summary>
	/// Binds this type to the Java interface name; with DoNotGenerateAcw set, no Java-side wrapper
	/// class is produced for it, so it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jwe/KeyManagementAlgorithm", DoNotGenerateAcw=true)]
	internal class IKeyManagementAlgorithmInvoker : global::Java.Lang.Object, global::Org.Jose4j.Jwe.IKeyManagementAlgorithm {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance, not to the
		/// interface. It is created in the constructor, used by every GetMethodID lookup below and
		/// released in Dispose, after which it is IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, resolved through _members; Validate tests incoming
		/// handles against it, whereas method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Exposes the shared member table so the base-class JNI helpers resolve against the
		/// interface registered in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is correctly preserved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "_members.JniPeerType is correctly preserved")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/KeyManagementAlgorithm", typeof (IKeyManagementAlgorithmInvoker));

		/// <summary>
		/// Returns the wrapped object's own class rather than the interface, so base-class member
		/// resolution binds to the concrete implementation; after Dispose this yields IntPtr.Zero.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is correctly preserved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "_members.JniPeerType is correctly preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is correctly preserved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "_members.JniPeerType is correctly preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type recorded in _members as the threshold type, which pairs
			// with ThresholdClass above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Construct an instance of the "org.jose4j.jwe.IKeyManagementAlgorithmInvoker", accounting for any existing managed peer instance.</summary>
		public static new global::Org.Jose4j.Jwe.IKeyManagementAlgorithm? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The transfer argument decides whether the caller's reference is adopted and later
			// released, or only borrowed for the lookup.
			return GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base-argument list, so a handle of the wrong Java type is
		/// rejected before the base constructor takes ownership of it or any peer exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a java.lang.String fails IsInstanceOf and throws
			// InvalidCastException naming that class and the interface; a matching handle is
			// returned unchanged.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.jwe.KeyManagementAlgorithm"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a repeated Dispose skip the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base class releases the object handle itself; the class reference is dropped
			// first because it belongs to this invoker alone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle ownership follows transfer inside the base constructor; only then is the object's
		/// runtime class queried through that handle.
		/// </summary>
		public IKeyManagementAlgorithmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame. It is
			// promoted to a global reference that outlives the frame, and the local one is deleted
			// at once so it does not linger in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Process-wide cache for the delegate that routes a Java manageForDecrypt call to
		/// n_ManageForDecrypt; it is static because the route does not depend on any one invoker
		/// instance.
		/// </summary>
		static Delegate? cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards; no lock
		/// is taken, so two concurrent first requests may each build one and the last write is
		/// kept.
		/// </summary>
		static Delegate GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Runs when Java calls manageForDecrypt on a managed implementation. jnienv and
		/// native__this identify the call, and every native_pN is a reference the Java caller still
		/// owns, hence DoNotTransfer throughout.
		/// </summary>
		static IntPtr n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwa.CryptoPrimitive p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte array is copied into a new managed array. p1 may be null, which the
			// copy-back below allows for.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor p2 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwx.Headers p3 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jca.ProviderContext p4 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the returned managed key into a new local reference that Java
			// receives as the result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ManageForDecrypt (p0, p1, p2, p3, p4));
			// Writes changes the managed implementation made to p1 back into the caller's Java
			// array. For example, if byte 0 of a 16-byte array was set to zero, the Java caller
			// sees it as zero too.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, zero until the first outgoing call.
		/// </summary>
		IntPtr id_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='manageForDecrypt' and count(parameter)=5 and parameter[1][@type='org.jose4j.jwa.CryptoPrimitive'] and parameter[2][@type='byte[]'] and parameter[3][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[4][@type='org.jose4j.jwx.Headers'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
		public unsafe global::Java.Security.IKey ManageForDecrypt (global::Org.Jose4j.Jwa.CryptoPrimitive p0, byte[]? p1, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor p2, global::Org.Jose4j.Jwx.Headers p3, global::Org.Jose4j.Jca.ProviderContext p4)
		{
			// The lookup runs against class_ref, so the ID belongs to the wrapped object's
			// concrete class; the signature string must match the Java method exactly or the
			// lookup fails.
			if (id_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == IntPtr.Zero)
				id_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNIEnv.GetMethodID (class_ref, "manageForDecrypt", "(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;");
			// Creates a temporary Java byte[] holding a copy of p1 for the duration of the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The argument slots live on the stack only for this call, and their order must follow
			// the signature string, with the array handle in the second slot.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// TransferLocalRef hands the returned local reference to the wrapper, which takes it
			// over instead of leaving it in the local reference table.
			global::Java.Security.IKey __ret = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (JNIEnv.CallObjectMethod (Handle, id_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Copies any bytes Java changed back into p1, then frees the temporary array; both
			// steps are skipped when p1 is null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for Java calls of manageForEncrypt on a managed implementation, built
		/// lazily like the other callback caches.
		/// </summary>
		static Delegate? cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it around n_ManageForEncrypt on the first request.
		/// </summary>
		static Delegate GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Same marshalling as the decrypt callback, except that the byte array arrives as the
		/// fourth argument, native_p3, and a ContentEncryptionKeys object is returned.
		/// </summary>
		static IntPtr n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor p1 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwx.Headers p2 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// p3 is a managed copy of the Java array and may be null.
			byte[]? p3 = (byte[]?) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Jose4j.Jca.ProviderContext p4 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ManageForEncrypt (p0, p1, p2, p3, p4));
			// Propagates managed edits of p3 back to the caller's Java array, so in-place changes
			// survive the call.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for manageForEncrypt, zero until first use.
		/// </summary>
		IntPtr id_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
		
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='manageForEncrypt' and count(parameter)=5 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[3][@type='org.jose4j.jwx.Headers'] and parameter[4][@type='byte[]'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
		public unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeys ManageForEncrypt (global::Java.Security.IKey p0, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor p1, global::Org.Jose4j.Jwx.Headers p2, byte[]? p3, global::Org.Jose4j.Jca.ProviderContext p4)
		{
			// Resolved lazily on the concrete class; the descriptor lists the byte array between
			// Headers and ProviderContext, matching the argument order below.
			if (id_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == IntPtr.Zero)
				id_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNIEnv.GetMethodID (class_ref, "manageForEncrypt", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;");
			// Temporary Java copy of p3, released after the call when p3 is non-null.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			// Slot 3 carries the array handle rather than p3 itself; the other slots wrap the
			// managed peers directly.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			// The returned local reference is taken over by the managed ContentEncryptionKeys
			// wrapper.
			global::Org.Jose4j.Jwe.ContentEncryptionKeys __ret = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeys> (JNIEnv.CallObjectMethod (Handle, id_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Same copy-back and cleanup as in ManageForDecrypt, applied to the fourth parameter.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for Java calls of prepareForDecrypt on a managed implementation.
		/// </summary>
		static Delegate? cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Converts the three borrowed Java references to managed peers without taking ownership;
		/// no arrays are involved, so no copy-back is needed.
		/// </summary>
		static IntPtr n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwx.Headers p1 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jca.ProviderContext p2 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The CryptoPrimitive returned by the managed implementation is handed to Java as a
			// new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrepareForDecrypt (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for prepareForDecrypt.
		/// </summary>
		IntPtr id_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='prepareForDecrypt' and count(parameter)=3 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwx.Headers'] and parameter[3][@type='org.jose4j.jca.ProviderContext']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
		public unsafe global::Org.Jose4j.Jwa.CryptoPrimitive PrepareForDecrypt (global::Java.Security.IKey p0, global::Org.Jose4j.Jwx.Headers p1, global::Org.Jose4j.Jca.ProviderContext p2)
		{
			// Looked up once per invoker on the concrete class; the descriptor declares a
			// CryptoPrimitive return type.
			if (id_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == IntPtr.Zero)
				id_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNIEnv.GetMethodID (class_ref, "prepareForDecrypt", "(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;");
			// Three slots, in the order key, headers, provider context, as the descriptor
			// requires.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The result reference is transferred to the managed CryptoPrimitive wrapper, which
			// then owns it.
			global::Org.Jose4j.Jwa.CryptoPrimitive __ret = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (JNIEnv.CallObjectMethod (Handle, id_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for Java calls of validateDecryptionKey on a managed implementation.
		/// </summary>
		static Delegate? cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			if (cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
				cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Has a void return, so nothing is sent back to Java; the managed method signals rejection
		/// only by throwing.
		/// </summary>
		static void n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm p1 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed peers; the managed implementation receives the key and
			// the content encryption algorithm it is checked against.
			__this.ValidateDecryptionKey (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for validateDecryptionKey.
		/// </summary>
		IntPtr id_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='validateDecryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
		public unsafe void ValidateDecryptionKey (global::Java.Security.IKey p0, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm p1)
		{
			// The descriptor ends in V, so the method is invoked with CallVoidMethod and produces
			// no value.
			if (id_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == IntPtr.Zero)
				id_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNIEnv.GetMethodID (class_ref, "validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V");
			// Two slots: key first, then the content encryption algorithm.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// No result is wrapped; whether the key is accepted is expressed only by the Java
			// method throwing or not.
			JNIEnv.CallVoidMethod  (Handle, id_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_, __args);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for Java calls of validateEncryptionKey on a managed implementation.
		/// </summary>
		static Delegate? cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			if (cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
				cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Mirrors the decryption-key callback, forwarding to ValidateEncryptionKey instead.
		/// </summary>
		static void n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey p0 = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm p1 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateEncryptionKey (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for validateEncryptionKey.
		/// </summary>
		IntPtr id_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='validateEncryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
		public unsafe void ValidateEncryptionKey (global::Java.Security.IKey p0, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm p1)
		{
			// Same void descriptor shape as validateDecryptionKey, differing only in the method
			// name.
			if (id_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == IntPtr.Zero)
				id_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNIEnv.GetMethodID (class_ref, "validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V");
			// Slot order matches the descriptor: key, then content encryption algorithm.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java reads of getAlgorithmIdentifier on a managed implementation.
		/// </summary>
		static Delegate? cb_getAlgorithmIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetGetAlgorithmIdentifierHandler ()
		{
			if (cb_getAlgorithmIdentifier == null)
				cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmIdentifier);
			return cb_getAlgorithmIdentifier;
		}

		/// <summary>
		/// Reads the managed AlgorithmIdentifier property and returns it to Java.
		/// </summary>
		static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new Java string local reference that Java receives as the method
			// result.
			return JNIEnv.NewString (__this.AlgorithmIdentifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache backing the AlgorithmIdentifier getter.
		/// </summary>
		IntPtr id_getAlgorithmIdentifier;
		/// <summary>
		/// Each read calls into Java again; the value is not cached on the managed side.
		/// </summary>
		public string? AlgorithmIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='getAlgorithmIdentifier' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
			get {
				if (id_getAlgorithmIdentifier == IntPtr.Zero)
					id_getAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Ljava/lang/String;");
				// GetString converts the Java string and, through TransferLocalRef, releases the
				// returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlgorithmIdentifier), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of isAvailable on a managed implementation.
		/// </summary>
		static Delegate? cb_isAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Returns the managed boolean directly; no reference has to be created for a primitive
		/// result.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for isAvailable.
		/// </summary>
		IntPtr id_isAvailable;
		/// <summary>
		/// Queries the Java object on every read, so the answer can change between reads if the
		/// Java side changes.
		/// </summary>
		public bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='isAvailable' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
			get {
				if (id_isAvailable == IntPtr.Zero)
					id_isAvailable = JNIEnv.GetMethodID (class_ref, "isAvailable", "()Z");
				// CallBooleanMethod returns the primitive directly, so no reference needs
				// releasing.
				return JNIEnv.CallBooleanMethod (Handle, id_isAvailable);
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of getJavaAlgorithm on a managed implementation.
		/// </summary>
		static Delegate? cb_getJavaAlgorithm;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetGetJavaAlgorithmHandler ()
		{
			if (cb_getJavaAlgorithm == null)
				cb_getJavaAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJavaAlgorithm);
			return cb_getJavaAlgorithm;
		}

		/// <summary>
		/// Passes the managed JavaAlgorithm string back to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetJavaAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.JavaAlgorithm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for the JavaAlgorithm getter.
		/// </summary>
		IntPtr id_getJavaAlgorithm;
		public string? JavaAlgorithm {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='getJavaAlgorithm' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
			get {
				// Looked up on the concrete class the first time the property is read.
				if (id_getJavaAlgorithm == IntPtr.Zero)
					id_getJavaAlgorithm = JNIEnv.GetMethodID (class_ref, "getJavaAlgorithm", "()Ljava/lang/String;");
				// As with AlgorithmIdentifier, the local string reference is released by GetString
				// after conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getJavaAlgorithm), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of getKeyPersuasion on a managed implementation.
		/// </summary>
		static Delegate? cb_getKeyPersuasion;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetGetKeyPersuasionHandler ()
		{
			if (cb_getKeyPersuasion == null)
				cb_getKeyPersuasion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyPersuasion);
			return cb_getKeyPersuasion;
		}

		/// <summary>
		/// Unlike the string getters, the result is an object, so it is passed back to Java through
		/// ToLocalJniHandle rather than NewString.
		/// </summary>
		static IntPtr n_GetKeyPersuasion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.KeyPersuasion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for the KeyPersuasion getter.
		/// </summary>
		IntPtr id_getKeyPersuasion;
		public global::Org.Jose4j.Keys.KeyPersuasion? KeyPersuasion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='getKeyPersuasion' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
			get {
				if (id_getKeyPersuasion == IntPtr.Zero)
					id_getKeyPersuasion = JNIEnv.GetMethodID (class_ref, "getKeyPersuasion", "()Lorg/jose4j/keys/KeyPersuasion;");
				// Unlike the other object results, this one carries no null-forgiving operator, so
				// callers must handle a null KeyPersuasion.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (JNIEnv.CallObjectMethod  (Handle, id_getKeyPersuasion), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of getKeyType on a managed implementation.
		/// </summary>
		static Delegate? cb_getKeyType;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetGetKeyTypeHandler ()
		{
			if (cb_getKeyType == null)
				cb_getKeyType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyType);
			return cb_getKeyType;
		}

		/// <summary>
		/// Returns the managed KeyType string to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.IKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for the KeyType getter.
		/// </summary>
		IntPtr id_getKeyType;
		public string? KeyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='getKeyType' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is turned off")]
			get {
				// Resolved lazily on class_ref like every other outgoing lookup in this invoker.
				if (id_getKeyType == IntPtr.Zero)
					id_getKeyType = JNIEnv.GetMethodID (class_ref, "getKeyType", "()Ljava/lang/String;");
				// The Java string is converted to a managed string and its local reference is
				// released through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyType), JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
