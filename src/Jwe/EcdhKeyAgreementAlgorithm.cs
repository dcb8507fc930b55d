/*
 * Exposes a Java class, registered as org/jose4j/jwe/EcdhKeyAgreementAlgorithm, to managed code by
 * forwarding each constructor, property and method across JNI to the Java object behind this
 * wrapper. Managed-to-Java calls pack arguments into a stackalloc JniArgumentValue buffer, invoke
 * through the shared _members lookup, and wrap any returned local reference. Java-to-managed calls
 * come in through the static n_ methods, which look up the managed peer and call its virtual
 * member so that a managed override runs. The CryptoPrimitive returned by PrepareForDecrypt is the
 * type ManageForDecrypt takes first, and ManageForEncrypt returns ContentEncryptionKeys. Byte
 * arrays cross as copies, so both directions copy them back after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;
using Java.Util;
using Org.Jose4j.Jca;
using Org.Jose4j.Jwa;
using Org.Jose4j.Jwx;

namespace Org.Jose4j.Jwe {
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to create a Java callable wrapper for this
    /// type, because the named Java class already exists.
    /// </summary>
    [Register("org/jose4j/jwe/EcdhKeyAgreementAlgorithm", DoNotGenerateAcw = true)]
    public class EcdhKeyAgreementAlgorithm : AlgorithmInfo, IKeyManagementAlgorithm {
        /// <summary>
        /// Binds this managed type to the Java class name; every constructor and method call
        /// resolves its JNI class and method IDs through this one shared instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/EcdhKeyAgreementAlgorithm", typeof (EcdhKeyAgreementAlgorithm));

        /// <summary>
        /// Raw JNI class handle of the Java class, taken from the same peer members that all calls
        /// use.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning the shared _members lets base-class code resolve members against this class
        /// rather than a parent's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, marks the Java class this wrapper binds, so a managed
        /// subclass calling a base member reaches the Java implementation instead of looping back
        /// into its own override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type that matches the threshold class; an instance of any other (derived) type
        /// is treated as a subclass when dispatching.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
        /// over the JNI reference or only borrows it.
        /// </summary>
        protected EcdhKeyAgreementAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object with the no-argument constructor and binds it to this wrapper.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe EcdhKeyAgreementAlgorithm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the peer is already bound (for example, when Java created
            // the object first), so creating a second Java instance would orphan one of them.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing GetType() lets a managed subclass be created as the Java type registered
                // for it rather than the base class.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle is attached before the Java constructor runs, so any callback into
                // managed code during construction finds this peer; TransferLocalRef lets the
                // wrapper own and release the local reference.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object allocated above, using the same
                // signature string.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Same creation sequence as the no-argument constructor, with one string argument passed
        /// to the Java constructor.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe EcdhKeyAgreementAlgorithm (string? algorithmIdHeaderName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The managed string is copied into a new Java string local reference, which must be
            // freed after the constructor call.
            IntPtr native_algorithmIdHeaderName = JNIEnv.NewString (algorithmIdHeaderName);

            try {
                // One slot, matching the single parameter in the "(Ljava/lang/String;)V"
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_algorithmIdHeaderName);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                // Frees the Java string even if construction throws; the Java object keeps its own
                // reference if it stored the value.
                JNIEnv.DeleteLocalRef (native_algorithmIdHeaderName);
            }
        }

        /// <summary>
        /// Cached delegate for the isAvailable callback, created on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate? cb_isAvailable;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute below so the runtime can fetch the native callback when
        /// a managed subclass overrides IsAvailable.
        /// </summary>
        static Delegate GetIsAvailableHandler ()
        {
            if (cb_isAvailable is null)
                cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
            return cb_isAvailable;
        }

        /// <summary>
        /// Entry point for Java calling isAvailable on a managed subclass instance.
        /// </summary>
        static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the Java caller still owns native__this; the lookup only finds
            // or wraps the peer.
            var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.EcdhKeyAgreementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual property, so a managed override answers instead of the Java
            // method.
            return __this.IsAvailable;
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the AlgorithmInfo property and answers by asking the Java object.
        /// </summary>
        public override unsafe bool IsAvailable {
            [Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
            get {
                // The key "name.signature" identifies the Java method; the invoke goes virtual or
                // non-virtual depending on whether this is the bound type or a subclass.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAvailable.()Z", this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the manageForDecrypt callback; the long name encodes the Java
        /// parameter types so overloads stay distinct.
        /// </summary>
        static Delegate? cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the delegate once; the Register attribute on ManageForDecrypt names this
        /// method.
        /// </summary>
        static Delegate GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
        {
            if (cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ is null)
                cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
            return cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Java-to-managed entry for manageForDecrypt; every reference argument is only borrowed
        /// from the Java caller.
        /// </summary>
        static IntPtr n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptoPrimitive, IntPtr native_encryptedKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_providerContext)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.EcdhKeyAgreementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var cryptoPrimitive = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.CryptoPrimitive> (native_cryptoPrimitive, JniHandleOwnership.DoNotTransfer)!;
            // The Java byte array is copied into a new managed array, so changes made by the
            // managed method are not seen by Java until copied back.
            var encryptedKey = (byte[]?) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var cekDesc = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer)!;
            var headers = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
            var providerContext = global::Java.Lang.Object.GetObject<Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
            // The returned key is turned into a local JNI reference that the Java caller receives.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ManageForDecrypt (cryptoPrimitive, encryptedKey, cekDesc, headers, providerContext));
            // Writes any managed changes to encryptedKey back into the caller's Java array; a Java
            // null yields no array and nothing to copy.
            if (encryptedKey is not null)
                JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards manageForDecrypt to the Java object; the Register attribute ties this method to
        /// that signature and to its callback handler.
        /// </summary>
        [Register ("manageForDecrypt", "(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", "GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
        public virtual unsafe global::Java.Security.IKey? ManageForDecrypt (CryptoPrimitive? cryptoPrimitive, byte[]? encryptedKey, ContentEncryptionKeyDescriptor? cekDesc, Headers? headers, ProviderContext? providerContext)
        {
            // Copies the managed bytes into a new Java array local reference for the duration of
            // the call.
            IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // A null managed argument is passed as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue (cryptoPrimitive is null ? IntPtr.Zero : ((global::Java.Lang.Object) cryptoPrimitive).Handle);
                __args [1] = new JniArgumentValue (native_encryptedKey);
                __args [2] = new JniArgumentValue (cekDesc is null ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
                __args [3] = new JniArgumentValue (headers is null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
                __args [4] = new JniArgumentValue (providerContext is null ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
                // Five arguments fill the five slots in the same order as the signature:
                // primitive, byte array, descriptor, headers, provider context.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("manageForDecrypt.(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", this, __args);
                // TransferLocalRef makes the returned wrapper own the Java key's local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies Java-side changes back into the caller's array, then frees the temporary
                // Java array, even when the call throws.
                if (encryptedKey is not null) {
                    JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
                    JNIEnv.DeleteLocalRef (native_encryptedKey);
                }

                // Keeps each managed wrapper reachable until the JNI call has finished, so its
                // handle is not released by collection while Java is still using it.
                GC.KeepAlive (cryptoPrimitive);
                GC.KeepAlive (cekDesc);
                GC.KeepAlive (headers);
                GC.KeepAlive (providerContext);
                if (encryptedKey is not null)
                    GC.KeepAlive (encryptedKey);
            }
        }

        /// <summary>
        /// Cached delegate for the manageForEncrypt callback, built on first request.
        /// </summary>
        static Delegate? cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
        static Delegate GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
        {
            if (cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ is null)
                cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_);
            return cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Java-to-managed entry for manageForEncrypt; it mirrors the decrypt entry, with
        /// cekOverride as the array argument.
        /// </summary>
        static IntPtr n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_cekOverride, IntPtr native_providerContext)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.EcdhKeyAgreementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
            var cekDesc = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer)!;
            var headers = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
            // cekOverride arrives as a managed copy of the Java byte array.
            var cekOverride = (byte[]?) JNIEnv.GetArray (native_cekOverride, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var providerContext = global::Java.Lang.Object.GetObject<Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
            // The ContentEncryptionKeys result goes back to Java as a local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ManageForEncrypt (managementKey, cekDesc, headers, cekOverride, providerContext));
            // Pushes any managed edits of cekOverride back into the Java array the caller passed.
            if (cekOverride is not null)
                JNIEnv.CopyArray (cekOverride, native_cekOverride);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards manageForEncrypt to the Java object and wraps the ContentEncryptionKeys it
        /// returns.
        /// </summary>
        [Register ("manageForEncrypt", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", "GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
        public virtual unsafe ContentEncryptionKeys? ManageForEncrypt (global::Java.Security.IKey? managementKey, ContentEncryptionKeyDescriptor? cekDesc, Headers? headers, byte[]? cekOverride, ProviderContext? providerContext)
        {
            // Temporary Java copy of cekOverride; it is released in the finally block below.
            IntPtr native_cekOverride = JNIEnv.NewArray (cekOverride);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (managementKey is null ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
                __args [1] = new JniArgumentValue (cekDesc is null ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
                __args [2] = new JniArgumentValue (headers is null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
                // The byte array sits in the fourth slot, matching [B at that position in the
                // signature.
                __args [3] = new JniArgumentValue (native_cekOverride);
                __args [4] = new JniArgumentValue (providerContext is null ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("manageForEncrypt.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", this, __args);
                // The result wrapper takes ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.ContentEncryptionKeys> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copy-back and release run only when an array was supplied, since no Java array
                // exists otherwise.
                if (cekOverride is not null) {
                    JNIEnv.CopyArray (native_cekOverride, cekOverride);
                    JNIEnv.DeleteLocalRef (native_cekOverride);
                }

                // Keeps the argument wrappers alive across the JNI call, in the same way as
                // ManageForDecrypt.
                GC.KeepAlive (managementKey);
                GC.KeepAlive (cekDesc);
                GC.KeepAlive (headers);
                GC.KeepAlive (providerContext);
                if (cekOverride is not null)
                    GC.KeepAlive (cekOverride);
            }
        }

        /// <summary>
        /// Cached delegate for the prepareForDecrypt callback.
        /// </summary>
        static Delegate? cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
        static Delegate GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
        {
            if (cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ is null)
                cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
            return cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Java-to-managed entry for prepareForDecrypt; it has no array argument, so nothing is
        /// copied back after the call.
        /// </summary>
        static IntPtr n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_headers, IntPtr native_providerContext)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.EcdhKeyAgreementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
            var headers = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
            var providerContext = global::Java.Lang.Object.GetObject<Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method so that a managed override supplies the CryptoPrimitive.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrepareForDecrypt (managementKey, headers, providerContext));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards prepareForDecrypt; its CryptoPrimitive result is the type ManageForDecrypt
        /// accepts as its first argument.
        /// </summary>
        [Register ("prepareForDecrypt", "(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
        public virtual unsafe CryptoPrimitive? PrepareForDecrypt (global::Java.Security.IKey? managementKey, Headers? headers, ProviderContext? providerContext)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (managementKey is null ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
                __args [1] = new JniArgumentValue (headers is null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
                __args [2] = new JniArgumentValue (providerContext is null ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
                // Three argument slots: management key, headers, provider context.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("prepareForDecrypt.(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", this, __args);
                return global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.CryptoPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (managementKey);
                GC.KeepAlive (headers);
                GC.KeepAlive (providerContext);
            }
        }

        /// <summary>
        /// Cached delegate for the validateDecryptionKey callback.
        /// </summary>
        static Delegate? cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
        static Delegate GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
        {
            if (cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ is null)
                cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
            return cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
        }

        /// <summary>
        /// Java-to-managed entry for validateDecryptionKey; it returns nothing, so only the call
        /// itself is relayed.
        /// </summary>
        static void n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.EcdhKeyAgreementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
            var contentEncryptionAlg = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches through the virtual method, so a managed override does the validation.
            __this.ValidateDecryptionKey (managementKey, contentEncryptionAlg);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards validateDecryptionKey to Java; it has no return value, so a failure can only
        /// surface as an exception from the call.
        /// </summary>
        [Register ("validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
        public virtual unsafe void ValidateDecryptionKey (global::Java.Security.IKey? managementKey, IContentEncryptionAlgorithm? contentEncryptionAlg)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (managementKey is null ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
                __args [1] = new JniArgumentValue (contentEncryptionAlg is null ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
                // Void invoke, so there is no result reference to wrap or release.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("validateDecryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", this, __args);
            } finally {
                GC.KeepAlive (managementKey);
                GC.KeepAlive (contentEncryptionAlg);
            }
        }

        /// <summary>
        /// Cached delegate for the validateEncryptionKey callback.
        /// </summary>
        static Delegate? cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
        static Delegate GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
        {
            if (cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ is null)
                cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
            return cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
        }

        /// <summary>
        /// Java-to-managed entry for validateEncryptionKey; it borrows both references from the
        /// caller.
        /// </summary>
        static void n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
        {
            var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.EcdhKeyAgreementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
            var contentEncryptionAlg = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer)!;
            __this.ValidateEncryptionKey (managementKey, contentEncryptionAlg);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards validateEncryptionKey to Java with the same argument layout as
        /// ValidateDecryptionKey.
        /// </summary>
        [Register ("validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
        public virtual unsafe void ValidateEncryptionKey (global::Java.Security.IKey? managementKey, IContentEncryptionAlgorithm? contentEncryptionAlg)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (managementKey is null ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
                __args [1] = new JniArgumentValue (contentEncryptionAlg is null ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
                // The finally block keeps both wrappers alive until this void call returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("validateEncryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", this, __args);
            } finally {
                GC.KeepAlive (managementKey);
                GC.KeepAlive (contentEncryptionAlg);
            }
        }
    }
}
