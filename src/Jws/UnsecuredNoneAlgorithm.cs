/*
 * Wraps a Java JWS algorithm object, derived from AlgorithmInfo and typed as
 * IJsonWebSignatureAlgorithm, and exposes its availability flag, signing steps and key checks to
 * managed code. Signing takes two calls in order: PrepareForSign turns a key and provider context
 * into a CryptoPrimitive, and Sign takes that primitive with the secured input bytes. Public
 * members invoke Java through the shared _members table, while static n_ methods let Java reach
 * the managed virtual members. Byte arrays cross as copies that are synced back after each call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Jose4j.Jws
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jws']/class[@name='UnsecuredNoneAlgorithm']"
    [global::Android.Runtime.Register("org/jose4j/jws/UnsecuredNoneAlgorithm", DoNotGenerateAcw = true)]
    public partial class UnsecuredNoneAlgorithm : global::Org.Jose4j.Jwa.AlgorithmInfo, global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm
    {
        /// <summary>
        /// Lookup table for this Java class, shared by all instances and used by every method call
        /// below through its signature string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/jws/UnsecuredNoneAlgorithm", typeof(UnsecuredNoneAlgorithm));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; the base AlgorithmInfo receives the handle and the
        /// ownership choice.
        /// </summary>
        protected UnsecuredNoneAlgorithm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jws']/class[@name='UnsecuredNoneAlgorithm']/constructor[@name='UnsecuredNoneAlgorithm' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe UnsecuredNoneAlgorithm() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound, so construction does not create a
            // second one; otherwise Start, SetHandle and Finish must run in that order.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        private static Delegate cb_isAvailable;
        /// <summary>
        /// Creates the callback delegate once and caches it; each handler getter below follows the
        /// same pattern for its own n_ method.
        /// </summary>
        private static Delegate GetIsAvailableHandler()
        {
            if (cb_isAvailable == null)
                cb_isAvailable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsAvailable);
            return cb_isAvailable;
        }

        /// <summary>
        /// Called from Java for isAvailable: wraps the borrowed receiver handle without taking
        /// ownership and returns the managed value.
        /// </summary>
        static bool n_IsAvailable(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual property, so a managed subclass override decides the value Java
            // sees.
            return __this.IsAvailable;
        }

        /// <summary>
        /// Overrides the AlgorithmInfo member so that reads go to the Java isAvailable method.
        /// </summary>
        public override unsafe bool IsAvailable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='UnsecuredNoneAlgorithm']/method[@name='isAvailable' and count(parameter)=0]"
            [Register("isAvailable", "()Z", "GetIsAvailableHandler")]
            get
            {
                const string __id = "isAvailable.()Z";
                try
                {
                    // No arguments are passed (null array), and the Java boolean comes back as a
                    // plain bool, so there is no reference to release.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        private static Delegate cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_;
        private static Delegate GetPrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_Handler()
        {
            if (cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ == null)
                cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_);
            return cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Java-to-managed entry for prepareForSign: both arguments are borrowed handles wrapped
        /// without ownership, and the managed CryptoPrimitive result goes back to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_PrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_providerContext)
        {
            global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey>(native_key, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jca.ProviderContext? providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext>(native_providerContext, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.PrepareForSign(key, providerContext));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='UnsecuredNoneAlgorithm']/method[@name='prepareForSign' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jca.ProviderContext']]"
        [Register("prepareForSign", "(Ljava/security/Key;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_Handler")]
        public virtual unsafe global::Org.Jose4j.Jwa.CryptoPrimitive PrepareForSign(global::Java.Security.IKey? key, global::Org.Jose4j.Jca.ProviderContext? providerContext)
        {
            // First step of signing; the CryptoPrimitive it returns is what Sign expects as its
            // first argument.
            const string __id = "prepareForSign.(Ljava/security/Key;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null key or provider context is sent to Java as a null reference; non-null
                // wrappers pass their existing handles without new references.
                __args[0] = new JniArgumentValue(key == null ? IntPtr.Zero : ((global::Java.Lang.Object)key).Handle);
                __args[1] = new JniArgumentValue(providerContext == null ? IntPtr.Zero : ((global::Java.Lang.Object)providerContext).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned primitive is wrapped with ownership of its local reference, so the
                // reference is released together with the wrapper.
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps key and providerContext reachable until Java returns, so their handles
                // stay valid during the call.
                GC.KeepAlive(key);
                GC.KeepAlive(providerContext);
            }
        }

        private static Delegate cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB;
        private static Delegate GetSign_Lorg_jose4j_jwa_CryptoPrimitive_arrayBHandler()
        {
            if (cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB == null)
                cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_Sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB);
            return cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB;
        }

        /// <summary>
        /// Java-to-managed entry for sign: the Java byte array is copied into a new managed array,
        /// the managed Sign runs on it, and its result is copied into a new Java array returned to
        /// the caller.
        /// </summary>
        static IntPtr n_Sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_cryptoPrimitive, IntPtr native_securedInputBytes)
        {
            global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Jose4j.Jwa.CryptoPrimitive? cryptoPrimitive = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive>(native_cryptoPrimitive, JniHandleOwnership.DoNotTransfer);
            // The cast to a nullable array allows a null managed array here, and that null is
            // passed on to Sign.
            byte[]? securedInputBytes = (byte[]?)JNIEnv.GetArray(native_securedInputBytes, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr __ret = JNIEnv.NewArray(__this.Sign(cryptoPrimitive, securedInputBytes!));
            // Copies the managed input back into the Java array after Sign returns, so changes a
            // managed override made to securedInputBytes reach the Java caller; the return value
            // was already built before this copy.
            if (securedInputBytes != null)
                JNIEnv.CopyArray(securedInputBytes, native_securedInputBytes);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='UnsecuredNoneAlgorithm']/method[@name='sign' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwa.CryptoPrimitive'] and parameter[2][@type='byte[]']]"
        [Register("sign", "(Lorg/jose4j/jwa/CryptoPrimitive;[B)[B", "GetSign_Lorg_jose4j_jwa_CryptoPrimitive_arrayBHandler")]
        public virtual unsafe byte[] Sign(global::Org.Jose4j.Jwa.CryptoPrimitive? cryptoPrimitive, byte[]? securedInputBytes)
        {
            // The managed bytes are copied into a new Java array local reference; Java works on
            // that copy, not on the managed array itself.
            IntPtr native_securedInputBytes = JNIEnv.NewArray(securedInputBytes);
            const string __id = "sign.(Lorg/jose4j/jwa/CryptoPrimitive;[B)[B";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(cryptoPrimitive == null ? IntPtr.Zero : ((global::Java.Lang.Object)cryptoPrimitive).Handle);
                // The secured input goes as the handle of the Java copy; the primitive goes as its
                // existing handle or as a null reference.
                __args[1] = new JniArgumentValue(native_securedInputBytes);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned Java array is copied into a new managed byte array, and its local
                // reference is handed over for release.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte))!;
            }
            finally
            {
                // When a managed array was supplied, the Java copy's contents are written back
                // into it, so edits the Java method made to the input show up in the caller's
                // array. Only then is the local reference deleted; the copy must come before the
                // delete.
                if (securedInputBytes != null)
                {
                    JNIEnv.CopyArray(native_securedInputBytes, securedInputBytes);
                    JNIEnv.DeleteLocalRef(native_securedInputBytes);
                }
                GC.KeepAlive(cryptoPrimitive);
                GC.KeepAlive(securedInputBytes);
            }
        }

        private static Delegate cb_validateSigningKey_Ljava_security_Key_;
        private static Delegate GetValidateSigningKey_Ljava_security_Key_Handler()
        {
            if (cb_validateSigningKey_Ljava_security_Key_ == null)
                cb_validateSigningKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ValidateSigningKey_Ljava_security_Key_);
            return cb_validateSigningKey_Ljava_security_Key_;
        }

        /// <summary>
        /// Java-to-managed entry for validateSigningKey: wraps the borrowed key handle and calls
        /// the managed virtual method; there is no result to marshal back.
        /// </summary>
        static void n_ValidateSigningKey_Ljava_security_Key_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey>(native_key, JniHandleOwnership.DoNotTransfer);
            __this.ValidateSigningKey(key);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='UnsecuredNoneAlgorithm']/method[@name='validateSigningKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
        [Register("validateSigningKey", "(Ljava/security/Key;)V", "GetValidateSigningKey_Ljava_security_Key_Handler")]
        public virtual unsafe void ValidateSigningKey(global::Java.Security.IKey? key)
        {
            // Passes the key to the Java validateSigningKey; no value comes back, so the outcome
            // is either a normal return or an exception from the call.
            const string __id = "validateSigningKey.(Ljava/security/Key;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(key == null ? IntPtr.Zero : ((global::Java.Lang.Object)key).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(key);
            }
        }

        private static Delegate cb_validateVerificationKey_Ljava_security_Key_;
        private static Delegate GetValidateVerificationKey_Ljava_security_Key_Handler()
        {
            if (cb_validateVerificationKey_Ljava_security_Key_ == null)
                cb_validateVerificationKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ValidateVerificationKey_Ljava_security_Key_);
            return cb_validateVerificationKey_Ljava_security_Key_;
        }

        /// <summary>
        /// Java-to-managed entry for validateVerificationKey, handled like the signing-key check:
        /// borrowed key handle, managed virtual call, no return value.
        /// </summary>
        static void n_ValidateVerificationKey_Ljava_security_Key_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey>(native_key, JniHandleOwnership.DoNotTransfer);
            __this.ValidateVerificationKey(key);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='UnsecuredNoneAlgorithm']/method[@name='validateVerificationKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
        [Register("validateVerificationKey", "(Ljava/security/Key;)V", "GetValidateVerificationKey_Ljava_security_Key_Handler")]
        public virtual unsafe void ValidateVerificationKey(global::Java.Security.IKey? key)
        {
            // Same marshalling as ValidateSigningKey, but it invokes the separate Java
            // validateVerificationKey method named in __id.
            const string __id = "validateVerificationKey.(Ljava/security/Key;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(key == null ? IntPtr.Zero : ((global::Java.Lang.Object)key).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(key);
            }
        }

        private static Delegate cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_;
        private static Delegate GetVerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_Handler()
        {
            if (cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ == null)
                cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_Z)n_VerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_);
            return cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Java-to-managed entry for verifySignature: both Java byte arrays are copied into managed
        /// arrays, the key and context are wrapped as borrowed, and the managed VerifySignature
        /// result is returned as a bool.
        /// </summary>
        static bool n_VerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_signatureBytes, IntPtr native_key, IntPtr native_securedInputBytes, IntPtr native_providerContext)
        {
            global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.UnsecuredNoneAlgorithm>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[]? signatureBytes = (byte[]?)JNIEnv.GetArray(native_signatureBytes, JniHandleOwnership.DoNotTransfer, typeof(byte));
            global::Java.Security.IKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey>(native_key, JniHandleOwnership.DoNotTransfer);
            byte[]? securedInputBytes = (byte[]?)JNIEnv.GetArray(native_securedInputBytes, JniHandleOwnership.DoNotTransfer, typeof(byte));
            global::Org.Jose4j.Jca.ProviderContext? providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext>(native_providerContext, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.VerifySignature(signatureBytes!, key, securedInputBytes!, providerContext);
            // After verification, each non-null managed array is copied back into its Java array,
            // so changes made by a managed override reach the Java caller.
            if (signatureBytes != null)
                JNIEnv.CopyArray(signatureBytes, native_signatureBytes);
            if (securedInputBytes != null)
                JNIEnv.CopyArray(securedInputBytes, native_securedInputBytes);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='UnsecuredNoneAlgorithm']/method[@name='verifySignature' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.security.Key'] and parameter[3][@type='byte[]'] and parameter[4][@type='org.jose4j.jca.ProviderContext']]"
        [Register("verifySignature", "([BLjava/security/Key;[BLorg/jose4j/jca/ProviderContext;)Z", "GetVerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
        public virtual unsafe bool VerifySignature(byte[]? signatureBytes, global::Java.Security.IKey? key, byte[]? securedInputBytes, global::Org.Jose4j.Jca.ProviderContext? providerContext)
        {
            // Both byte arrays are copied into separate Java array local references; argument
            // order must match the Java signature: signature bytes, key, secured input, context.
            IntPtr native_signatureBytes = JNIEnv.NewArray(signatureBytes);
            IntPtr native_securedInputBytes = JNIEnv.NewArray(securedInputBytes);
            const string __id = "verifySignature.([BLjava/security/Key;[BLorg/jose4j/jca/ProviderContext;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_signatureBytes);
                // The key and providerContext pass their existing handles or null references,
                // unlike the arrays, which are fresh copies.
                __args[1] = new JniArgumentValue(key == null ? IntPtr.Zero : ((global::Java.Lang.Object)key).Handle);
                __args[2] = new JniArgumentValue(native_securedInputBytes);
                __args[3] = new JniArgumentValue(providerContext == null ? IntPtr.Zero : ((global::Java.Lang.Object)providerContext).Handle);
                // The boolean result is returned from inside try; the finally block still runs
                // first to sync and release the arrays.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Each array is handled on its own: when the caller passed it, the Java copy is
                // written back into the managed array and then its local reference is deleted; a
                // null array skips both steps.
                if (signatureBytes != null)
                {
                    JNIEnv.CopyArray(native_signatureBytes, signatureBytes);
                    JNIEnv.DeleteLocalRef(native_signatureBytes);
                }
                if (securedInputBytes != null)
                {
                    JNIEnv.CopyArray(native_securedInputBytes, securedInputBytes);
                    JNIEnv.DeleteLocalRef(native_securedInputBytes);
                }
                // Keeps all four managed arguments reachable up to this point, covering the whole
                // Java call and the copy-back steps.
                GC.KeepAlive(signatureBytes);
                GC.KeepAlive(key);
                GC.KeepAlive(securedInputBytes);
                GC.KeepAlive(providerContext);
            }
        }

    }
}
