/*
 * Wraps the Java class org/jose4j/jwk/SimpleJwkFilter so .NET code can configure and run it
 * through JNI. Each public method turns its managed arguments into JNI references and calls the
 * Java method of the same name through the shared _members table, using a "name.signature" string.
 * It then releases those references in a finally block. Calls also run the other way: each static
 * Get...Handler creates and caches a delegate around an n_... method, which turns JNI handles back
 * into managed values and calls the virtual C# method. The setters pass matching criteria to the
 * Java object, and Filter returns the list the Java method produces for a collection of keys.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Jose4j.Jwk
{
    /// <summary>
    /// Binds this type to the existing Java class name; DoNotGenerateAcw keeps a Java wrapper class
    /// from being produced for this type itself.
    /// </summary>
    [Register("org/jose4j/jwk/SimpleJwkFilter", DoNotGenerateAcw = true)]
    public class SimpleJwkFilter : Java.Lang.Object
    {
        /// <summary>
        /// Reads and writes the Java static boolean field OMITTED_OKAY; the ".Z" suffix is the JNI
        /// type code for boolean, and it must match the Java field's type or the lookup fails.
        /// </summary>
        [Register("OMITTED_OKAY")]
        public static bool OmittedOkay
        {
            get { return _members.StaticFields.GetBooleanValue("OMITTED_OKAY.Z"); }
            // Writes straight into the Java static field, so the new value is seen by every
            // SimpleJwkFilter user in the process, not just this wrapper.
            set { _members.StaticFields.SetValue("OMITTED_OKAY.Z", value); }
        }

        /// <summary>
        /// Same pattern as OmittedOkay, backed by the Java static boolean field VALUE_REQUIRED.
        /// </summary>
        [Register("VALUE_REQUIRED")]
        public static bool ValueRequired
        {
            get { return _members.StaticFields.GetBooleanValue("VALUE_REQUIRED.Z"); }
            // Like OmittedOkay's setter, this changes process-wide Java state rather than
            // per-instance state.
            set { _members.StaticFields.SetValue("VALUE_REQUIRED.Z", value); }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared _members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the member table for this class, so field and method
        /// lookups resolve against org/jose4j/jwk/SimpleJwkFilter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the JNI class handle of this binding to the base class, paired with
        /// ThresholdType below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type that _members was registered with.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base class whether this
        /// wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected SimpleJwkFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java SimpleJwkFilter through its no-argument constructor "()V".
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe SimpleJwkFilter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already bound a handle, a Java object exists for this
            // wrapper, and creating another would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed rather than typeof(SimpleJwkFilter), so a managed subclass is
            // created as its own Java type.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The wrapper takes ownership of the returned local reference; it must be attached
            // before FinishCreateInstance receives this.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Lazily builds the delegate Java uses to reach a managed override of filter; caching it
        /// in a static field keeps it from being collected while Java can still call it.
        /// </summary>
        static Delegate GetFilter_Ljava_util_Collection_Handler()
        {
            if (cb_filter_Ljava_util_Collection_ == null)
                cb_filter_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Filter_Ljava_util_Collection_);
            return cb_filter_Ljava_util_Collection_;
        }

        /// <summary>
        /// Entry point from Java; the arguments are JNI references owned by the Java caller, hence
        /// DoNotTransfer on both.
        /// </summary>
        static IntPtr n_Filter_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonWebKeys)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var jsonWebKeys = JavaCollection<JsonWebKey>.FromJniHandle(native_jsonWebKeys, JniHandleOwnership.DoNotTransfer);
            // The managed result is converted into a new local reference, which becomes the Java
            // method's return value.
            return JavaList<JsonWebKey>.ToLocalJniHandle(__this.Filter(jsonWebKeys));
        }
        [Register("filter", "(Ljava/util/Collection;)Ljava/util/List;", "GetFilter_Ljava_util_Collection_Handler")]
        public virtual unsafe IList<JsonWebKey> Filter(ICollection<JsonWebKey> jsonWebKeys)
        {
            // Converts the managed collection into a Java collection local reference, which the
            // finally block releases.
            IntPtr native_jsonWebKeys = JavaCollection<JsonWebKey>.ToLocalJniHandle(jsonWebKeys);
            try {
                // One JNI argument slot on the stack, matching the single parameter in the
                // signature string.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_jsonWebKeys);
                // Virtual dispatch, so a Java or managed override of filter runs instead of the
                // base implementation.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("filter.(Ljava/util/Collection;)Ljava/util/List;", this, __args);
                // The returned list wrapper takes ownership of the local reference from the call,
                // so it must not be deleted here.
                return JavaList<JsonWebKey>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when the Java call throws, so the argument reference is always
                // released.
                JNIEnv.DeleteLocalRef(native_jsonWebKeys);
                // Keeps the caller's collection reachable until the Java call has returned.
                GC.KeepAlive(jsonWebKeys);
            }
        }

        /// <summary>
        /// Cached callback for setAlg overrides, built on first request like the filter handler.
        /// </summary>
        static Delegate GetSetAlg_Ljava_lang_String_ZHandler()
        {
            if (cb_setAlg_Ljava_lang_String_Z == null)
                cb_setAlg_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetAlg_Ljava_lang_String_Z);
            return cb_setAlg_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Converts the Java string back into a managed string before calling the virtual C#
        /// SetAlg.
        /// </summary>
        static void n_SetAlg_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_expectedAlg, bool omittedValueAcceptable)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string expectedAlg = JNIEnv.GetString(native_expectedAlg, JniHandleOwnership.DoNotTransfer);
            __this.SetAlg(expectedAlg, omittedValueAcceptable);
        }

        [Register("setAlg", "(Ljava/lang/String;Z)V", "GetSetAlg_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetAlg(string expectedAlg, bool omittedValueAcceptable)
        {
            // The expected value crosses as a new Java string; the boolean flag goes by value
            // beside it.
            IntPtr native_expectedAlg = JNIEnv.NewString(expectedAlg);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_expectedAlg);
                __args [1] = new JniArgumentValue(omittedValueAcceptable);
                // Void virtual call; any effect stays inside the Java object.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAlg.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                // Frees the string reference whether or not setAlg threw.
                JNIEnv.DeleteLocalRef(native_expectedAlg);
            }
        }

        /// <summary>
        /// Cached callback for setAllowFallbackDeriveFromX5cForX5Thumbs overrides.
        /// </summary>
        static Delegate GetSetAllowFallbackDeriveFromX5cForX5Thumbs_ZHandler()
        {
            if (cb_setAllowFallbackDeriveFromX5cForX5Thumbs_Z == null)
                cb_setAllowFallbackDeriveFromX5cForX5Thumbs_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetAllowFallbackDeriveFromX5cForX5Thumbs_Z);
            return cb_setAllowFallbackDeriveFromX5cForX5Thumbs_Z;
        }

        static void n_SetAllowFallbackDeriveFromX5cForX5Thumbs_Z(IntPtr jnienv, IntPtr native__this, bool allow)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAllowFallbackDeriveFromX5cForX5Thumbs(allow);
        }

        [Register("setAllowFallbackDeriveFromX5cForX5Thumbs", "(Z)V", "GetSetAllowFallbackDeriveFromX5cForX5Thumbs_ZHandler")]
        public virtual unsafe void SetAllowFallbackDeriveFromX5cForX5Thumbs(bool allow)
        {
            // Only a boolean crosses JNI here, so no reference needs releasing and no try/finally
            // is used.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(allow);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setAllowFallbackDeriveFromX5cForX5Thumbs.(Z)V", this, __args);
        }

        /// <summary>
        /// Cached callback for setCrv overrides.
        /// </summary>
        static Delegate GetSetCrv_Ljava_lang_String_ZHandler()
        {
            if (cb_setCrv_Ljava_lang_String_Z == null)
                cb_setCrv_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetCrv_Ljava_lang_String_Z);
            return cb_setCrv_Ljava_lang_String_Z;
        }

        static void n_SetCrv_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_expectedCrv, bool omittedValueAcceptable)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string expectedCrv = JNIEnv.GetString(native_expectedCrv, JniHandleOwnership.DoNotTransfer);
            __this.SetCrv(expectedCrv, omittedValueAcceptable);
        }

        [Register("setCrv", "(Ljava/lang/String;Z)V", "GetSetCrv_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetCrv(string expectedCrv, bool omittedValueAcceptable)
        {
            // Same conversion and cleanup as SetAlg, with the expected crv string.
            IntPtr native_expectedCrv = JNIEnv.NewString(expectedCrv);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_expectedCrv);
                __args [1] = new JniArgumentValue(omittedValueAcceptable);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCrv.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_expectedCrv);
            }
        }

        /// <summary>
        /// Cached callback for setKeyOperations overrides.
        /// </summary>
        static Delegate GetSetKeyOperations_arrayLjava_lang_String_ZHandler()
        {
            if (cb_setKeyOperations_arrayLjava_lang_String_Z == null)
                cb_setKeyOperations_arrayLjava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetKeyOperations_arrayLjava_lang_String_Z);
            return cb_setKeyOperations_arrayLjava_lang_String_Z;
        }

        static void n_SetKeyOperations_arrayLjava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_expectedKeyOps, bool omittedValueAcceptable)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a managed string array from the Java array the caller passed.
            string[] expectedKeyOps = (string[])JNIEnv.GetArray(native_expectedKeyOps, JniHandleOwnership.DoNotTransfer, typeof(string));
            __this.SetKeyOperations(expectedKeyOps, omittedValueAcceptable);
                // After the override runs, changes it made to the managed array are written back
                // into the caller's Java array.
                if (expectedKeyOps != null)
                    JNIEnv.CopyArray(expectedKeyOps, native_expectedKeyOps);
        }

        [Register("setKeyOperations", "([Ljava/lang/String;Z)V", "GetSetKeyOperations_arrayLjava_lang_String_ZHandler")]
        public virtual unsafe void SetKeyOperations(string[] expectedKeyOps, bool omittedValueAcceptable)
        {
            // Builds a Java array holding the managed strings.
            IntPtr native_expectedKeyOps = JNIEnv.NewArray(expectedKeyOps);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_expectedKeyOps);
                __args [1] = new JniArgumentValue(omittedValueAcceptable);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setKeyOperations.([Ljava/lang/String;Z)V", this, __args);
            } finally {
                // With no array given, there is no reference to copy from or delete.
                if (expectedKeyOps != null) {
                    // Copies the Java array back into the caller's array, so changes the Java
                    // method made to its elements become visible in managed code.
                    JNIEnv.CopyArray(native_expectedKeyOps, expectedKeyOps);
                    JNIEnv.DeleteLocalRef(native_expectedKeyOps);
                }
                // Keeps the managed array reachable until the copy-back above has finished.
                GC.KeepAlive(expectedKeyOps);
            }
        }

        /// <summary>
        /// Cached callback for setKid overrides.
        /// </summary>
        static Delegate GetSetKid_Ljava_lang_String_ZHandler()
        {
            if (cb_setKid_Ljava_lang_String_Z == null)
                cb_setKid_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetKid_Ljava_lang_String_Z);
            return cb_setKid_Ljava_lang_String_Z;
        }

        static void n_SetKid_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_expectedKid, bool omittedValueAcceptable)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string expectedKid = JNIEnv.GetString(native_expectedKid, JniHandleOwnership.DoNotTransfer);
            __this.SetKid(expectedKid, omittedValueAcceptable);
        }

        [Register("setKid", "(Ljava/lang/String;Z)V", "GetSetKid_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetKid(string expectedKid, bool omittedValueAcceptable)
        {
            // Same conversion and cleanup as SetAlg, with the expected key ID string.
            IntPtr native_expectedKid = JNIEnv.NewString(expectedKid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_expectedKid);
                __args [1] = new JniArgumentValue(omittedValueAcceptable);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setKid.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_expectedKid);
            }
        }

        /// <summary>
        /// Cached callback for setKty; unlike the other string setters, it takes no omitted-value
        /// flag.
        /// </summary>
        static Delegate GetSetKty_Ljava_lang_String_Handler()
        {
            if (cb_setKty_Ljava_lang_String_ == null)
                cb_setKty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetKty_Ljava_lang_String_);
            return cb_setKty_Ljava_lang_String_;
        }

        static void n_SetKty_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_expectedKty)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string expectedKty = JNIEnv.GetString(native_expectedKty, JniHandleOwnership.DoNotTransfer);
            __this.SetKty(expectedKty);
        }

        [Register("setKty", "(Ljava/lang/String;)V", "GetSetKty_Ljava_lang_String_Handler")]
        public virtual unsafe void SetKty(string expectedKty)
        {
            // Only one argument slot is needed because setKty has no boolean parameter.
            IntPtr native_expectedKty = JNIEnv.NewString(expectedKty);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_expectedKty);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setKty.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_expectedKty);
            }
        }

        /// <summary>
        /// Cached callback for setUse overrides.
        /// </summary>
        static Delegate GetSetUse_Ljava_lang_String_ZHandler()
        {
            if (cb_setUse_Ljava_lang_String_Z == null)
                cb_setUse_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetUse_Ljava_lang_String_Z);
            return cb_setUse_Ljava_lang_String_Z;
        }

        static void n_SetUse_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_expectedUse, bool omittedValueAcceptable)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string expectedUse = JNIEnv.GetString(native_expectedUse, JniHandleOwnership.DoNotTransfer);
            __this.SetUse(expectedUse, omittedValueAcceptable);
        }

        [Register("setUse", "(Ljava/lang/String;Z)V", "GetSetUse_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetUse(string expectedUse, bool omittedValueAcceptable)
        {
            // The expected use string crosses as a Java string; the Use class's Encryption and
            // Signature constants are string values of this kind.
            IntPtr native_expectedUse = JNIEnv.NewString(expectedUse);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_expectedUse);
                __args [1] = new JniArgumentValue(omittedValueAcceptable);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setUse.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_expectedUse);
            }
        }

        /// <summary>
        /// Cached callback for setX5t overrides.
        /// </summary>
        static Delegate GetSetX5t_Ljava_lang_String_ZHandler()
        {
            if (cb_setX5t_Ljava_lang_String_Z == null)
                cb_setX5t_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetX5t_Ljava_lang_String_Z);
            return cb_setX5t_Ljava_lang_String_Z;
        }

        static void n_SetX5t_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_expectedThumb, bool omittedValueAcceptable)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string expectedThumb = JNIEnv.GetString(native_expectedThumb, JniHandleOwnership.DoNotTransfer);
            __this.SetX5t(expectedThumb, omittedValueAcceptable);
        }

        [Register("setX5t", "(Ljava/lang/String;Z)V", "GetSetX5t_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetX5t(string expectedThumb, bool omittedValueAcceptable)
        {
            // Same conversion and cleanup as SetAlg, with the expected thumbprint string.
            IntPtr native_expectedThumb = JNIEnv.NewString(expectedThumb);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_expectedThumb);
                __args [1] = new JniArgumentValue(omittedValueAcceptable);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setX5t.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_expectedThumb);
            }
        }

        /// <summary>
        /// Cached callback for setX5tS256 overrides.
        /// </summary>
        static Delegate GetSetX5tS256_Ljava_lang_String_ZHandler()
        {
            if (cb_setX5tS256_Ljava_lang_String_Z == null)
                cb_setX5tS256_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetX5tS256_Ljava_lang_String_Z);
            return cb_setX5tS256_Ljava_lang_String_Z;
        }

        static void n_SetX5tS256_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_expectedThumb, bool omittedValueAcceptable)
        {
            var __this = GetObject<SimpleJwkFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string expectedThumb = JNIEnv.GetString(native_expectedThumb, JniHandleOwnership.DoNotTransfer);
            __this.SetX5tS256(expectedThumb, omittedValueAcceptable);
        }

        [Register("setX5tS256", "(Ljava/lang/String;Z)V", "GetSetX5tS256_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetX5tS256(string expectedThumb, bool omittedValueAcceptable)
        {
            // Same pattern as SetX5t, but calls the Java setX5tS256 method.
            IntPtr native_expectedThumb = JNIEnv.NewString(expectedThumb);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_expectedThumb);
                __args [1] = new JniArgumentValue(omittedValueAcceptable);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setX5tS256.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_expectedThumb);
            }
        }

        /// <summary>
        /// One cached callback delegate per overridable method, each null until its Get...Handler
        /// first runs.
        /// </summary>
        private static  Delegate cb_filter_Ljava_util_Collection_;
        private static  Delegate cb_setAlg_Ljava_lang_String_Z;
        private static  Delegate cb_setAllowFallbackDeriveFromX5cForX5Thumbs_Z;
        private static  Delegate cb_setCrv_Ljava_lang_String_Z;
        private static  Delegate cb_setKeyOperations_arrayLjava_lang_String_Z;
        private static  Delegate cb_setKid_Ljava_lang_String_Z;
        private static  Delegate cb_setKty_Ljava_lang_String_;
        private static  Delegate cb_setUse_Ljava_lang_String_Z;
        private static  Delegate cb_setX5t_Ljava_lang_String_Z;
        private static  Delegate cb_setX5tS256_Ljava_lang_String_Z;

        /// <summary>
        /// Member table for the Java class, shared by all instances and both static properties;
        /// every lookup string must match a Java name and JNI signature exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/jwk/SimpleJwkFilter", typeof(SimpleJwkFilter));
    }
}
