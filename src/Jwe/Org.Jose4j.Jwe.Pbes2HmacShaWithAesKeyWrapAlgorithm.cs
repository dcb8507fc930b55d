/*
 * Wraps the Java class org/jose4j/jwe/Pbes2HmacShaWithAesKeyWrapAlgorithm and its three nested
 * subclasses as managed peer types, so .NET code can create and call them through JNI. Each
 * managed member packs its arguments into JniArgumentValue slots and calls the Java method by name
 * and signature through the class's static _members, so a Java subclass override is the one that
 * runs. In the other direction, each static n_ method converts raw JNI handles into managed
 * objects and calls the matching virtual member, so managed overrides can answer calls made from
 * Java. The Get…Handler methods named in the Register attributes create those n_ delegates once
 * and cache them in the cb_ fields. The public constructors must create and attach the Java object
 * before any other member is used, because every call goes through the object's Handle.
 */
using System;
using Android.Runtime;

namespace Org.Jose4j.Jwe
{
    /// <summary>
    /// For [{@code PBES2-HS256+A128KW},{@code PBES2-HS384+A192KW},{@code PBES2-HS512+A256KW}] - the Password Based Encryption Scheme #2 - a "[...] shared symmetric key encryption
    /// scheme using PBKDF2 as a key derivation function and A128KW, A192KW, or A256KW as the encryption scheme." [JSON Web Algorithms (JWA), sec. 4.8] This class supports the three exposed algorithm
    /// IDs.
    /// </summary>
    [global::Android.Runtime.Register("org/jose4j/jwe/Pbes2HmacShaWithAesKeyWrapAlgorithm", DoNotGenerateAcw = true)]
    public partial class Pbes2HmacShaWithAesKeyWrapAlgorithm : global::Org.Jose4j.Jwa.AlgorithmInfo, global::Org.Jose4j.Jwe.IKeyManagementAlgorithm
    {

        /// <summary>
        /// <b><tt>PBES2-HS256+A128KW</tt></b> - Key Management Mode: key wrapping; PBKDF2 using PRF HMAC SHA-256 with an A128KW wrap.
        /// <para tag="alg-id">PBES2-HS256+A128KW</para></summary>
        [global::Android.Runtime.Register("org/jose4j/jwe/Pbes2HmacShaWithAesKeyWrapAlgorithm$HmacSha256Aes128", DoNotGenerateAcw = true)]
        public partial class HmacSha256Aes128 : global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm
        {
            /// <summary>
            /// Returns the JNI class handle of the nested Java class, resolved through this type's
            /// own _members. The new modifier hides the outer class's class_ref, so code that reads
            /// HmacSha256Aes128.class_ref gets the nested Java class and not the base one.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Hands this class's _members to the base Java.Lang.Object machinery, so every lookup
            /// the base does for an instance of this type is made against the nested Java class.
            /// Without the override, lookups would use the outer class's members and resolve
            /// against the wrong Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
            /// this wrapper stands for. Both read from the same _members, so they always describe
            /// the same pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Reports the managed type recorded in _members, which is this nested type itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used when a Java object already exists and only needs a managed wrapper. The handle
            /// and its ownership mode go straight to the base, and no new Java instance is created.
            /// </summary>
            protected HmacSha256Aes128 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>Creates a new instance of <c>Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm.HmacSha256Aes128</c>.</summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe HmacSha256Aes128 ()
                : base (
                    global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // The base call passes a zero handle, so Handle is normally still zero at this
                // point. If it is already set, a Java peer is already attached, and going on would
                // create a second Java object for one managed instance.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                global::Java.Interop.JniObjectReference peerReference;

                // Allocates the Java object for the no-argument constructor "()V". GetType() is
                // passed instead of a fixed type, so a managed subclass of this class is accounted
                // for when the Java side is created.
                peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Takes over the local reference returned by StartCreateInstance as this object's
                // handle. After TransferLocalRef the wrapper owns the reference, and it must not
                // be freed separately.
                SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor once the handle is attached. Because SetHandle comes
                // first, any call the Java constructor makes back into overridden members can
                // already find this managed object.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Static and created once per type, so all instances share it. It pairs the JNI name
            /// of the nested Java class with this managed type, and every class_ref, threshold and
            /// constructor lookup in this nested class goes through it.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jose4j/jwe/Pbes2HmacShaWithAesKeyWrapAlgorithm$HmacSha256Aes128", typeof (global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm.HmacSha256Aes128));
        }


        /// <summary>
        /// <b><tt>PBES2-HS384+A192KW</tt></b> - Key Management Mode: key wrapping; PBKDF2 using PRF HMAC SHA-384 with an A192KW wrap.
        /// <para tag="alg-id">PBES2-HS384+A192KW</para></summary>
        [global::Android.Runtime.Register("org/jose4j/jwe/Pbes2HmacShaWithAesKeyWrapAlgorithm$HmacSha384Aes192", DoNotGenerateAcw = true)]
        public partial class HmacSha384Aes192 : global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm
        {
            /// <summary>
            /// Gives the JNI class handle of the HS384/A192 nested Java class. Like the first
            /// nested type, it hides the inherited class_ref so callers get this class and not the
            /// base.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Points the base machinery at this nested class's _members, so calls on these
            /// instances resolve against the HS384/A192 Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Returns the same class handle that class_ref returns, taken from this type's
            /// _members.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Reports HmacSha384Aes192 as the managed type matching the Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java object without constructing a new one. The ownership mode
            /// decides whether the wrapper takes over the passed reference.
            /// </summary>
            protected HmacSha384Aes192 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>Creates a new instance of <c>Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm.HmacSha384Aes192</c>.</summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe HmacSha384Aes192 ()
                : base (
                    global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // If a Java peer is already attached, this skips creation so one managed object
                // never ends up with two Java objects.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                global::Java.Interop.JniObjectReference peerReference;

                // Creates the Java object through its no-argument constructor, using the actual
                // runtime type of this instance.
                peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // From here the wrapper owns the new local reference as its handle.
                SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor only after the handle is set, so callbacks during
                // construction can reach this object.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Holds the JNI name and managed type for the HS384/A192 class, and is shared by every
            /// instance of it.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jose4j/jwe/Pbes2HmacShaWithAesKeyWrapAlgorithm$HmacSha384Aes192", typeof (global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm.HmacSha384Aes192));
        }


        /// <summary>
        /// <b><tt>PBES2-HS512+A256KW</tt></b> - Key Management Mode: key wrapping; PBKDF2 using PRF HMAC SHA-512 with an A256KW wrap.
        /// <para tag="alg-id">PBES2-HS512+A256KW</para></summary>
        [global::Android.Runtime.Register("org/jose4j/jwe/Pbes2HmacShaWithAesKeyWrapAlgorithm$HmacSha512Aes256", DoNotGenerateAcw = true)]
        public partial class HmacSha512Aes256 : global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm
        {
            /// <summary>
            /// Gives the JNI class handle of the HS512/A256 nested Java class, hiding the base
            /// class_ref in the same way as the other two nested types.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Makes the base machinery use this type's _members, so member lookups target the
            /// HS512/A256 Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Class handle for the runtime, read from the same _members as class_ref.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Reports HmacSha512Aes256 as the managed type paired with the Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Attaches a managed wrapper to an existing Java object. No Java constructor runs on
            /// this path.
            /// </summary>
            protected HmacSha512Aes256 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>Creates a new instance of <c>Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm.HmacSha512Aes256</c>.</summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe HmacSha512Aes256 ()
                : base (
                    global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a Java peer already exists, which avoids a duplicate Java
                // instance.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                global::Java.Interop.JniObjectReference peerReference;

                // Starts creating the Java object through "()V", taking the real runtime type into
                // account.
                peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Completes Java construction after SetHandle has attached the reference, in the
                // same order the other nested types need.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Static per-type member table for the HS512/A256 class, shared by all of its
            /// instances.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jose4j/jwe/Pbes2HmacShaWithAesKeyWrapAlgorithm$HmacSha512Aes256", typeof (global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm.HmacSha512Aes256));
        }

        /// <summary>
        /// JNI class handle of the outer Java class. The nested types hide this with their own
        /// versions.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies the outer class's member table. Each nested type overrides this, so an instance
        /// always resolves against its own Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Class handle used by the runtime for this outer wrapper, read from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports Pbes2HmacShaWithAesKeyWrapAlgorithm as the managed type matching the Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object. The nested types' wrapping constructors chain to this
        /// one, and this one passes the handle on to AlgorithmInfo.
        /// </summary>
        protected Pbes2HmacShaWithAesKeyWrapAlgorithm (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the Java object from an algorithm ID string, an HMAC algorithm name and an AES
        /// key-wrap algorithm object. The signature string must list the parameters in the same
        /// order as the argument slots filled below.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lorg/jose4j/jwe/AesKeyWrapManagementAlgorithm;)V", "")]
        public unsafe Pbes2HmacShaWithAesKeyWrapAlgorithm (string alg, string hmacAlg, global::Org.Jose4j.Jwe.AesKeyWrapManagementAlgorithm keyWrapAlg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes a zero handle, so this guard only skips creation when a Java
            // peer has already been attached.
            if (Handle != IntPtr.Zero)
                return;

            // NewString creates Java string copies of the two managed strings as local references.
            // They must be released afterwards, and the finally block does that whatever the
            // outcome.
            global::System.IntPtr native_alg = global::Android.Runtime.JNIEnv.NewString (alg);
            global::System.IntPtr native_hmacAlg = global::Android.Runtime.JNIEnv.NewString (hmacAlg);
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Lorg/jose4j/jwe/AesKeyWrapManagementAlgorithm;)V";
            try {
                // Three slots on the stack, one per constructor parameter, filled in signature
                // order.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_alg);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_hmacAlg);
                // A null keyWrapAlg becomes a zero handle, which Java receives as null. Otherwise
                // the raw JNI handle of the managed wrapper is passed.
                __args [2] = new global::Java.Interop.JniArgumentValue ((keyWrapAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyWrapAlg).Handle);
                // Allocates the Java instance for this signature, taking the real runtime type of
                // this instance into account.
                var __r = _members.InstanceMethods.StartCreateInstance (signature, GetType (), __args);
                // Attaches the new reference as this object's handle before the Java constructor
                // runs, so callbacks during construction can reach this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same three arguments.
                _members.InstanceMethods.FinishCreateInstance (signature, this, __args);
            } finally {
                // Frees the two Java string references made by NewString. This runs even if
                // construction throws, so they are not left behind.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_alg);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hmacAlg);
                // Only keyWrapAlg's raw handle went to Java. KeepAlive stops the managed wrapper
                // from being collected, and its Java reference released, before the constructor
                // call has returned.
                global::System.GC.KeepAlive (keyWrapAlg);
            }
        }

        /// <summary>
        /// Cache for the delegate that lets Java call the managed DefaultIterationCount getter. It
        /// is filled on first request and reused after that.
        /// </summary>
        static Delegate cb_getDefaultIterationCount;
#pragma warning disable 0169
        /// <summary>
        /// This is the handler named in the getter's Register attribute. It wraps
        /// n_GetDefaultIterationCount as a delegate with the signature (env, this) returning long,
        /// creating it only on first request.
        /// </summary>
        static Delegate GetGetDefaultIterationCountHandler ()
        {
            if (cb_getDefaultIterationCount == null)
                cb_getDefaultIterationCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDefaultIterationCount);
            return cb_getDefaultIterationCount;
        }

        /// <summary>
        /// Java-to-managed entry for getDefaultIterationCount. It finds the managed object for the
        /// Java this handle, using DoNotTransfer because the reference stays with the caller, then
        /// reads the virtual property, so a managed override supplies the value.
        /// </summary>
        static long n_GetDefaultIterationCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DefaultIterationCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the setDefaultIterationCount callback, filled on first request.
        /// </summary>
        static Delegate cb_setDefaultIterationCount_J;
#pragma warning disable 0169
        /// <summary>
        /// Creates the (env, this, long) to void delegate for n_SetDefaultIterationCount_J only
        /// once, then returns the cached one.
        /// </summary>
        static Delegate GetSetDefaultIterationCount_JHandler ()
        {
            if (cb_setDefaultIterationCount_J == null)
                cb_setDefaultIterationCount_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDefaultIterationCount_J);
            return cb_setDefaultIterationCount_J;
        }

        /// <summary>
        /// Java-to-managed entry for setDefaultIterationCount. The long from Java is assigned to
        /// the virtual property, so a managed override receives it.
        /// </summary>
        static void n_SetDefaultIterationCount_J (IntPtr jnienv, IntPtr native__this, long defaultIterationCount)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DefaultIterationCount = defaultIterationCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// The default iteration count to use
        /// </summary>
        /// <returns>a {@code long} representing the desired number of iterations.</returns>
        /// <java-name>getDefaultIterationCount</java-name>
        public virtual unsafe long DefaultIterationCount
        {
            // The getter calls Java getDefaultIterationCount through virtual dispatch, so a Java
            // override is honoured. The "J" return in the signature is Java long, read here with
            // the Int64 invoker.
            [global::Android.Runtime.Register ("getDefaultIterationCount", "()J", "GetGetDefaultIterationCountHandler")]
            get {
                const string __id = "getDefaultIterationCount.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
            [global::Android.Runtime.Register ("setDefaultIterationCount", "(J)V", "GetSetDefaultIterationCount_JHandler")]
            set {
                // Lookup key in "name.signature" form. The "(J)V" part must match the Java setter
                // exactly, or the method is not found.
                const string __id = "setDefaultIterationCount.(J)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // The new count goes in as the single long argument. The setter has no
                // managed-side checks, so any long, including zero or a negative value, reaches
                // Java unchanged.
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the getDefaultSaltByteLength callback.
        /// </summary>
        static Delegate cb_getDefaultSaltByteLength;
#pragma warning disable 0169
        /// <summary>
        /// Creates the (env, this) to int delegate for n_GetDefaultSaltByteLength on first request,
        /// then reuses it.
        /// </summary>
        static Delegate GetGetDefaultSaltByteLengthHandler ()
        {
            if (cb_getDefaultSaltByteLength == null)
                cb_getDefaultSaltByteLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultSaltByteLength);
            return cb_getDefaultSaltByteLength;
        }

        /// <summary>
        /// Java-to-managed entry that returns the managed DefaultSaltByteLength, so a managed
        /// override decides the salt length Java sees.
        /// </summary>
        static int n_GetDefaultSaltByteLength (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DefaultSaltByteLength;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the setDefaultSaltByteLength callback.
        /// </summary>
        static Delegate cb_setDefaultSaltByteLength_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates and caches the (env, this, int) to void delegate for
        /// n_SetDefaultSaltByteLength_I.
        /// </summary>
        static Delegate GetSetDefaultSaltByteLength_IHandler ()
        {
            if (cb_setDefaultSaltByteLength_I == null)
                cb_setDefaultSaltByteLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDefaultSaltByteLength_I);
            return cb_setDefaultSaltByteLength_I;
        }

        /// <summary>
        /// Java-to-managed entry that forwards the int from Java into the virtual
        /// DefaultSaltByteLength setter.
        /// </summary>
        static void n_SetDefaultSaltByteLength_I (IntPtr jnienv, IntPtr native__this, int defaultSaltByteLength)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DefaultSaltByteLength = defaultSaltByteLength;
        }
#pragma warning restore 0169

        /// <summary>
        /// The default length in bytes of salt to be used in the key derivation function.
        /// </summary>
        /// <returns>an {@code int} representing the desired salt length (in bytes).</returns>
        /// <java-name>getDefaultSaltByteLength</java-name>
        public virtual unsafe int DefaultSaltByteLength
        {
            // The getter calls getDefaultSaltByteLength, whose "()I" return is a Java int read
            // with the Int32 invoker. The value is a byte count: for example, 16 means 16 bytes of
            // salt, not 16 bits.
            [global::Android.Runtime.Register ("getDefaultSaltByteLength", "()I", "GetGetDefaultSaltByteLengthHandler")]
            get {
                const string __id = "getDefaultSaltByteLength.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::Android.Runtime.Register ("setDefaultSaltByteLength", "(I)V", "GetSetDefaultSaltByteLength_IHandler")]
            set {
                // The Java setter key "setDefaultSaltByteLength.(I)V" takes one int.
                const string __id = "setDefaultSaltByteLength.(I)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // The value goes in unchecked, so validating the length is left to the Java side.
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the isAvailable callback.
        /// </summary>
        static Delegate cb_isAvailable;
#pragma warning disable 0169
        /// <summary>
        /// Creates the (env, this) to bool delegate for n_IsAvailable on first request.
        /// </summary>
        static Delegate GetIsAvailableHandler ()
        {
            if (cb_isAvailable == null)
                cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
            return cb_isAvailable;
        }

        /// <summary>
        /// Java-to-managed entry that answers isAvailable from the managed IsAvailable property, so
        /// a managed override can change the answer.
        /// </summary>
        static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsAvailable;
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides IsAvailable from AlgorithmInfo with a read-only property backed by the Java
        /// isAvailable method, so the availability decision is made in Java.
        /// </summary>
        public override unsafe bool IsAvailable
        {
            [global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
            get {
                const string __id = "isAvailable.()Z";
                // "Z" is Java boolean, read with the Boolean invoker through virtual dispatch.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Delegate cache for the deriveForEncrypt callback.
        /// </summary>
        static Delegate cb_deriveForEncrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_DeriveForEncrypt…, which takes three object handles and
        /// returns an object handle, once, then reuses it.
        /// </summary>
        static Delegate GetDeriveForEncrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
        {
            if (cb_deriveForEncrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
                cb_deriveForEncrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DeriveForEncrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
            return cb_deriveForEncrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Java-to-managed entry for deriveForEncrypt. Each of the three handles is wrapped with
        /// DoNotTransfer because Java keeps ownership; a zero handle gives a null argument.
        /// </summary>
        static IntPtr n_DeriveForEncrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_headers, IntPtr native_providerContext)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jwx.Headers? headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jca.ProviderContext? providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
            global::Java.Security.IKey? __ret = __this.DeriveForEncrypt (managementKey, headers, providerContext);
            // Converts the managed key result into a new local reference that Java receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected, so from managed code only subclasses can call it, yet Java still reaches
        /// managed overrides through the registered handler. It returns the Java Key produced by
        /// Java deriveForEncrypt from the management key, headers and provider context.
        /// </summary>
        [global::Android.Runtime.Register ("deriveForEncrypt", "(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", "GetDeriveForEncrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
        protected virtual unsafe global::Java.Security.IKey? DeriveForEncrypt (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
        {
            const string __id = "deriveForEncrypt.(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                // Null arguments become zero handles, which Java sees as null. Non-null ones pass
                // the raw handles of their wrappers.
                __args [0] = new global::Java.Interop.JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object)managementKey).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object)headers).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)providerContext).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef makes the returned wrapper own the local reference from the
                // call, so the reference is not leaked. A zero handle from Java becomes null.
                return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The arguments went to Java only as raw handles. These KeepAlive calls keep their
                // wrappers alive until the Java call has finished.
                global::System.GC.KeepAlive (managementKey);
                global::System.GC.KeepAlive (headers);
                global::System.GC.KeepAlive (providerContext);
            }
        }

        /// <summary>
        /// Delegate cache for the manageForDecrypt callback.
        /// </summary>
        static Delegate cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ManageForDecrypt…, which takes five object handles and
        /// returns an object handle, on first request.
        /// </summary>
        static Delegate GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
        {
            if (cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
                cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
            return cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Java-to-managed entry for manageForDecrypt. Java arrays can't be shared directly, so the
        /// encrypted key bytes are first copied into a new managed byte array before the managed
        /// method runs.
        /// </summary>
        static IntPtr n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptoPrimitive, IntPtr native_encryptedKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_providerContext)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Jose4j.Jwa.CryptoPrimitive? cryptoPrimitive = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (native_cryptoPrimitive, JniHandleOwnership.DoNotTransfer);
            byte[]? encryptedKey = (byte[]?) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jwx.Headers? headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jca.ProviderContext? providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual ManageForDecrypt with the converted arguments, so a managed
            // override does the work.
            global::Java.Security.IKey? __ret = __this.ManageForDecrypt (cryptoPrimitive, encryptedKey, cekDesc, headers, providerContext);
            // Copies the managed array back into the Java array, so changes the managed method
            // made to encryptedKey reach the Java caller. This is skipped when Java passed no
            // array.
            if (encryptedKey != null)
                JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
            // The managed key result becomes a local reference for Java; a null result gives a
            // zero handle.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Asks Java manageForDecrypt for the content-encryption Key. It receives the
        /// CryptoPrimitive (the type PrepareForDecrypt returns), the encrypted key bytes, a
        /// descriptor of the expected key, the headers and the provider context.
        /// </summary>
        [global::Android.Runtime.Register ("manageForDecrypt", "(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", "GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
        public virtual unsafe global::Java.Security.IKey? ManageForDecrypt (global::Org.Jose4j.Jwa.CryptoPrimitive? cryptoPrimitive, byte[]? encryptedKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
        {
            const string __id = "manageForDecrypt.(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;";
            // Makes a Java byte array copy of encryptedKey, because JNI needs a Java array and not
            // managed memory.
            IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
                __args [0] = new global::Java.Interop.JniArgumentValue ((cryptoPrimitive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptoPrimitive).Handle);
                // The Java copy of the bytes, not the managed array, is what the Java method
                // receives.
                __args [1] = new global::Java.Interop.JniArgumentValue (native_encryptedKey);
                __args [2] = new global::Java.Interop.JniArgumentValue ((cekDesc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
                __args [3] = new global::Java.Interop.JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
                __args [4] = new global::Java.Interop.JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned wrapper takes ownership of the local reference from the call.
                return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies the Java array's contents back into encryptedKey, so any changes made on
                // the Java side appear in the caller's array. Then the array's local reference is
                // freed. Both happen only when a managed array was given, and they run even if the
                // call throws.
                if (encryptedKey != null) {
                    JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
                    JNIEnv.DeleteLocalRef (native_encryptedKey);
                }
                // Keeps the managed arguments reachable until the Java call has finished using
                // their handles.
                global::System.GC.KeepAlive (cryptoPrimitive);
                global::System.GC.KeepAlive (encryptedKey);
                global::System.GC.KeepAlive (cekDesc);
                global::System.GC.KeepAlive (headers);
                global::System.GC.KeepAlive (providerContext);
            }
        }

        /// <summary>
        /// Delegate cache for the manageForEncrypt callback.
        /// </summary>
        static Delegate cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ManageForEncrypt…, which takes five object handles and
        /// returns an object handle, only once.
        /// </summary>
        static Delegate GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
        {
            if (cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == null)
                cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_);
            return cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Java-to-managed entry for manageForEncrypt. The optional cekOverride bytes are copied
        /// into a managed array; a zero handle gives null.
        /// </summary>
        static IntPtr n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_cekOverride, IntPtr native_providerContext)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jwx.Headers? headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
            byte[]? cekOverride = (byte[]?) JNIEnv.GetArray (native_cekOverride, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Org.Jose4j.Jca.ProviderContext? providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
            // The managed override returns ContentEncryptionKeys, which is handed back to Java as
            // an object handle.
            global::Org.Jose4j.Jwe.ContentEncryptionKeys? __ret = __this.ManageForEncrypt (managementKey, cekDesc, headers, cekOverride, providerContext);
            // Copies cekOverride back into the Java array, so changes made by the managed method
            // are visible to the Java caller.
            if (cekOverride != null)
                JNIEnv.CopyArray (cekOverride, native_cekOverride);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java manageForEncrypt to produce the ContentEncryptionKeys for encryption. The
        /// inputs are the management key, a descriptor of the needed key, the headers, optional
        /// fixed key bytes in cekOverride, and the provider context.
        /// </summary>
        [global::Android.Runtime.Register ("manageForEncrypt", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", "GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
        public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeys? ManageForEncrypt (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc, global::Org.Jose4j.Jwx.Headers? headers, byte[]? cekOverride, global::Org.Jose4j.Jca.ProviderContext? providerContext)
        {
            const string __id = "manageForEncrypt.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;";
            // Makes a Java byte array copy of cekOverride to pass through JNI.
            IntPtr native_cekOverride = JNIEnv.NewArray (cekOverride);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
                __args [0] = new global::Java.Interop.JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object)managementKey).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((cekDesc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
                // cekOverride is passed as the Java copy, in fourth place to match "[B" in the
                // signature.
                __args [3] = new global::Java.Interop.JniArgumentValue (native_cekOverride);
                __args [4] = new global::Java.Interop.JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned ContentEncryptionKeys and takes over the local reference. A
                // null result from Java gives null.
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeys> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Writes the Java array back into cekOverride and frees its local reference. This
                // runs only for a non-null array, even when the call throws.
                if (cekOverride != null) {
                    JNIEnv.CopyArray (native_cekOverride, cekOverride);
                    JNIEnv.DeleteLocalRef (native_cekOverride);
                }
                // Keeps every managed argument reachable for the length of the Java call.
                global::System.GC.KeepAlive (managementKey);
                global::System.GC.KeepAlive (cekDesc);
                global::System.GC.KeepAlive (headers);
                global::System.GC.KeepAlive (cekOverride);
                global::System.GC.KeepAlive (providerContext);
            }
        }

        /// <summary>
        /// Delegate cache for the prepareForDecrypt callback.
        /// </summary>
        static Delegate cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_PrepareForDecrypt…, which takes three object handles and
        /// returns an object handle, on first request.
        /// </summary>
        static Delegate GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
        {
            if (cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
                cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
            return cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Java-to-managed entry for prepareForDecrypt. It wraps the three handles without taking
        /// ownership and calls the virtual method.
        /// </summary>
        static IntPtr n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_headers, IntPtr native_providerContext)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jwx.Headers? headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jca.ProviderContext? providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jwa.CryptoPrimitive? __ret = __this.PrepareForDecrypt (managementKey, headers, providerContext);
            // Returns the managed CryptoPrimitive to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java prepareForDecrypt with the management key, headers and provider context. It
        /// returns a CryptoPrimitive, the same type ManageForDecrypt takes as its first argument.
        /// </summary>
        [global::Android.Runtime.Register ("prepareForDecrypt", "(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
        public virtual unsafe global::Org.Jose4j.Jwa.CryptoPrimitive? PrepareForDecrypt (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
        {
            const string __id = "prepareForDecrypt.(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                // Null arguments map to zero handles, so Java gets null for them.
                __args [0] = new global::Java.Interop.JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object)managementKey).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object)headers).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)providerContext).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result wrapper owns the returned local reference, and a zero handle becomes
                // null.
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (managementKey);
                global::System.GC.KeepAlive (headers);
                global::System.GC.KeepAlive (providerContext);
            }
        }

        /// <summary>
        /// Delegate cache for the validateDecryptionKey callback.
        /// </summary>
        static Delegate cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for n_ValidateDecryptionKey…, which takes two object handles and
        /// returns nothing, only once.
        /// </summary>
        static Delegate GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
        {
            if (cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
                cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
            return cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
        }

        /// <summary>
        /// Java-to-managed entry for validateDecryptionKey. The algorithm handle is wrapped as
        /// IContentEncryptionAlgorithm, the managed form of the Java ContentEncryptionAlgorithm
        /// interface.
        /// </summary>
        static void n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer);
            __this.ValidateDecryptionKey (managementKey, contentEncryptionAlg);
        }
#pragma warning restore 0169

        /// <summary>
        /// Asks Java validateDecryptionKey to check the management key against the content
        /// encryption algorithm. There is no return value, so any failure comes back as an
        /// exception from the Java call.
        /// </summary>
        [global::Android.Runtime.Register ("validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
        public virtual unsafe void ValidateDecryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
        {
            const string __id = "validateDecryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object)managementKey).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((contentEncryptionAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object)contentEncryptionAlg).Handle);
                // Uses the void invoker, because the "V" return in the signature means Java
                // returns nothing.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the key and algorithm wrappers alive until validation returns.
                global::System.GC.KeepAlive (managementKey);
                global::System.GC.KeepAlive (contentEncryptionAlg);
            }
        }

        /// <summary>
        /// Delegate cache for the validateEncryptionKey callback.
        /// </summary>
        static Delegate cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
        /// <summary>
        /// Creates and caches the (env, this, two object handles) to void delegate for
        /// n_ValidateEncryptionKey….
        /// </summary>
        static Delegate GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
        {
            if (cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
                cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
            return cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
        }

        /// <summary>
        /// Java-to-managed entry for validateEncryptionKey, which forwards the two wrapped
        /// arguments to the virtual method.
        /// </summary>
        static void n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
            global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer);
            __this.ValidateEncryptionKey (managementKey, contentEncryptionAlg);
        }
#pragma warning restore 0169

        /// <summary>
        /// The encryption-side counterpart of ValidateDecryptionKey. The Java method either returns
        /// normally or fails with an exception, and there is no result value.
        /// </summary>
        [global::Android.Runtime.Register ("validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
        public virtual unsafe void ValidateEncryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
        {
            const string __id = "validateEncryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // A null key or algorithm is passed on as a Java null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object)managementKey).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((contentEncryptionAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object)contentEncryptionAlg).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the argument wrappers reachable until the Java check has finished.
                global::System.GC.KeepAlive (managementKey);
                global::System.GC.KeepAlive (contentEncryptionAlg);
            }
        }

        /// <summary>
        /// Delegate cache for the validateKey callback.
        /// </summary>
        static Delegate cb_validateKey_Ljava_security_Key_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the (env, this, one object handle) to void delegate for
        /// n_ValidateKey_Ljava_security_Key_ on first request.
        /// </summary>
        static Delegate GetValidateKey_Ljava_security_Key_Handler ()
        {
            if (cb_validateKey_Ljava_security_Key_ == null)
                cb_validateKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ValidateKey_Ljava_security_Key_);
            return cb_validateKey_Ljava_security_Key_;
        }

        /// <summary>
        /// Java-to-managed entry for validateKey. The key handle is wrapped without taking
        /// ownership and passed to the virtual method.
        /// </summary>
        static void n_ValidateKey_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey)
        {
            global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
            __this.ValidateKey (managementKey);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java validateKey with the management key alone, without a content encryption
        /// algorithm, unlike the two methods above.
        /// </summary>
        [global::Android.Runtime.Register ("validateKey", "(Ljava/security/Key;)V", "GetValidateKey_Ljava_security_Key_Handler")]
        public virtual unsafe void ValidateKey (global::Java.Security.IKey? managementKey)
        {
            const string __id = "validateKey.(Ljava/security/Key;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null key becomes a zero handle, so Java receives null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object)managementKey).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Holds the key wrapper until validateKey has returned.
                global::System.GC.KeepAlive (managementKey);
            }
        }

        /// <summary>
        /// Member table for the outer Java class, used for its constructor, properties and all of
        /// its instance methods. Each nested class keeps its own table for its own JNI name.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jose4j/jwe/Pbes2HmacShaWithAesKeyWrapAlgorithm", typeof (Pbes2HmacShaWithAesKeyWrapAlgorithm));
    }
}
