/*
 * Exposes the Java class org/jose4j/jwk/JsonWebKeySet to C# in both directions. Calls from C# go
 * through the public members: each one marshals its arguments into JNI values, invokes the Java
 * method through _members, converts the result and releases every local reference it created.
 * Calls from Java go the other way: each Get...Handler builds a delegate to a static n_ method on
 * first request. When Java calls one of these virtual methods on a managed subclass, that n_
 * method finds the managed peer and runs its C# override. The three public constructors differ
 * only in how the JSON text or keys become the Java argument.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKeySet']"
    [global::Android.Runtime.Register ("org/jose4j/jwk/JsonWebKeySet", DoNotGenerateAcw=true)]
    public class JsonWebKeySet : global::Java.Lang.Object {

        /// <summary>
        /// The JNI handle of the Java class object, resolved through _members and used as the
        /// threshold class.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Shared by all instances; member ids in the form "name.signature" are resolved against
        /// the Java class through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/JsonWebKeySet", typeof (JsonWebKeySet));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Together with ThresholdClass, lets the runtime tell an instance of exactly this type
            // from a managed subclass when it chooses how to dispatch a Java call.
            get { return _members.ManagedPeerType; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Adopts a Java reference that already exists; transfer says whether this wrapper takes
        /// the reference over or leaves it with the caller.
        /// </summary>
        protected JsonWebKeySet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe JsonWebKeySet (string? json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java instance is already bound to this object, no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/lang/String;)V";
            // The Java string is a local reference owned by this constructor, and the finally
            // block deletes it even if construction throws.
            IntPtr native_json = JNIEnv.NewString (json);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_json);
                // Creation is split into three steps: Start yields a Java object for the actual
                // runtime type, SetHandle binds it to this wrapper, and Finish runs the Java
                // constructor. Binding comes before Finish so the wrapper already owns the handle
                // when the constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_json);
            }
        }

        [global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
        public unsafe JsonWebKeySet (global::System.Collections.Generic.IList<global::Org.Jose4j.Jwk.JsonWebKey>? keys) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/util/List;)V";
            // Converts the managed list into a Java list reference, which is local and deleted in
            // finally, as in the string constructor.
            IntPtr native_keys = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (keys);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_keys);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_keys);
                // Keeps the managed list reachable until construction has finished.
                GC.KeepAlive (keys);
            }
        }

        [global::Android.Runtime.Register (".ctor", "([Lorg/jose4j/jwk/JsonWebKey;)V", "")]
        public unsafe JsonWebKeySet (params global::Org.Jose4j.Jwk.JsonWebKey[]? keys) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "([Lorg/jose4j/jwk/JsonWebKey;)V";
            // Builds a Java array that holds the Java references of the given keys.
            IntPtr native_keys = JNIEnv.NewArray<global::Org.Jose4j.Jwk.JsonWebKey> (keys);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_keys);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                if (keys != null) {
                    // Copies the Java array's elements back into the caller's array so that it
                    // reflects the array as the Java constructor left it, then frees the local
                    // reference. This step runs only when keys is non-null.
                    JNIEnv.CopyArray<global::Org.Jose4j.Jwk.JsonWebKey> (native_keys, keys);
                    JNIEnv.DeleteLocalRef (native_keys);
                }
                GC.KeepAlive (keys);
            }
        }

        static Delegate? cb_getJsonWebKeys;
        /// <summary>
        /// Returns the delegate that Java's registered getJsonWebKeys callback invokes, creating it
        /// on first request and reusing it after that.
        /// </summary>
        static Delegate GetGetJsonWebKeysHandler ()
        {
            if (cb_getJsonWebKeys == null)
                cb_getJsonWebKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJsonWebKeys);
            return cb_getJsonWebKeys;
        }

        static IntPtr n_GetJsonWebKeys (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the receiver reference belongs to the JNI caller and
            // must not be freed here.
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKeySet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Builds a Java list from the managed property and returns a new local reference to
            // it, which the JNI caller receives as the method result.
            return JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (__this.JsonWebKeys);
        }

        [global::Android.Runtime.Register ("JWK_SET_MEMBER_NAME")]
        public const string JwkSetMemberName = "keys";

        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jose4j.Jwk.JsonWebKey> JsonWebKeys {
            [global::Android.Runtime.Register ("getJsonWebKeys", "()Ljava/util/List;", "GetGetJsonWebKeysHandler")]
            get {
                const string __id = "getJsonWebKeys.()Ljava/util/List;";

                // A virtual call, so an override of getJsonWebKeys in a Java subclass is honoured.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned Java list as a managed IList and takes over its local
                // reference.
                return global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate? cb_addJsonWebKey_Lorg_jose4j_jwk_JsonWebKey_;
        static Delegate GetAddJsonWebKey_Lorg_jose4j_jwk_JsonWebKey_Handler ()
        {
            if (cb_addJsonWebKey_Lorg_jose4j_jwk_JsonWebKey_ == null)
                cb_addJsonWebKey_Lorg_jose4j_jwk_JsonWebKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddJsonWebKey_Lorg_jose4j_jwk_JsonWebKey_);
            return cb_addJsonWebKey_Lorg_jose4j_jwk_JsonWebKey_;
        }

        static void n_AddJsonWebKey_Lorg_jose4j_jwk_JsonWebKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonWebKey)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKeySet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The key reference belongs to the Java caller and is wrapped without taking
            // ownership. A null reference reaches AddJsonWebKey as null, even with the
            // null-forgiving operator.
            var jsonWebKey = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (native_jsonWebKey, JniHandleOwnership.DoNotTransfer)!;
            __this.AddJsonWebKey (jsonWebKey);
        }

        [global::Android.Runtime.Register ("addJsonWebKey", "(Lorg/jose4j/jwk/JsonWebKey;)V", "GetAddJsonWebKey_Lorg_jose4j_jwk_JsonWebKey_Handler")]
        public virtual unsafe void AddJsonWebKey (global::Org.Jose4j.Jwk.JsonWebKey? jsonWebKey)
        {
            const string __id = "addJsonWebKey.(Lorg/jose4j/jwk/JsonWebKey;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null key becomes a null Java argument.
                __args [0] = new JniArgumentValue (jsonWebKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonWebKey).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the key's Java peer alive until the Java call has returned.
                GC.KeepAlive (jsonWebKey);
            }
        }

        static Delegate? cb_findJsonWebKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetFindJsonWebKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_findJsonWebKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_findJsonWebKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_FindJsonWebKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_findJsonWebKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts each of the four Java string arguments without freeing the caller's references,
        /// then calls the managed override with the filters in the same order.
        /// </summary>
        static IntPtr n_FindJsonWebKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyId, IntPtr native_keyType, IntPtr native_use, IntPtr native_algorithm)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKeySet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var keyId = JNIEnv.GetString (native_keyId, JniHandleOwnership.DoNotTransfer)!;
            var keyType = JNIEnv.GetString (native_keyType, JniHandleOwnership.DoNotTransfer)!;
            var use = JNIEnv.GetString (native_use, JniHandleOwnership.DoNotTransfer)!;
            var algorithm = JNIEnv.GetString (native_algorithm, JniHandleOwnership.DoNotTransfer)!;
            // The managed result is handed back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.FindJsonWebKey (keyId, keyType, use, algorithm));
        }

        [global::Android.Runtime.Register ("findJsonWebKey", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/jose4j/jwk/JsonWebKey;", "GetFindJsonWebKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Org.Jose4j.Jwk.JsonWebKey FindJsonWebKey (string? keyId, string? keyType, string? use, string? algorithm)
        {
            // All four local Java strings are created before the try block and all are deleted in
            // finally, including when the call throws.
            IntPtr native_keyId = JNIEnv.NewString (keyId);
            IntPtr native_keyType = JNIEnv.NewString (keyType);
            IntPtr native_use = JNIEnv.NewString (use);
            IntPtr native_algorithm = JNIEnv.NewString (algorithm);
            const string __id = "findJsonWebKey.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/jose4j/jwk/JsonWebKey;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_keyId);
                __args [1] = new JniArgumentValue (native_keyType);
                __args [2] = new JniArgumentValue (native_use);
                __args [3] = new JniArgumentValue (native_algorithm);
                // The argument slots must follow the Java signature order: keyId, keyType, use,
                // algorithm.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the returned local reference and yields the managed wrapper for the
                // Java key.
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_keyId);
                JNIEnv.DeleteLocalRef (native_keyType);
                JNIEnv.DeleteLocalRef (native_use);
                JNIEnv.DeleteLocalRef (native_algorithm);
            }
        }

        static Delegate? cb_findJsonWebKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetFindJsonWebKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_findJsonWebKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_findJsonWebKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_FindJsonWebKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_findJsonWebKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Marshals the same way as n_FindJsonWebKey, except that the managed list result is turned
        /// into a Java list for the caller.
        /// </summary>
        static IntPtr n_FindJsonWebKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyId, IntPtr native_keyType, IntPtr native_use, IntPtr native_algorithm)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKeySet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var keyId = JNIEnv.GetString (native_keyId, JniHandleOwnership.DoNotTransfer)!;
            var keyType = JNIEnv.GetString (native_keyType, JniHandleOwnership.DoNotTransfer)!;
            var use = JNIEnv.GetString (native_use, JniHandleOwnership.DoNotTransfer)!;
            var algorithm = JNIEnv.GetString (native_algorithm, JniHandleOwnership.DoNotTransfer)!;
            return JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (__this.FindJsonWebKeys (keyId, keyType, use, algorithm));
        }

        [global::Android.Runtime.Register ("findJsonWebKeys", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetFindJsonWebKeys_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jose4j.Jwk.JsonWebKey> FindJsonWebKeys (string? keyId, string? keyType, string? use, string? algorithm)
        {
            IntPtr native_keyId = JNIEnv.NewString (keyId);
            IntPtr native_keyType = JNIEnv.NewString (keyType);
            IntPtr native_use = JNIEnv.NewString (use);
            IntPtr native_algorithm = JNIEnv.NewString (algorithm);
            const string __id = "findJsonWebKeys.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_keyId);
                __args [1] = new JniArgumentValue (native_keyType);
                __args [2] = new JniArgumentValue (native_use);
                __args [3] = new JniArgumentValue (native_algorithm);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned Java list as an IList and takes over its local reference,
                // like FindJsonWebKey does for a single key.
                return global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_keyId);
                JNIEnv.DeleteLocalRef (native_keyType);
                JNIEnv.DeleteLocalRef (native_use);
                JNIEnv.DeleteLocalRef (native_algorithm);
            }
        }

        static Delegate? cb_toJson;
        /// <summary>
        /// This delegate is kept apart from the one for the one-argument toJson, because the two
        /// overloads have different JNI signatures and handlers.
        /// </summary>
        static Delegate GetToJsonHandler ()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
            return cb_toJson;
        }

        static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKeySet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Creates a local Java string from the managed JSON, and the JNI caller receives it as
            // the return value.
            return JNIEnv.NewString (__this.ToJson ());
        }

        [global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public virtual unsafe string ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Converts the returned Java string and releases its local reference.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate? cb_toJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
        static Delegate GetToJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler ()
        {
            if (cb_toJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ == null)
                cb_toJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_);
            return cb_toJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
        }

        static IntPtr n_ToJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputControlLevel)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKeySet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The level object belongs to the Java caller and is wrapped without taking ownership.
            var outputControlLevel = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (native_outputControlLevel, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ToJson (outputControlLevel));
        }

        [global::Android.Runtime.Register ("toJson", "(Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)Ljava/lang/String;", "GetToJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler")]
        public virtual unsafe string ToJson (global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? outputControlLevel)
        {
            const string __id = "toJson.(Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null level is passed to Java as a null reference.
                __args [0] = new JniArgumentValue (outputControlLevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) outputControlLevel).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps the level's Java peer reachable until the Java call has returned.
                GC.KeepAlive (outputControlLevel);
            }
        }
    }
}
