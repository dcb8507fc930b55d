/*
 * Lets managed code use a Java object that implements org.jose4j.jwe.ContentEncryptionAlgorithm as
 * an IContentEncryptionAlgorithm, and lets Java call into a managed implementation. Calls from
 * managed code go through the instance members. Each looks up a JNI method ID on the object's
 * runtime class once, packs the arguments, calls the Java method and converts the result back.
 * Calls from Java land in the static n_ methods, whose delegates the Get...Handler methods build
 * on first request; each maps the Java receiver and arguments to managed objects and forwards the
 * call. Every outgoing call depends on the class reference the constructor stores, and Dispose
 * releases that reference.
 */
namespace Org.Jose4j.Jwe
{
    [global::Android.Runtime.Register ("org/jose4j/jwe/ContentEncryptionAlgorithm", DoNotGenerateAcw=true)]
    internal class IContentEncryptionAlgorithmInvoker : global::Java.Lang.Object, IContentEncryptionAlgorithm
    {
        /// <summary>
        /// Shared by all instances. It binds the Java interface name to this managed type and
        /// supplies both the interface class handle used by Validate and the peer type reported by
        /// ThresholdType.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jose4j/jwe/ContentEncryptionAlgorithm", typeof (IContentEncryptionAlgorithmInvoker));

        /// <summary>
        /// Handle to the interface class itself, not to any object's concrete class; it is used
        /// only to test whether an incoming handle implements the interface.
        /// </summary>
        static global::System.IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Global reference to the wrapped object's own class, set once per instance in the
        /// constructor. Every GetMethodID call below resolves against it, which is why the method
        /// IDs are kept in instance fields rather than static ones. Dispose deletes it and resets
        /// it to zero.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Wraps a raw handle as the interface; transfer says whether the caller's reference is
        /// taken over or left with the caller.
        /// </summary>
        public static IContentEncryptionAlgorithm GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument list, before the handle is stored. A handle
        /// whose object does not implement the Java interface is rejected with an
        /// InvalidCastException that names the object's real class, so no wrapper is produced for
        /// it.
        /// </summary>
        static global::System.IntPtr Validate (global::System.IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'org.jose4j.jwe.ContentEncryptionAlgorithm'.");
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference before base disposal and then zeroes it, so a second
        /// Dispose skips the delete instead of freeing the same reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != global::System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = global::System.IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IContentEncryptionAlgorithmInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only until the current native
            // frame returns. It is promoted to a global reference so class_ref outlives this call,
            // and the local one is deleted at once so it stops taking a slot in the local
            // reference table.
            global::System.IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed callback; it is built on the first request and
        /// reused for every later one.
        /// </summary>
        static global::System.Delegate cb_getContentEncryptionKeyDescriptor;

        /// <summary>
        /// Wraps n_GetContentEncryptionKeyDescriptor through JNINativeWrapper so Java can invoke
        /// it; the delegate type matches that method's shape of environment and receiver pointers
        /// returning a handle.
        /// </summary>
        static global::System.Delegate GetGetContentEncryptionKeyDescriptorHandler ()
        {
            if (cb_getContentEncryptionKeyDescriptor == null)
                cb_getContentEncryptionKeyDescriptor = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContentEncryptionKeyDescriptor));
            return cb_getContentEncryptionKeyDescriptor;
        }

        /// <summary>
        /// Entry point when Java calls getContentEncryptionKeyDescriptor on a managed
        /// implementation. The receiver is looked up with DoNotTransfer because the reference
        /// belongs to the Java caller, and the result goes back as a new local reference for Java
        /// to own.
        /// </summary>
        static global::System.IntPtr n_GetContentEncryptionKeyDescriptor (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ContentEncryptionKeyDescriptor);
        }

        /// <summary>
        /// Method ID for getContentEncryptionKeyDescriptor on this instance's class; zero means it
        /// has not been looked up yet.
        /// </summary>
        global::System.IntPtr id_getContentEncryptionKeyDescriptor;

        public global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor ContentEncryptionKeyDescriptor {
            get {
                // The first read resolves the method by name and JNI signature; later reads reuse
                // the cached ID.
                if (id_getContentEncryptionKeyDescriptor == global::System.IntPtr.Zero)
                    id_getContentEncryptionKeyDescriptor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getContentEncryptionKeyDescriptor", "()Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;");
                // TransferLocalRef lets the wrapper take over the local reference that
                // CallObjectMethod returns, so that reference is released once the managed peer is
                // obtained rather than left in the local table.
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContentEncryptionKeyDescriptor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;

        /// <summary>
        /// Same lazy build-once pattern as the other handlers, here for the five-argument decrypt
        /// callback.
        /// </summary>
        static global::System.Delegate GetDecrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
        {
            if (cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
                cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLLL_L (n_Decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_));
            return cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Callback for Java's decrypt. The two byte arrays arrive as Java arrays and are copied
        /// into fresh managed arrays, so the managed Decrypt works on copies. Afterwards each
        /// non-null copy is written back over its Java array, so changes the implementation made to
        /// those bytes reach the Java caller.
        /// </summary>
        static global::System.IntPtr n_Decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2, global::System.IntPtr native_p3, global::System.IntPtr native_p4)
        {
            var __this = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionParts> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p3 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p4 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Decrypt runs before the copy-back below, so the new Java array is built from the
            // result alone and the write-back covers only the two input buffers.
            global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Decrypt (p0, p1, p2, p3, p4));
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            if (p2 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
            return __ret;
        }

        global::System.IntPtr id_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;

        /// <summary>
        /// Calls Java's decrypt with the parts object, two byte arrays, headers and provider
        /// context, and returns the Java result as a new managed byte array. The managed arrays are
        /// copied into new Java arrays before the call and copied back afterwards, so the caller's
        /// p1 and p2 reflect anything Java wrote into them.
        /// </summary>
        public unsafe byte[] Decrypt (global::Org.Jose4j.Jwe.ContentEncryptionParts p0, byte[] p1, byte[] p2, global::Org.Jose4j.Jwx.Headers p3, global::Org.Jose4j.Jca.ProviderContext p4)
        {
            if (id_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == global::System.IntPtr.Zero)
                id_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "decrypt", "(Lorg/jose4j/jwe/ContentEncryptionParts;[B[BLorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)[B");
            global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
            // The argument block lives on the stack and is needed only for the duration of this
            // call. A null wrapper is passed as a zero handle, which Java receives as null.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
            __args [0] = new global::Android.Runtime.JValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new global::Android.Runtime.JValue (native_p1);
            __args [2] = new global::Android.Runtime.JValue (native_p2);
            __args [3] = new global::Android.Runtime.JValue ((p3 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
            __args [4] = new global::Android.Runtime.JValue ((p4 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
            // TransferLocalRef releases the returned Java array's local reference after its bytes
            // have been copied into the managed array.
            var __ret = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
            // Copy-back and release happen only for a non-null input; for a null p1 nothing is
            // copied and no local reference is deleted.
            if (p1 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
            if (p2 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
            }
            return __ret;
        }

        static global::System.Delegate cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;

        /// <summary>
        /// Builds the delegate for the six-argument encrypt callback on the first request and
        /// reuses it afterwards.
        /// </summary>
        static global::System.Delegate GetEncrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
        {
            if (cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == null)
                cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLLLL_L (n_Encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_));
            return cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
        }

        /// <summary>
        /// Callback for Java's encrypt. Four of the six arguments are byte arrays, at positions 0,
        /// 1, 2 and 4, and each is copied into a managed array; Headers and ProviderContext are
        /// looked up as peers without taking their references. The returned ContentEncryptionParts
        /// goes back as a new local reference, and each non-null managed array is then written back
        /// over its Java original.
        /// </summary>
        static global::System.IntPtr n_Encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2, global::System.IntPtr native_p3, global::System.IntPtr native_p4, global::System.IntPtr native_p5)
        {
            var __this = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p3 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p4 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p5 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Encrypt (p0, p1, p2, p3, p4, p5));
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            if (p2 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
            if (p4 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p4, native_p4);
            return __ret;
        }

        global::System.IntPtr id_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;

        /// <summary>
        /// Counterpart of Decrypt for Java's encrypt. p0, p1, p2 and p4 are copied into new Java
        /// arrays, p3 and p5 are passed by handle, and the Java result is wrapped as a
        /// ContentEncryptionParts. After the call each non-null array is refreshed from its Java
        /// copy and that copy's local reference is deleted, so up to four buffers make the round
        /// trip per call.
        /// </summary>
        public unsafe global::Org.Jose4j.Jwe.ContentEncryptionParts Encrypt (byte[] p0, byte[] p1, byte[] p2, global::Org.Jose4j.Jwx.Headers p3, byte[] p4, global::Org.Jose4j.Jca.ProviderContext p5)
        {
            if (id_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == global::System.IntPtr.Zero)
                id_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "encrypt", "([B[B[BLorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionParts;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
            global::System.IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
            // Slot order follows the Java signature, not the grouping of the array conversions
            // above: index 3 holds the Headers handle and index 4 holds the fourth array, p4.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [6];
            __args [0] = new global::Android.Runtime.JValue (native_p0);
            __args [1] = new global::Android.Runtime.JValue (native_p1);
            __args [2] = new global::Android.Runtime.JValue (native_p2);
            __args [3] = new global::Android.Runtime.JValue ((p3 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
            __args [4] = new global::Android.Runtime.JValue (native_p4);
            __args [5] = new global::Android.Runtime.JValue ((p5 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
            // TransferLocalRef hands the returned local reference to the peer lookup, which
            // releases it after wrapping.
            var __ret = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionParts> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            if (p0 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
            if (p1 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
            if (p2 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
            }
            if (p4 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
            }
            return __ret;
        }

        static global::System.Delegate cb_getAlgorithmIdentifier;

        static global::System.Delegate GetGetAlgorithmIdentifierHandler ()
        {
            if (cb_getAlgorithmIdentifier == null)
                cb_getAlgorithmIdentifier = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAlgorithmIdentifier));
            return cb_getAlgorithmIdentifier;
        }

        /// <summary>
        /// Callback for getAlgorithmIdentifier. The receiver is viewed as IAlgorithm to read the
        /// member, and the managed string becomes a new Java string whose local reference passes to
        /// the caller.
        /// </summary>
        static global::System.IntPtr n_GetAlgorithmIdentifier (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString (((global::Org.Jose4j.Jwa.IAlgorithm) __this).AlgorithmIdentifier);
        }

        global::System.IntPtr id_getAlgorithmIdentifier;

        /// <summary>
        /// Converts the returned Java string to a managed string. The signature
        /// "()Ljava/lang/String;" means no arguments and a String return.
        /// </summary>
        public string AlgorithmIdentifier {
            get {
                if (id_getAlgorithmIdentifier == global::System.IntPtr.Zero)
                    id_getAlgorithmIdentifier = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Ljava/lang/String;");
                return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAlgorithmIdentifier), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_isAvailable;

        static global::System.Delegate GetIsAvailableHandler ()
        {
            // Unlike the object-returning handlers, this one wraps a callback that returns a bool.
            if (cb_isAvailable == null)
                cb_isAvailable = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsAvailable));
            return cb_isAvailable;
        }

        /// <summary>
        /// A boolean result needs no reference handling, so the value read through IAlgorithm goes
        /// straight back to Java.
        /// </summary>
        static bool n_IsAvailable (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return ((global::Org.Jose4j.Jwa.IAlgorithm) __this).IsAvailable;
        }

        global::System.IntPtr id_isAvailable;

        /// <summary>
        /// Uses CallBooleanMethod with the signature "()Z", the JNI boolean return, so there is no
        /// object reference to release.
        /// </summary>
        public bool IsAvailable {
            get {
                if (id_isAvailable == global::System.IntPtr.Zero)
                    id_isAvailable = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isAvailable", "()Z");
                return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAvailable);
            }
        }

        static global::System.Delegate cb_getJavaAlgorithm;

        static global::System.Delegate GetGetJavaAlgorithmHandler ()
        {
            if (cb_getJavaAlgorithm == null)
                cb_getJavaAlgorithm = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetJavaAlgorithm));
            return cb_getJavaAlgorithm;
        }

        /// <summary>
        /// Callback for getJavaAlgorithm; it follows the same view-as-IAlgorithm and NewString
        /// steps as n_GetAlgorithmIdentifier.
        /// </summary>
        static global::System.IntPtr n_GetJavaAlgorithm (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString (((global::Org.Jose4j.Jwa.IAlgorithm) __this).JavaAlgorithm);
        }

        global::System.IntPtr id_getJavaAlgorithm;

        /// <summary>
        /// Same lookup-then-call pattern as AlgorithmIdentifier, against getJavaAlgorithm. The
        /// method ID has its own field, so each getter caches independently.
        /// </summary>
        public string JavaAlgorithm {
            get {
                if (id_getJavaAlgorithm == global::System.IntPtr.Zero)
                    id_getJavaAlgorithm = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getJavaAlgorithm", "()Ljava/lang/String;");
                return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getJavaAlgorithm), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_getKeyPersuasion;

        static global::System.Delegate GetGetKeyPersuasionHandler ()
        {
            if (cb_getKeyPersuasion == null)
                cb_getKeyPersuasion = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKeyPersuasion));
            return cb_getKeyPersuasion;
        }

        /// <summary>
        /// Unlike the string callbacks, this result is an object, so ToLocalJniHandle passes back a
        /// local reference to the KeyPersuasion peer rather than creating a new Java string.
        /// </summary>
        static global::System.IntPtr n_GetKeyPersuasion (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (((global::Org.Jose4j.Jwa.IAlgorithm) __this).KeyPersuasion);
        }

        global::System.IntPtr id_getKeyPersuasion;

        /// <summary>
        /// Wraps the returned Java object as a KeyPersuasion peer and takes over its local
        /// reference.
        /// </summary>
        public global::Org.Jose4j.Keys.KeyPersuasion KeyPersuasion {
            get {
                if (id_getKeyPersuasion == global::System.IntPtr.Zero)
                    id_getKeyPersuasion = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getKeyPersuasion", "()Lorg/jose4j/keys/KeyPersuasion;");
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeyPersuasion), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_getKeyType;

        static global::System.Delegate GetGetKeyTypeHandler ()
        {
            if (cb_getKeyType == null)
                cb_getKeyType = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKeyType));
            return cb_getKeyType;
        }

        /// <summary>
        /// Callback for getKeyType. The managed string read through IAlgorithm becomes a new Java
        /// string for the caller.
        /// </summary>
        static global::System.IntPtr n_GetKeyType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString (((global::Org.Jose4j.Jwa.IAlgorithm) __this).KeyType);
        }

        global::System.IntPtr id_getKeyType;

        /// <summary>
        /// Last of the IAlgorithm getters. Like the other string getters, it converts the returned
        /// Java string and releases it in one step.
        /// </summary>
        public string KeyType {
            get {
                if (id_getKeyType == global::System.IntPtr.Zero)
                    id_getKeyType = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getKeyType", "()Ljava/lang/String;");
                return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeyType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

	}
}
