/*
 * Gives managed code access to a Java key selector that takes a JsonWebEncryption and a collection
 * of JsonWebKey objects and returns either one chosen key or a list of keys. Calls run in two
 * directions. Select and SelectList marshal their arguments to JNI references and invoke the Java
 * method through the shared _members table. The static n_ methods are the entry points Java uses
 * to reach the managed virtual methods, through the handler getters named in each Register
 * attribute. Each call turns the key collection into a temporary Java collection and releases it
 * afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Jose4j.Jwk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='DecryptionJwkSelector']"
    [global::Android.Runtime.Register("org/jose4j/jwk/DecryptionJwkSelector", DoNotGenerateAcw = true)]
    public partial class DecryptionJwkSelector : global::Java.Lang.Object
    {
        /// <summary>
        /// Lookup table for the Java class, shared by every instance; each wrapper below finds its
        /// Java method through it by the signature string in its __id.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/jwk/DecryptionJwkSelector", typeof(DecryptionJwkSelector));

        /// <summary>
        /// Raw JNI handle of the Java class; ThresholdClass returns the same handle, so both refer
        /// to the one class reference held by _members.
        /// </summary>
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
        /// Wraps an existing Java object handle instead of creating one; transfer says whether this
        /// wrapper takes over the given reference and later releases it.
        /// </summary>
        protected DecryptionJwkSelector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='DecryptionJwkSelector']/constructor[@name='DecryptionJwkSelector' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe DecryptionJwkSelector() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java instance may already be bound by the time this body runs; returning here
            // keeps a second Java object from being created and the existing handle from being
            // replaced.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Creation runs in three steps that must stay in this order: Start makes the Java
            // object through its no-argument constructor, SetHandle binds it and takes ownership
            // of the local reference, then Finish completes setup on the now bound wrapper.
            var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        private static Delegate cb_select_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_;
        /// <summary>
        /// Builds the JNI-callable delegate for n_Select on first request and caches it in the
        /// static field, so later requests reuse one delegate and it stays reachable while Java can
        /// still call it.
        /// </summary>
        private static Delegate GetSelect_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_Handler()
        {
            if (cb_select_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_ == null)
                cb_select_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_Select_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_);
            return cb_select_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_;
        }

        static IntPtr n_Select_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_jwe, IntPtr native_keys)
        {
            // Runs when Java calls select on this object. The handles are borrowed from the Java
            // caller (DoNotTransfer), so they are wrapped but not released here, and the managed
            // virtual Select is invoked so a managed override takes effect.
            global::Org.Jose4j.Jwk.DecryptionJwkSelector __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.DecryptionJwkSelector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Jose4j.Jwe.JsonWebEncryption? jwe = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption>(native_jwe, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.ICollection<global::Org.Jose4j.Jwk.JsonWebKey>? keys = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle(native_keys, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new local reference handed back to Java as the return
            // value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Select(jwe, keys));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='DecryptionJwkSelector']/method[@name='select' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwe.JsonWebEncryption'] and parameter[2][@type='java.util.Collection&lt;org.jose4j.jwk.JsonWebKey&gt;']]"
        [Register("select", "(Lorg/jose4j/jwe/JsonWebEncryption;Ljava/util/Collection;)Lorg/jose4j/jwk/JsonWebKey;", "GetSelect_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_Handler")]
        public virtual unsafe global::Org.Jose4j.Jwk.JsonWebKey? Select(global::Org.Jose4j.Jwe.JsonWebEncryption? jwe, global::System.Collections.Generic.ICollection<global::Org.Jose4j.Jwk.JsonWebKey>? keys)
        {
            // The managed collection becomes a temporary Java collection local reference, which
            // the finally block deletes whether the Java call returns or throws.
            IntPtr native_keys = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle(keys);
            const string __id = "select.(Lorg/jose4j/jwe/JsonWebEncryption;Ljava/util/Collection;)Lorg/jose4j/jwk/JsonWebKey;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null jwe reaches Java as a null reference (IntPtr.Zero); otherwise its
                // existing handle is passed without making a new reference.
                __args[0] = new JniArgumentValue(jwe == null ? IntPtr.Zero : ((global::Java.Lang.Object)jwe).Handle);
                __args[1] = new JniArgumentValue(native_keys);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef gives the returned local reference to the wrapper so it is
                // released with it; the result may be null.
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_keys);
                // KeepAlive holds the managed arguments until the call is done, so their Java
                // references are not finalized while Java still uses them.
                GC.KeepAlive(jwe);
                GC.KeepAlive(keys);
            }
        }

        private static Delegate cb_selectList_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_;
        /// <summary>
        /// Same lazy, cached delegate pattern as the select handler, here for the selectList
        /// callback.
        /// </summary>
        private static Delegate GetSelectList_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_Handler()
        {
            if (cb_selectList_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_ == null)
                cb_selectList_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_SelectList_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_);
            return cb_selectList_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_;
        }

        static IntPtr n_SelectList_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_jwe, IntPtr native_keys)
        {
            global::Org.Jose4j.Jwk.DecryptionJwkSelector __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.DecryptionJwkSelector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Jose4j.Jwe.JsonWebEncryption? jwe = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption>(native_jwe, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.ICollection<global::Org.Jose4j.Jwk.JsonWebKey>? keys = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle(native_keys, JniHandleOwnership.DoNotTransfer);
            // The managed list result is converted into a Java list local reference that is
            // returned to the Java caller.
            IntPtr __ret = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle(__this.SelectList(jwe, keys));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='DecryptionJwkSelector']/method[@name='selectList' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwe.JsonWebEncryption'] and parameter[2][@type='java.util.Collection&lt;org.jose4j.jwk.JsonWebKey&gt;']]"
        [Register("selectList", "(Lorg/jose4j/jwe/JsonWebEncryption;Ljava/util/Collection;)Ljava/util/List;", "GetSelectList_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_Collection_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jose4j.Jwk.JsonWebKey>? SelectList(global::Org.Jose4j.Jwe.JsonWebEncryption? jwe, global::System.Collections.Generic.ICollection<global::Org.Jose4j.Jwk.JsonWebKey>? keys)
        {
            IntPtr native_keys = global::Android.Runtime.JavaCollection<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle(keys);
            const string __id = "selectList.(Lorg/jose4j/jwe/JsonWebEncryption;Ljava/util/Collection;)Ljava/util/List;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(jwe == null ? IntPtr.Zero : ((global::Java.Lang.Object)jwe).Handle);
                __args[1] = new JniArgumentValue(native_keys);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned Java list as a managed IList that takes ownership of the
                // returned local reference.
                return global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_keys);
                GC.KeepAlive(jwe);
                GC.KeepAlive(keys);
            }
        }

    }
}
