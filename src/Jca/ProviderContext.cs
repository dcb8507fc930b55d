/*
 * Wraps the Java class org/jose4j/jca/ProviderContext and its two nested Java classes as managed
 * types, so .NET code can create, read and change them through JNI, and Java code can call back
 * into managed overrides. Each type keeps one static peer-member table that resolves Java
 * constructors and methods from "name.signature" strings. Property getters and setters call the
 * Java method through that table and turn the returned reference or string into a managed value.
 * The reverse path starts at the connector named in each Register attribute: it lazily builds a
 * delegate over an n_ method, which finds the managed peer of the Java receiver and calls the
 * virtual property. ProviderContext exposes two Context-typed properties, and a Context holds a
 * SignatureAlgorithmOverride, so all three types share the same reference-ownership and lifetime
 * rules.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.CompilerServices;

namespace Org.Jose4j.Jca
{
    /// <summary>
    /// Register ties this managed class to the existing Java class name. DoNotGenerateAcw tells the
    /// build not to emit a Java callable wrapper for this type itself, because the Java class
    /// already exists.
    /// </summary>
    [Register ("org/jose4j/jca/ProviderContext", DoNotGenerateAcw=true)]
    public class ProviderContext : global::Java.Lang.Object {
        /// <summary>
        /// Per-type cache of the Java class and its resolved method and constructor IDs, keyed by
        /// the signature strings used below. Every Java call in ProviderContext goes through it,
        /// which is why each nested class declares its own table instead of reusing this one.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jca/ProviderContext", typeof (ProviderContext));

        /// <summary>
        /// Raw JNI class handle taken from the table's peer type. The reference is owned by the
        /// table, so callers read it but must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The base object reads this to find the member table for this peer. Returning the single
        /// static instance lets every ProviderContext wrapper reuse one set of resolved IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// wrapper binds exactly. The runtime compares them with an instance's real type to
        /// recognise a managed subclass.
        /// </summary>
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
        /// The runtime uses this constructor when it must wrap a Java object that already exists.
        /// javaReference is the JNI handle, and transfer says whether the new wrapper takes over
        /// that reference and frees it later, or leaves it with the caller.
        /// </summary>
        protected ProviderContext (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Delegate caches for the connectors below. Each stays null until Java first has to
        /// dispatch that method to a managed override. They are static, so one delegate per Java
        /// method serves every instance.
        /// </summary>
        static Delegate cb_getGeneralProviderContext;
        static Delegate cb_getSecureRandom;
        static Delegate cb_setSecureRandom_Ljava_security_SecureRandom_;
        static Delegate cb_getSuppliedKeyProviderContext;
        /// <summary>
        /// The base call starts with no Java handle. If the runtime is activating this peer for a
        /// Java object that already exists, Handle is already set, and the early return stops a
        /// second Java object from being created.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ProviderContext () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            // Passing the runtime type lets a managed subclass get an instance of its own Java
            // counterpart rather than a plain ProviderContext. The reference that comes back is
            // local, so SetHandle with TransferLocalRef moves ownership into this wrapper before
            // FinishCreateInstance completes the Java construction.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Connector named in the Register attribute of GeneralProviderContext.
        /// JNINativeWrapper.CreateDelegate wraps n_GetGeneralProviderContext so that a managed
        /// exception is handed back to Java instead of unwinding through native frames. The result
        /// is cached so later registrations reuse it.
        /// </summary>
        static Delegate GetGetGeneralProviderContextHandler ()
        {
            if (cb_getGeneralProviderContext == null)
                cb_getGeneralProviderContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneralProviderContext);
            return cb_getGeneralProviderContext;
        }

        /// <summary>
        /// Java's entry into the managed getter. The receiver handle belongs to the JNI call frame,
        /// hence DoNotTransfer. Because the property is virtual, Java receives whatever a managed
        /// override returns, as a fresh local reference, or IntPtr.Zero when that value is null.
        /// </summary>
        static IntPtr n_GetGeneralProviderContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jose4j.Jca.ProviderContext __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GeneralProviderContext);
        }

        /// <summary>
        /// Reads the Java getter through the peer table. GetObject returns the managed wrapper
        /// already known for that Java object, or creates one, and returns null when the Java
        /// method returned null.
        /// </summary>
        public virtual unsafe global::Org.Jose4j.Jca.ProviderContext.Context GeneralProviderContext {
            [Register ("getGeneralProviderContext", "()Lorg/jose4j/jca/ProviderContext$Context;", "GetGetGeneralProviderContextHandler")]
            get {
                const string __id = "getGeneralProviderContext.()Lorg/jose4j/jca/ProviderContext$Context;";

                // When this instance is exactly ProviderContext, InvokeVirtualObjectMethod
                // dispatches virtually. For a managed subclass it calls the Java implementation
                // non-virtually, so an override that calls base.GeneralProviderContext reaches
                // Java instead of looping back into itself through the connector.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetObject release the local reference after wrapping it.
                // Without that, every read would leave one more entry in the thread's JNI local
                // reference table.
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy pattern for the SecureRandom getter. The first call builds the delegate and
        /// stores it in cb_getSecureRandom, and later calls return the cached one.
        /// </summary>
        static Delegate GetGetSecureRandomHandler ()
        {
            if (cb_getSecureRandom == null)
                cb_getSecureRandom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecureRandom);
            return cb_getSecureRandom;
        }

        /// <summary>
        /// Called from Java when a managed subclass overrides the SecureRandom getter. A null
        /// result is returned as IntPtr.Zero, which Java sees as null.
        /// </summary>
        static IntPtr n_GetSecureRandom (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jose4j.Jca.ProviderContext __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SecureRandom);
        }

        /// <summary>
        /// Connector for the setter half of SecureRandom. It uses the PPL_V delegate shape
        /// (environment, receiver, one reference argument, no result) to match
        /// n_SetSecureRandom_Ljava_security_SecureRandom_.
        /// </summary>
        static Delegate GetSetSecureRandom_Ljava_security_SecureRandom_Handler ()
        {
            if (cb_setSecureRandom_Ljava_security_SecureRandom_ == null)
                cb_setSecureRandom_Ljava_security_SecureRandom_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSecureRandom_Ljava_security_SecureRandom_);
            return cb_setSecureRandom_Ljava_security_SecureRandom_;
        }

        /// <summary>
        /// The receiver and the argument both belong to the Java caller's frame, so both are
        /// wrapped with DoNotTransfer and neither is freed here. A null argument arrives as a null
        /// SecureRandom and is passed to the managed setter unchanged.
        /// </summary>
        static void n_SetSecureRandom_Ljava_security_SecureRandom_ (IntPtr jnienv, IntPtr native__this, IntPtr native_secureRandom)
        {
            global::Org.Jose4j.Jca.ProviderContext __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Security.SecureRandom value = global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (native_secureRandom, JniHandleOwnership.DoNotTransfer);
            __this.SecureRandom = value;
        }

        /// <summary>
        /// Maps the Java getSecureRandom/setSecureRandom pair onto one managed property. Each
        /// accessor carries its own Register attribute and connector, so a subclass may override
        /// the getter, the setter, or both.
        /// </summary>
        public virtual unsafe global::Java.Security.SecureRandom SecureRandom {
            [Register ("getSecureRandom", "()Ljava/security/SecureRandom;", "GetGetSecureRandomHandler")]
            get {
                const string __id = "getSecureRandom.()Ljava/security/SecureRandom;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Security.SecureRandom> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSecureRandom", "(Ljava/security/SecureRandom;)V", "GetSetSecureRandom_Ljava_security_SecureRandom_Handler")]
            set {
                const string __id = "setSecureRandom.(Ljava/security/SecureRandom;)V";
                try {
                    // One-slot argument array allocated on the stack. It holds only the raw JNI
                    // handle, so a null value is sent as IntPtr.Zero and Java receives null.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // The argument array holds a bare handle that the garbage collector cannot
                    // see. KeepAlive keeps value reachable until the Java call returns, so its
                    // finalizer cannot release the Java object mid-call. Placing it in finally
                    // covers the case where Java throws.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Connector for the SuppliedKeyProviderContext getter. It follows the same
        /// build-once-and-cache rule as the other two getters of ProviderContext.
        /// </summary>
        static Delegate GetGetSuppliedKeyProviderContextHandler ()
        {
            if (cb_getSuppliedKeyProviderContext == null)
                cb_getSuppliedKeyProviderContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSuppliedKeyProviderContext);
            return cb_getSuppliedKeyProviderContext;
        }

        /// <summary>
        /// Java's path into a managed override of SuppliedKeyProviderContext. The Context it
        /// returns becomes a new local reference that the Java caller owns.
        /// </summary>
        static IntPtr n_GetSuppliedKeyProviderContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jose4j.Jca.ProviderContext __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SuppliedKeyProviderContext);
        }

        /// <summary>
        /// The second Context-typed property resolves its own Java method,
        /// getSuppliedKeyProviderContext. Whether it returns the same Context object as
        /// GeneralProviderContext is decided on the Java side, not here.
        /// </summary>
        public virtual unsafe global::Org.Jose4j.Jca.ProviderContext.Context SuppliedKeyProviderContext {
            [Register ("getSuppliedKeyProviderContext", "()Lorg/jose4j/jca/ProviderContext$Context;", "GetGetSuppliedKeyProviderContextHandler")]
            get {
                const string __id = "getSuppliedKeyProviderContext.()Lorg/jose4j/jca/ProviderContext$Context;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the nested Java class ProviderContext$Context. As a nested managed type it can
        /// reach the outer class's members, but it binds its own Java class name.
        /// </summary>
        [Register ("org/jose4j/jca/ProviderContext$Context", DoNotGenerateAcw=true)]
        public class Context : global::Java.Lang.Object {
            /// <summary>
            /// Separate peer table for ProviderContext$Context. Every method string inside Context
            /// is resolved against this Java class, so none of these calls uses the outer
            /// ProviderContext table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jca/ProviderContext$Context", typeof (Context));

            /// <summary>
            /// JNI class handle for ProviderContext$Context, owned by this table rather than by
            /// callers.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the base object the Context table, so members invoked on a Context peer
            /// resolve against ProviderContext$Context.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Used, like the pair in the outer class, to tell an exact Context from a managed
            /// subclass of it.
            /// </summary>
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
            /// Wraps an existing Java Context handle. transfer decides whether this wrapper takes
            /// over that reference.
            /// </summary>
            protected Context (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Eighteen callback caches, one for the getter and one for the setter of each of the
            /// nine properties below. Each is filled the first time its connector runs.
            /// </summary>
            static Delegate cb_getCipherProvider;
            static Delegate cb_setCipherProvider_Ljava_lang_String_;
            static Delegate cb_getGeneralProvider;
            static Delegate cb_setGeneralProvider_Ljava_lang_String_;
            static Delegate cb_getKeyAgreementProvider;
            static Delegate cb_setKeyAgreementProvider_Ljava_lang_String_;
            static Delegate cb_getKeyFactoryProvider;
            static Delegate cb_setKeyFactoryProvider_Ljava_lang_String_;
            static Delegate cb_getKeyPairGeneratorProvider;
            static Delegate cb_setKeyPairGeneratorProvider_Ljava_lang_String_;
            static Delegate cb_getMacProvider;
            static Delegate cb_setMacProvider_Ljava_lang_String_;
            static Delegate cb_getMessageDigestProvider;
            static Delegate cb_setMessageDigestProvider_Ljava_lang_String_;
            static Delegate cb_getSignatureAlgorithmOverride;
            static Delegate cb_setSignatureAlgorithmOverride_Lorg_jose4j_jca_ProviderContext_SignatureAlgorithmOverride_;
            static Delegate cb_getSignatureProvider;
            static Delegate cb_setSignatureProvider_Ljava_lang_String_;
            /// <summary>
            /// The Java Context is an inner, non-static class, so its constructor takes the
            /// enclosing ProviderContext as its single argument. __self supplies that instance, and
            /// a null __self is passed to Java as null.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Lorg/jose4j/jca/ProviderContext;)V", "")]
            public unsafe Context (global::Org.Jose4j.Jca.ProviderContext __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The signature is built from the JNI name of the declaring type. For Context,
                // DeclaringType is ProviderContext, which gives
                // "(Lorg/jose4j/jca/ProviderContext;)V", the same signature as the Register
                // attribute above.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Only the outer object's raw handle goes into the argument slot, so the Java
                    // constructor sees exactly that ProviderContext instance as its enclosing
                    // object.
                    __args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Keeps the outer wrapper reachable until the Java constructor has returned,
                    // since the argument array holds only its bare handle.
                    GC.KeepAlive (__self);
                }
            }

            /// <summary>
            /// Connector for getCipherProvider. String properties use the same PP_L delegate shape
            /// as object getters, because a Java String also crosses JNI as a reference.
            /// </summary>
            static Delegate GetGetCipherProviderHandler ()
            {
                if (cb_getCipherProvider == null)
                    cb_getCipherProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCipherProvider);
                return cb_getCipherProvider;
            }

            /// <summary>
            /// NewString copies the managed string into a new Java String local reference for the
            /// Java caller. A null managed value becomes IntPtr.Zero, so Java gets null.
            /// </summary>
            static IntPtr n_GetCipherProvider (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.CipherProvider);
            }

            static Delegate GetSetCipherProvider_Ljava_lang_String_Handler ()
            {
                if (cb_setCipherProvider_Ljava_lang_String_ == null)
                    cb_setCipherProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCipherProvider_Ljava_lang_String_);
                return cb_setCipherProvider_Ljava_lang_String_;
            }

            /// <summary>
            /// GetString with DoNotTransfer copies the Java string's characters into a managed
            /// string and leaves the caller's reference alone, because that reference belongs to
            /// the Java frame.
            /// </summary>
            static void n_SetCipherProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cipherProvider)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string value = JNIEnv.GetString (native_cipherProvider, JniHandleOwnership.DoNotTransfer);
                __this.CipherProvider = value;
            }

            /// <summary>
            /// Managed view of getCipherProvider and setCipherProvider. Values cross JNI by copying
            /// characters, so changing the returned string later has no effect on the Java object.
            /// </summary>
            public virtual unsafe string CipherProvider {
                [Register ("getCipherProvider", "()Ljava/lang/String;", "GetGetCipherProviderHandler")]
                get {
                    const string __id = "getCipherProvider.()Ljava/lang/String;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetString with TransferLocalRef copies the characters and then deletes the
                    // local reference. If Java returned null, the property yields null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setCipherProvider", "(Ljava/lang/String;)V", "GetSetCipherProvider_Ljava_lang_String_Handler")]
                set {
                    const string __id = "setCipherProvider.(Ljava/lang/String;)V";
                    // The Java String is created before the try block, so the finally block only
                    // deletes a reference that was actually made.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        // Freeing in finally releases the local String reference even when the
                        // Java setter throws, so repeated failing calls do not fill the local
                        // reference table.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Connector for getGeneralProvider, cached in cb_getGeneralProvider after the first
            /// call.
            /// </summary>
            static Delegate GetGetGeneralProviderHandler ()
            {
                if (cb_getGeneralProvider == null)
                    cb_getGeneralProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneralProvider);
                return cb_getGeneralProvider;
            }

            /// <summary>
            /// Returns a managed override's GeneralProvider to Java as a new String reference. For
            /// example, an override returning "abc" produces a Java String "abc" that Java owns.
            /// </summary>
            static IntPtr n_GetGeneralProvider (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.GeneralProvider);
            }

            static Delegate GetSetGeneralProvider_Ljava_lang_String_Handler ()
            {
                if (cb_setGeneralProvider_Ljava_lang_String_ == null)
                    cb_setGeneralProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeneralProvider_Ljava_lang_String_);
                return cb_setGeneralProvider_Ljava_lang_String_;
            }

            /// <summary>
            /// Copies the incoming Java String and passes it to the virtual setter. A Java null
            /// arrives as a null managed string.
            /// </summary>
            static void n_SetGeneralProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_generalProvider)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string value = JNIEnv.GetString (native_generalProvider, JniHandleOwnership.DoNotTransfer);
                __this.GeneralProvider = value;
            }

            /// <summary>
            /// GeneralProvider follows the string rules of CipherProvider but binds its own Java
            /// method pair, getGeneralProvider and setGeneralProvider.
            /// </summary>
            public virtual unsafe string GeneralProvider {
                [Register ("getGeneralProvider", "()Ljava/lang/String;", "GetGetGeneralProviderHandler")]
                get {
                    const string __id = "getGeneralProvider.()Ljava/lang/String;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setGeneralProvider", "(Ljava/lang/String;)V", "GetSetGeneralProvider_Ljava_lang_String_Handler")]
                set {
                    const string __id = "setGeneralProvider.(Ljava/lang/String;)V";
                    // Setting "abc" creates one Java String "abc" here, passes its handle in the
                    // single argument slot, and deletes that local reference in finally once Java
                    // has returned.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Connector for getKeyAgreementProvider. Only the delegate's target method differs
            /// from the other string getters.
            /// </summary>
            static Delegate GetGetKeyAgreementProviderHandler ()
            {
                if (cb_getKeyAgreementProvider == null)
                    cb_getKeyAgreementProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyAgreementProvider);
                return cb_getKeyAgreementProvider;
            }

            /// <summary>
            /// Java's call into a managed KeyAgreementProvider getter ends by creating a Java
            /// String for the result.
            /// </summary>
            static IntPtr n_GetKeyAgreementProvider (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.KeyAgreementProvider);
            }

            static Delegate GetSetKeyAgreementProvider_Ljava_lang_String_Handler ()
            {
                if (cb_setKeyAgreementProvider_Ljava_lang_String_ == null)
                    cb_setKeyAgreementProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyAgreementProvider_Ljava_lang_String_);
                return cb_setKeyAgreementProvider_Ljava_lang_String_;
            }

            /// <summary>
            /// Receives the Java argument for setKeyAgreementProvider and forwards a managed copy
            /// to the override. The Java reference itself is not freed here.
            /// </summary>
            static void n_SetKeyAgreementProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyAgreementProvider)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string value = JNIEnv.GetString (native_keyAgreementProvider, JniHandleOwnership.DoNotTransfer);
                __this.KeyAgreementProvider = value;
            }

            /// <summary>
            /// Managed property over getKeyAgreementProvider and setKeyAgreementProvider. Each read
            /// asks Java again rather than caching the value.
            /// </summary>
            public virtual unsafe string KeyAgreementProvider {
                [Register ("getKeyAgreementProvider", "()Ljava/lang/String;", "GetGetKeyAgreementProviderHandler")]
                get {
                    const string __id = "getKeyAgreementProvider.()Ljava/lang/String;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setKeyAgreementProvider", "(Ljava/lang/String;)V", "GetSetKeyAgreementProvider_Ljava_lang_String_Handler")]
                set {
                    const string __id = "setKeyAgreementProvider.(Ljava/lang/String;)V";
                    // The Java String lives only for the duration of this call, because the
                    // finally below deletes it.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Connector for getKeyFactoryProvider, built lazily and kept in its static field.
            /// </summary>
            static Delegate GetGetKeyFactoryProviderHandler ()
            {
                if (cb_getKeyFactoryProvider == null)
                    cb_getKeyFactoryProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyFactoryProvider);
                return cb_getKeyFactoryProvider;
            }

            /// <summary>
            /// Converts a managed override's KeyFactoryProvider back into a Java String for the
            /// Java caller.
            /// </summary>
            static IntPtr n_GetKeyFactoryProvider (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.KeyFactoryProvider);
            }

            static Delegate GetSetKeyFactoryProvider_Ljava_lang_String_Handler ()
            {
                if (cb_setKeyFactoryProvider_Ljava_lang_String_ == null)
                    cb_setKeyFactoryProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyFactoryProvider_Ljava_lang_String_);
                return cb_setKeyFactoryProvider_Ljava_lang_String_;
            }

            /// <summary>
            /// The native_keyFactoryProvider handle belongs to the Java frame, so it is read with
            /// DoNotTransfer and never deleted here.
            /// </summary>
            static void n_SetKeyFactoryProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyFactoryProvider)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string value = JNIEnv.GetString (native_keyFactoryProvider, JniHandleOwnership.DoNotTransfer);
                __this.KeyFactoryProvider = value;
            }

            /// <summary>
            /// Managed property over getKeyFactoryProvider and setKeyFactoryProvider.
            /// </summary>
            public virtual unsafe string KeyFactoryProvider {
                [Register ("getKeyFactoryProvider", "()Ljava/lang/String;", "GetGetKeyFactoryProviderHandler")]
                get {
                    const string __id = "getKeyFactoryProvider.()Ljava/lang/String;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // A Java null comes back as a managed null, not an empty string.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setKeyFactoryProvider", "(Ljava/lang/String;)V", "GetSetKeyFactoryProvider_Ljava_lang_String_Handler")]
                set {
                    const string __id = "setKeyFactoryProvider.(Ljava/lang/String;)V";
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Connector for getKeyPairGeneratorProvider, cached after its first use.
            /// </summary>
            static Delegate GetGetKeyPairGeneratorProviderHandler ()
            {
                if (cb_getKeyPairGeneratorProvider == null)
                    cb_getKeyPairGeneratorProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyPairGeneratorProvider);
                return cb_getKeyPairGeneratorProvider;
            }

            /// <summary>
            /// Hands a managed override's KeyPairGeneratorProvider to Java as a new String
            /// reference.
            /// </summary>
            static IntPtr n_GetKeyPairGeneratorProvider (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.KeyPairGeneratorProvider);
            }

            static Delegate GetSetKeyPairGeneratorProvider_Ljava_lang_String_Handler ()
            {
                if (cb_setKeyPairGeneratorProvider_Ljava_lang_String_ == null)
                    cb_setKeyPairGeneratorProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyPairGeneratorProvider_Ljava_lang_String_);
                return cb_setKeyPairGeneratorProvider_Ljava_lang_String_;
            }

            /// <summary>
            /// Forwards setKeyPairGeneratorProvider from Java to the managed setter, copying the
            /// string first.
            /// </summary>
            static void n_SetKeyPairGeneratorProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyPairGeneratorProvider)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string value = JNIEnv.GetString (native_keyPairGeneratorProvider, JniHandleOwnership.DoNotTransfer);
                __this.KeyPairGeneratorProvider = value;
            }

            /// <summary>
            /// Managed property over getKeyPairGeneratorProvider and setKeyPairGeneratorProvider.
            /// For a managed subclass, the call goes non-virtually to the Java implementation.
            /// </summary>
            public virtual unsafe string KeyPairGeneratorProvider {
                [Register ("getKeyPairGeneratorProvider", "()Ljava/lang/String;", "GetGetKeyPairGeneratorProviderHandler")]
                get {
                    const string __id = "getKeyPairGeneratorProvider.()Ljava/lang/String;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setKeyPairGeneratorProvider", "(Ljava/lang/String;)V", "GetSetKeyPairGeneratorProvider_Ljava_lang_String_Handler")]
                set {
                    const string __id = "setKeyPairGeneratorProvider.(Ljava/lang/String;)V";
                    // A null value is still sent to Java; the Java method, not this wrapper,
                    // decides what a null name means.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Connector for getMacProvider, built through JNINativeWrapper like the others.
            /// </summary>
            static Delegate GetGetMacProviderHandler ()
            {
                if (cb_getMacProvider == null)
                    cb_getMacProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMacProvider);
                return cb_getMacProvider;
            }

            /// <summary>
            /// Java's path into a managed override of MacProvider. The result is returned as a
            /// fresh local String reference.
            /// </summary>
            static IntPtr n_GetMacProvider (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.MacProvider);
            }

            static Delegate GetSetMacProvider_Ljava_lang_String_Handler ()
            {
                if (cb_setMacProvider_Ljava_lang_String_ == null)
                    cb_setMacProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMacProvider_Ljava_lang_String_);
                return cb_setMacProvider_Ljava_lang_String_;
            }

            /// <summary>
            /// Copies the Java String for setMacProvider and calls the virtual setter with it.
            /// </summary>
            static void n_SetMacProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_macProvider)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string value = JNIEnv.GetString (native_macProvider, JniHandleOwnership.DoNotTransfer);
                __this.MacProvider = value;
            }

            /// <summary>
            /// Managed property over getMacProvider and setMacProvider. The value passes both ways
            /// by character copy.
            /// </summary>
            public virtual unsafe string MacProvider {
                [Register ("getMacProvider", "()Ljava/lang/String;", "GetGetMacProviderHandler")]
                get {
                    const string __id = "getMacProvider.()Ljava/lang/String;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setMacProvider", "(Ljava/lang/String;)V", "GetSetMacProvider_Ljava_lang_String_Handler")]
                set {
                    const string __id = "setMacProvider.(Ljava/lang/String;)V";
                    // The local Java String for the new MacProvider value is created here and
                    // released in the finally below.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Connector for getMessageDigestProvider, stored in cb_getMessageDigestProvider once
            /// created.
            /// </summary>
            static Delegate GetGetMessageDigestProviderHandler ()
            {
                if (cb_getMessageDigestProvider == null)
                    cb_getMessageDigestProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageDigestProvider);
                return cb_getMessageDigestProvider;
            }

            /// <summary>
            /// Turns a managed override's MessageDigestProvider into a Java String owned by the
            /// caller.
            /// </summary>
            static IntPtr n_GetMessageDigestProvider (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.MessageDigestProvider);
            }

            static Delegate GetSetMessageDigestProvider_Ljava_lang_String_Handler ()
            {
                if (cb_setMessageDigestProvider_Ljava_lang_String_ == null)
                    cb_setMessageDigestProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageDigestProvider_Ljava_lang_String_);
                return cb_setMessageDigestProvider_Ljava_lang_String_;
            }

            /// <summary>
            /// Reads the setMessageDigestProvider argument without taking ownership, then calls the
            /// managed setter.
            /// </summary>
            static void n_SetMessageDigestProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageDigestProvider)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string value = JNIEnv.GetString (native_messageDigestProvider, JniHandleOwnership.DoNotTransfer);
                __this.MessageDigestProvider = value;
            }

            /// <summary>
            /// Managed property over getMessageDigestProvider and setMessageDigestProvider.
            /// </summary>
            public virtual unsafe string MessageDigestProvider {
                [Register ("getMessageDigestProvider", "()Ljava/lang/String;", "GetGetMessageDigestProviderHandler")]
                get {
                    const string __id = "getMessageDigestProvider.()Ljava/lang/String;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setMessageDigestProvider", "(Ljava/lang/String;)V", "GetSetMessageDigestProvider_Ljava_lang_String_Handler")]
                set {
                    const string __id = "setMessageDigestProvider.(Ljava/lang/String;)V";
                    // A local String reference is created for the value and deleted in the finally
                    // below, whatever the Java call does.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Connector for getSignatureAlgorithmOverride. It returns an object rather than a
            /// string, so the matching n_ method uses ToLocalJniHandle instead of NewString.
            /// </summary>
            static Delegate GetGetSignatureAlgorithmOverrideHandler ()
            {
                if (cb_getSignatureAlgorithmOverride == null)
                    cb_getSignatureAlgorithmOverride = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignatureAlgorithmOverride);
                return cb_getSignatureAlgorithmOverride;
            }

            /// <summary>
            /// Returns the managed override's SignatureAlgorithmOverride to Java as a new local
            /// reference, or IntPtr.Zero for null.
            /// </summary>
            static IntPtr n_GetSignatureAlgorithmOverride (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SignatureAlgorithmOverride);
            }

            static Delegate GetSetSignatureAlgorithmOverride_Lorg_jose4j_jca_ProviderContext_SignatureAlgorithmOverride_Handler ()
            {
                if (cb_setSignatureAlgorithmOverride_Lorg_jose4j_jca_ProviderContext_SignatureAlgorithmOverride_ == null)
                    cb_setSignatureAlgorithmOverride_Lorg_jose4j_jca_ProviderContext_SignatureAlgorithmOverride_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSignatureAlgorithmOverride_Lorg_jose4j_jca_ProviderContext_SignatureAlgorithmOverride_);
                return cb_setSignatureAlgorithmOverride_Lorg_jose4j_jca_ProviderContext_SignatureAlgorithmOverride_;
            }

            /// <summary>
            /// Looks up or creates the managed wrapper for the incoming Java
            /// SignatureAlgorithmOverride. DoNotTransfer leaves the caller's reference untouched.
            /// </summary>
            static void n_SetSignatureAlgorithmOverride_Lorg_jose4j_jca_ProviderContext_SignatureAlgorithmOverride_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signatureAlgorithmOverride)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Jose4j.Jca.ProviderContext.SignatureAlgorithmOverride value = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.SignatureAlgorithmOverride> (native_signatureAlgorithmOverride, JniHandleOwnership.DoNotTransfer);
                __this.SignatureAlgorithmOverride = value;
            }

            /// <summary>
            /// Object-valued property. Unlike the string properties, it passes the wrapper's own
            /// handle and keeps the wrapper alive instead of creating and deleting a temporary Java
            /// String.
            /// </summary>
            public virtual unsafe global::Org.Jose4j.Jca.ProviderContext.SignatureAlgorithmOverride SignatureAlgorithmOverride {
                [Register ("getSignatureAlgorithmOverride", "()Lorg/jose4j/jca/ProviderContext$SignatureAlgorithmOverride;", "GetGetSignatureAlgorithmOverrideHandler")]
                get {
                    const string __id = "getSignatureAlgorithmOverride.()Lorg/jose4j/jca/ProviderContext$SignatureAlgorithmOverride;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject returns the existing managed wrapper when one is registered for
                    // that Java object, and releases the local reference either way.
                    return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.SignatureAlgorithmOverride> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setSignatureAlgorithmOverride", "(Lorg/jose4j/jca/ProviderContext$SignatureAlgorithmOverride;)V", "GetSetSignatureAlgorithmOverride_Lorg_jose4j_jca_ProviderContext_SignatureAlgorithmOverride_Handler")]
                set {
                    const string __id = "setSignatureAlgorithmOverride.(Lorg/jose4j/jca/ProviderContext$SignatureAlgorithmOverride;)V";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        // Passes the existing Java object of value directly, or null when value is
                        // null. No new Java object is made, so nothing needs deleting afterwards.
                        __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        // Keeps value reachable until setSignatureAlgorithmOverride returns,
                        // because the argument slot holds only its raw handle.
                        GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// Connector for getSignatureProvider, the last of the nine Context getters.
            /// </summary>
            static Delegate GetGetSignatureProviderHandler ()
            {
                if (cb_getSignatureProvider == null)
                    cb_getSignatureProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignatureProvider);
                return cb_getSignatureProvider;
            }

            /// <summary>
            /// Creates the Java String that a managed SignatureProvider override returns to Java.
            /// </summary>
            static IntPtr n_GetSignatureProvider (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.SignatureProvider);
            }

            static Delegate GetSetSignatureProvider_Ljava_lang_String_Handler ()
            {
                if (cb_setSignatureProvider_Ljava_lang_String_ == null)
                    cb_setSignatureProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSignatureProvider_Ljava_lang_String_);
                return cb_setSignatureProvider_Ljava_lang_String_;
            }

            /// <summary>
            /// Copies the setSignatureProvider argument into a managed string and calls the virtual
            /// setter.
            /// </summary>
            static void n_SetSignatureProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signatureProvider)
            {
                global::Org.Jose4j.Jca.ProviderContext.Context __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string value = JNIEnv.GetString (native_signatureProvider, JniHandleOwnership.DoNotTransfer);
                __this.SignatureProvider = value;
            }

            /// <summary>
            /// Managed property over getSignatureProvider and setSignatureProvider. Each access is
            /// one JNI call with no managed caching.
            /// </summary>
            public virtual unsafe string SignatureProvider {
                [Register ("getSignatureProvider", "()Ljava/lang/String;", "GetGetSignatureProviderHandler")]
                get {
                    const string __id = "getSignatureProvider.()Ljava/lang/String;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setSignatureProvider", "(Ljava/lang/String;)V", "GetSetSignatureProvider_Ljava_lang_String_Handler")]
                set {
                    const string __id = "setSignatureProvider.(Ljava/lang/String;)V";
                    // The temporary Java String is released in finally, so a throwing setter does
                    // not leak it.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

        }

        /// <summary>
        /// Wraps ProviderContext$SignatureAlgorithmOverride, which pairs an algorithm name with a
        /// parameter spec. On the managed side both values are fixed at construction, since only
        /// getters are exposed.
        /// </summary>
        [Register ("org/jose4j/jca/ProviderContext$SignatureAlgorithmOverride", DoNotGenerateAcw=true)]
        public class SignatureAlgorithmOverride : global::Java.Lang.Object {
            /// <summary>
            /// Peer table for ProviderContext$SignatureAlgorithmOverride. Its constructor and two
            /// getters resolve against this Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jca/ProviderContext$SignatureAlgorithmOverride", typeof (SignatureAlgorithmOverride));

            /// <summary>
            /// JNI class handle for SignatureAlgorithmOverride, owned by the table.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Supplies the SignatureAlgorithmOverride table to the base object for this peer.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Lets the runtime tell an exact SignatureAlgorithmOverride from a managed subclass of
            /// it.
            /// </summary>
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
            /// Wraps a Java SignatureAlgorithmOverride that already exists, such as one returned by
            /// Context.SignatureAlgorithmOverride.
            /// </summary>
            protected SignatureAlgorithmOverride (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Callback caches for the two getters. There are no setter caches because the class
            /// has no setters.
            /// </summary>
            static Delegate cb_getAlgorithmName;
            static Delegate cb_getAlgorithmParameterSpec;
            /// <summary>
            /// Two-argument constructor. The name is copied into a Java String, and the spec is
            /// passed by its existing Java handle, with null sent as Java null.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;)V", "")]
            public unsafe SignatureAlgorithmOverride (string algorithmName, global::Java.Security.Spec.IAlgorithmParameterSpec aps) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
            // Skips construction when the runtime is already activating this wrapper around an
            // existing Java object.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

                // The name string is created before the try block, so the finally block deletes
                // only a reference that was actually made.
                IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_algorithmName);
                    __args [1] = new JniArgumentValue (aps == null ? IntPtr.Zero : ((global::Java.Lang.Object) aps).Handle);
                    // Passing GetType() lets a managed subclass get its own Java counterpart,
                    // while the literal signature picks the (String, AlgorithmParameterSpec)
                    // constructor.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;)V", ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;)V", this, __args);
                } finally {
                    // Releases the temporary name String and keeps aps reachable until
                    // construction is done, covering both the normal and the throwing path.
                    JNIEnv.DeleteLocalRef (native_algorithmName);
                    GC.KeepAlive (aps);
                }

            }

            /// <summary>
            /// Connector for getAlgorithmName, cached after the first call.
            /// </summary>
            static Delegate GetGetAlgorithmNameHandler ()
            {
                if (cb_getAlgorithmName == null)
                    cb_getAlgorithmName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmName);
                return cb_getAlgorithmName;
            }

            /// <summary>
            /// Returns a managed override's AlgorithmName to Java as a new String reference.
            /// </summary>
            static IntPtr n_GetAlgorithmName (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.SignatureAlgorithmOverride __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.SignatureAlgorithmOverride> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.AlgorithmName);
            }

            /// <summary>
            /// Reads getAlgorithmName and returns a managed copy, or null if Java returned null.
            /// </summary>
            public virtual unsafe string AlgorithmName {
                [Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler")]
                get {
                    const string __id = "getAlgorithmName.()Ljava/lang/String;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Connector for getAlgorithmParameterSpec, built once and reused.
            /// </summary>
            static Delegate GetGetAlgorithmParameterSpecHandler ()
            {
                if (cb_getAlgorithmParameterSpec == null)
                    cb_getAlgorithmParameterSpec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmParameterSpec);
                return cb_getAlgorithmParameterSpec;
            }

            /// <summary>
            /// Hands a managed override's parameter spec to Java as a local reference. A null spec
            /// becomes IntPtr.Zero.
            /// </summary>
            static IntPtr n_GetAlgorithmParameterSpec (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Jose4j.Jca.ProviderContext.SignatureAlgorithmOverride __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext.SignatureAlgorithmOverride> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AlgorithmParameterSpec);
            }

            /// <summary>
            /// The property is typed as an interface, so GetObject produces a wrapper that
            /// implements IAlgorithmParameterSpec over whatever Java object the getter returned.
            /// </summary>
            public virtual unsafe global::Java.Security.Spec.IAlgorithmParameterSpec AlgorithmParameterSpec {
                [Register ("getAlgorithmParameterSpec", "()Ljava/security/spec/AlgorithmParameterSpec;", "GetGetAlgorithmParameterSpecHandler")]
                get {
                    const string __id = "getAlgorithmParameterSpec.()Ljava/security/spec/AlgorithmParameterSpec;";

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef releases the local reference returned by Java once the
                    // interface wrapper has been obtained.
                    return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.IAlgorithmParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

        }

        /// <summary>
        /// Static slots typed with the marshal delegate shapes used by the outer class's
        /// connectors: _JniMarshal_PP_L for the three getters and _JniMarshal_PPL_V for the one
        /// setter.
        /// </summary>
        private static  class __md_methods {
            public static _JniMarshal_PP_L __md_getGeneralProviderContext;
            public static _JniMarshal_PP_L __md_getSecureRandom;
            public static _JniMarshal_PPL_V __md_setSecureRandom;
            public static _JniMarshal_PP_L __md_getSuppliedKeyProviderContext;
        }
    }
}
