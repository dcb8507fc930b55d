/*
 * Exposes a Java key-selector class to .NET through JNI and lets Java call back into managed
 * subclasses. Each of the three public methods turns its signature object and key collection into
 * Java handles, calls the Java method named in its id string, and wraps the Java object it gets
 * back. Each static n_ method does the reverse: Java calls it through a delegate that a
 * Get…Handler method builds on first use, and it wraps the raw handles and calls the matching
 * virtual method, so managed overrides run. Every path resolves its Java class and method IDs
 * through the one shared static _members table.
 */
#nullable enable
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk
{
    /// <summary>
    /// <para>A JWK selector that helps in the case of verifying a signed JWS.</para>
    /// </summary>
    [Register ("org/jose4j/jwk/VerificationJwkSelector", DoNotGenerateAcw=true)]
    public class VerificationJwkSelector : global::Java.Lang.Object {

        /// <summary>
        /// Gives the same JNI class handle that ThresholdClass returns, taken from the shared
        /// _members table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this type's member table, so method lookups
        /// and calls resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class handle for this type, taken from _members, whatever the runtime
        /// type of the instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type that _members was built for, which stays this class even when
        /// the instance is a subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime entry point that wraps an existing Java reference; transfer decides whether this
        /// wrapper takes over that reference or only borrows it.
        /// </summary>
        protected VerificationJwkSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Created once when the type initializes, before any member can run; it caches class and
        /// method lookups by their id strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/VerificationJwkSelector", typeof (VerificationJwkSelector));

        [Register (".ctor", "()V", "")]
        public unsafe VerificationJwkSelector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a second Java object when a handle is already set, so the "()V"
            // constructor runs at most once per wrapper.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // Passes the actual runtime type rather than the declared one, so construction
                // also covers a managed subclass.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // Binds the new local reference to this wrapper, which takes ownership of it,
                // before Finish completes construction with the same signature.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Stays null until Java first asks for the callback; after that it holds the cached
        /// delegate.
        /// </summary>
        static Delegate? cb_select_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Select names this method; it builds the delegate lazily. Two
        /// threads may race to build it, and either delegate wraps the same static method.
        /// </summary>
        static Delegate GetSelect_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_Handler ()
        {
            if (cb_select_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_ == null)
                cb_select_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Select_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_);
            return cb_select_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_;
        }

        /// <summary>
        /// Java calls this when it dispatches to a managed override. The handles belong to the Java
        /// caller, so every wrap uses DoNotTransfer and none of them is released here.
        /// </summary>
        static IntPtr n_Select_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jws, IntPtr native_keys)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.VerificationJwkSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (native_jws, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle (native_keys, JniHandleOwnership.DoNotTransfer)!;
            // Calls through the virtual method, so a subclass override of Select runs here.
            var __ret = __this.Select (p0, p1);
            // Hands the result back as a new local reference, which belongs to the JNI caller.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("select", "(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/Collection;)Lorg/jose4j/jwk/JsonWebKey;", "GetSelect_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_Handler")]
        public virtual unsafe global::Org.Jose4j.Jwk.JsonWebKey? Select (global::Org.Jose4j.Jws.JsonWebSignature? jws, global::System.Collections.Generic.ICollection<global::Org.Jose4j.Jwk.JsonWebKey>? keys)
        {
            // The Java name and JNI signature together form the key _members uses to look up and
            // cache the method ID.
            const string __id = "select.(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/Collection;)Lorg/jose4j/jwk/JsonWebKey;";
            // Creates a local Java collection reference for keys; the finally block deletes it
            // whether the call returns or throws.
            var native_keys = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (keys);
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null jws is passed as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((jws == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jws).Handle);
                __args [1] = new JniArgumentValue (native_keys);
                // The call is dispatched through _members with this wrapper as the target, using
                // the method ID cached under __id.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef makes the returned wrapper own the local reference from the
                // call, so no separate delete is needed.
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keys);
                // Keeps the managed wrappers alive until Java has finished with their raw handles;
                // otherwise they could be collected during the call.
                GC.KeepAlive (jws);
                GC.KeepAlive (keys);
            }
        }

        static Delegate? cb_selectList_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_;
#pragma warning disable 0169
        /// <summary>
        /// The same lazy, cached delegate pattern as the Select handler, here pointing Java's
        /// selectList at n_SelectList.
        /// </summary>
        static Delegate GetSelectList_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_Handler ()
        {
            if (cb_selectList_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_ == null)
                cb_selectList_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SelectList_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_);
            return cb_selectList_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_;
        }

        /// <summary>
        /// A Java-to-managed callback for selectList: it wraps the borrowed handles, runs the
        /// virtual SelectList, and returns a local reference to a Java List.
        /// </summary>
        static IntPtr n_SelectList_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jws, IntPtr native_keys)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.VerificationJwkSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (native_jws, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle (native_keys, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.SelectList (p0, p1);
            // The result goes through the JavaList converter, since the Java signature returns
            // java.util.List rather than a single key.
            return global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("selectList", "(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/Collection;)Ljava/util/List;", "GetSelectList_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jose4j.Jwk.JsonWebKey>? SelectList (global::Org.Jose4j.Jws.JsonWebSignature? jws, global::System.Collections.Generic.ICollection<global::Org.Jose4j.Jwk.JsonWebKey>? keys)
        {
            const string __id = "selectList.(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/Collection;)Ljava/util/List;";
            // The same ownership rule as Select: this local collection reference is deleted in the
            // finally block.
            var native_keys = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (keys);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((jws == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jws).Handle);
                __args [1] = new JniArgumentValue (native_keys);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned List handle as a managed IList and takes ownership of that
                // local reference; unlike Select, there is no null-forgiving operator here.
                return global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keys);
                // Both wrappers stay reachable until the Java call has returned.
                GC.KeepAlive (jws);
                GC.KeepAlive (keys);
            }
        }

        static Delegate? cb_selectWithVerifySignatureDisambiguate_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds and caches the delegate that the Register attribute on
        /// SelectWithVerifySignatureDisambiguate names.
        /// </summary>
        static Delegate GetSelectWithVerifySignatureDisambiguate_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_Handler ()
        {
            if (cb_selectWithVerifySignatureDisambiguate_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_ == null)
                cb_selectWithVerifySignatureDisambiguate_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SelectWithVerifySignatureDisambiguate_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_);
            return cb_selectWithVerifySignatureDisambiguate_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_;
        }

        /// <summary>
        /// A Java-to-managed callback: it wraps the borrowed this, jws and keys handles and
        /// forwards them to the virtual method, so overrides run.
        /// </summary>
        static IntPtr n_SelectWithVerifySignatureDisambiguate_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jws, IntPtr native_keys)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.VerificationJwkSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (native_jws, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle (native_keys, JniHandleOwnership.DoNotTransfer)!;
            // Like Select, it returns one key wrapper, which then goes back to Java as a new local
            // reference.
            var __ret = __this.SelectWithVerifySignatureDisambiguate (p0, p1);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("selectWithVerifySignatureDisambiguate", "(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/Collection;)Lorg/jose4j/jwk/JsonWebKey;", "GetSelectWithVerifySignatureDisambiguate_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_Collection_Handler")]
        public virtual unsafe global::Org.Jose4j.Jwk.JsonWebKey? SelectWithVerifySignatureDisambiguate (global::Org.Jose4j.Jws.JsonWebSignature? jws, global::System.Collections.Generic.ICollection<global::Org.Jose4j.Jwk.JsonWebKey>? keys)
        {
            // Uses the same JNI signature shape as select but a different Java method name, so
            // _members caches a separate method ID.
            const string __id = "selectWithVerifySignatureDisambiguate.(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/Collection;)Lorg/jose4j/jwk/JsonWebKey;";
            // Converts keys to a local Java collection reference, released in the finally block
            // below.
            var native_keys = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (keys);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((jws == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jws).Handle);
                __args [1] = new JniArgumentValue (native_keys);
                // Invokes the Java method under this id with the two arguments prepared above.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Deletes the collection reference and keeps jws and keys reachable until Java has
                // returned, as in Select and SelectList.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keys);
                GC.KeepAlive (jws);
                GC.KeepAlive (keys);
            }
        }

    }
}
