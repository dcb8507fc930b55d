/*
 * Exposes a Java JWT claims object from the org.jose4j.jwt package to managed code through JNI, so
 * callers can read and write claims, parse JSON and render it back without handling raw
 * references. Outbound members convert managed arguments to JNI references, call the Java method
 * found by its name and signature through the shared _members cache, and then wrap or free the
 * returned reference. Inbound, the static cb_ fields, the handler getters and the n_ methods form
 * the path Java takes when a managed subclass overrides a virtual member. The handler builds and
 * caches a delegate, and the n_ method turns JNI arguments into managed ones, calls the override
 * and converts its result back. Local references made for outbound arguments are released in
 * finally blocks, and GC.KeepAlive holds managed wrappers until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jose4j.Jwt
{
    /// <summary>
    /// The Register attribute binds this type to the Java class org/jose4j/jwt/JwtClaims.
    /// DoNotGenerateAcw = true stops a Java callable wrapper from being built for this type,
    /// because the Java class already exists; managed subclasses still get their own wrapper.
    /// </summary>
    [Register("org/jose4j/jwt/JwtClaims", DoNotGenerateAcw = true)]
    public class JwtClaims : global::Java.Lang.Object
    {
        /// <summary>
        /// Per-class JNI lookup state shared by the outbound members. It resolves the Java class
        /// and caches method and constructor IDs keyed by strings of the form name.signature, such
        /// as getIssuer.()Ljava/lang/String;, so repeated calls skip the JNI lookup.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/jose4j/jwt/JwtClaims", typeof(JwtClaims));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the peer type that _members resolved.
        /// Because it is internal, other types in the assembly can use the class handle directly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the runtime this class's lookup cache, so base-class helpers in Java.Lang.Object
        /// use the same resolved class and method IDs. The attributes hide it from debugger views
        /// and IntelliSense.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Class handle the runtime uses as the dispatch threshold. When the instance is a managed
        /// subclass, InvokeVirtual calls are made non-virtually against this class, so an override
        /// that calls the base member reaches the Java implementation instead of re-entering
        /// itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. Comparing an instance's runtime type with this
        /// type decides whether a call can use ordinary Java virtual dispatch or must be pinned to
        /// this class's implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example the JwtClaims
        /// returned by Parse. transfer says whether the wrapper takes over the given reference or
        /// makes its own.
        /// </summary>
        protected JwtClaims(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through the no-argument constructor ()V. Passing IntPtr.Zero
        /// to the base leaves the handle empty, so the body can decide whether a Java object still
        /// has to be made.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe JwtClaims() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero handle here means the Java side already created the object and is
            // activating this managed peer for it. Creating a second Java instance would leave one
            // of them orphaned.
            if (Handle != IntPtr.Zero)
                return;
            // Allocates the Java object for GetType(), so a managed subclass gets an instance of
            // its own Java callable wrapper class instead of plain JwtClaims. The result is a
            // local reference.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // TransferLocalRef makes the wrapper keep a global reference and release the local
            // one, so the handle stays valid after this native frame ends.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the allocated object. It has to follow SetHandle,
            // because the constructor call needs this wrapper's handle.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for Java calls to getAudience on a managed subclass. It stays null until
        /// GetGetAudienceHandler first runs.
        /// </summary>
        static Delegate cb_getAudience;

        /// <summary>
        /// Connector named in the Register attribute on the Audience getter. The runtime calls it
        /// when registering a managed subclass that overrides Audience. The delegate wraps
        /// n_GetAudience so that managed exceptions are marshaled back to Java instead of unwinding
        /// through native frames.
        /// </summary>
        static Delegate GetGetAudienceHandler()
        {
            if (cb_getAudience == null)
                cb_getAudience = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAudience);
            return cb_getAudience;
        }

        /// <summary>
        /// Entry point Java calls for getAudience on a managed subclass. It finds the managed peer
        /// for the incoming this handle and returns the override's list as a new local reference
        /// for the JVM to own.
        /// </summary>
        static IntPtr n_GetAudience(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this is a local reference belonging to the
            // calling JVM frame, and the wrapper must not delete it.
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the override's IList<string> into a java.util.List local reference, which
            // the JVM takes over once this method returns.
            return JavaList<string>.ToLocalJniHandle(__this.Audience);
        }

        /// <summary>
        /// Cached delegate for setAudience(List) when a managed subclass overrides the Audience
        /// setter.
        /// </summary>
        static Delegate cb_setAudience_Ljava_util_List_;

        /// <summary>
        /// Builds the delegate around n_SetAudience_Ljava_util_List_ on first use and keeps it in
        /// the static field. Later registrations reuse it, and it stays reachable while native code
        /// holds its pointer.
        /// </summary>
        static Delegate GetSetAudience_Ljava_util_List_Handler()
        {
            if (cb_setAudience_Ljava_util_List_ == null)
                cb_setAudience_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAudience_Ljava_util_List_);
            return cb_setAudience_Ljava_util_List_;
        }

        /// <summary>
        /// Java-side setAudience(List) lands here for managed subclasses. The incoming Java list is
        /// wrapped and handed to the Audience setter override.
        /// </summary>
        static void n_SetAudience_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_audiences)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The wrapper borrows native_audiences with DoNotTransfer instead of deleting the
            // caller's reference.
            var audiences = JavaList<string>.FromJniHandle(native_audiences, JniHandleOwnership.DoNotTransfer);
            __this.Audience = audiences;
        }

        /// <summary>
        /// Reads and replaces the audience through the Java getAudience and setAudience(List)
        /// methods. Because the property is virtual, a managed subclass can override either
        /// accessor, and Java calls reach it through the connectors named in the Register
        /// attributes.
        /// </summary>
        public virtual unsafe IList<string> Audience
        {
            // The signature ()Ljava/util/List; means no arguments and a java.util.List result. The
            // third Register argument names the connector the runtime uses for overrides.
            [Register("getAudience", "()Ljava/util/List;", "GetGetAudienceHandler")]
            get
            {
                const string __id = "getAudience.()Ljava/util/List;";
                // InvokeVirtualObjectMethod looks up the method ID by __id in the _members cache
                // and returns a local reference to the result.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the local reference to the JavaList wrapper, which takes
                // over releasing it. The returned list reads the Java list through JNI instead of
                // copying it into managed memory.
                return JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Maps to the setAudience overload with signature (Ljava/util/List;)V. This is
            // distinct from SetAudience(string) and SetAudience(params string[]) further down,
            // which reach the String and String[] overloads.
            [Register("setAudience", "(Ljava/util/List;)V", "GetSetAudience_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setAudience.(Ljava/util/List;)V";
                // Converts the managed list into a java.util.List local reference before the call.
                // The try starts after this line, so the finally never deletes a reference that
                // was not made.
                IntPtr native_value = JavaList<string>.ToLocalJniHandle(value);
                try
                {
                    // The one-element argument array lives on the stack, which is why the accessor
                    // is unsafe. JNI reads it during the call and nothing holds it afterwards.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the local reference made above. Without this, repeated sets inside
                    // one long native frame would fill the JVM's local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps the managed list reachable until the Java call has returned, so its
                    // finalizer cannot release a Java peer that is still in use.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the no-argument getClaimNames. It is separate from
        /// cb_getClaimNames_Ljava_util_Set_, which serves the overload that takes omitted names.
        /// </summary>
        static Delegate cb_getClaimNames;

        static Delegate GetGetClaimNamesHandler()
        {
            if (cb_getClaimNames == null)
                cb_getClaimNames = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetClaimNames);
            return cb_getClaimNames;
        }

        /// <summary>
        /// Runs when Java calls getClaimNames() on a managed subclass. The ClaimNames override's
        /// collection is converted to a java.util.Collection local reference for the JVM.
        /// </summary>
        static IntPtr n_GetClaimNames(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaCollection<string>.ToLocalJniHandle(__this.ClaimNames);
        }

        /// <summary>
        /// Exposes the Java getClaimNames() result as a read-only ICollection&lt;string&gt;.
        /// GetClaimNames(omittedClaims) further down is the filtering overload, written as a method
        /// because it takes an argument.
        /// </summary>
        public virtual unsafe ICollection<string> ClaimNames
        {
            [Register("getClaimNames", "()Ljava/util/Collection;", "GetGetClaimNamesHandler")]
            get
            {
                const string __id = "getClaimNames.()Ljava/util/Collection;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned JavaCollection<string> takes over the local reference and reads the
                // Java collection through JNI when accessed.
                return JavaCollection<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getClaimsMap;

        static Delegate GetGetClaimsMapHandler()
        {
            if (cb_getClaimsMap == null)
                cb_getClaimsMap = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetClaimsMap);
            return cb_getClaimsMap;
        }

        /// <summary>
        /// Java getClaimsMap() on a managed subclass ends here. Values stay as Java.Lang.Object, so
        /// no conversion is forced on them as they cross the boundary.
        /// </summary>
        static IntPtr n_GetClaimsMap(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(__this.ClaimsMap);
        }

        /// <summary>
        /// Map of claim name to value, read from Java getClaimsMap(). Values come back as
        /// Java.Lang.Object wrappers, so a caller casts them or uses JavaCast to reach a concrete
        /// Java type.
        /// </summary>
        public virtual unsafe IDictionary<string, global::Java.Lang.Object> ClaimsMap
        {
            [Register("getClaimsMap", "()Ljava/util/Map;", "GetGetClaimsMapHandler")]
            get
            {
                const string __id = "getClaimsMap.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // JavaDictionary takes ownership of the map's local reference. Lookups and
                // enumeration go through JNI to the Java map.
                return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getExpirationTime;

        static Delegate GetGetExpirationTimeHandler()
        {
            if (cb_getExpirationTime == null)
                cb_getExpirationTime = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetExpirationTime);
            return cb_getExpirationTime;
        }

        /// <summary>
        /// Returns the override's NumericDate to Java as a new local reference. ToLocalJniHandle
        /// yields a null reference when the override returns null.
        /// </summary>
        static IntPtr n_GetExpirationTime(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ExpirationTime);
        }

        static Delegate cb_setExpirationTime_Lorg_jose4j_jwt_NumericDate_;

        static Delegate GetSetExpirationTime_Lorg_jose4j_jwt_NumericDate_Handler()
        {
            if (cb_setExpirationTime_Lorg_jose4j_jwt_NumericDate_ == null)
                cb_setExpirationTime_Lorg_jose4j_jwt_NumericDate_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetExpirationTime_Lorg_jose4j_jwt_NumericDate_);
            return cb_setExpirationTime_Lorg_jose4j_jwt_NumericDate_;
        }

        /// <summary>
        /// setExpirationTime(NumericDate) from Java reaches the managed override here. GetObject
        /// finds or creates the managed wrapper for the Java NumericDate without taking ownership
        /// of the caller's reference.
        /// </summary>
        static void n_SetExpirationTime_Lorg_jose4j_jwt_NumericDate_(IntPtr jnienv, IntPtr native__this, IntPtr native_expirationTime)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var expirationTime = global::Java.Lang.Object.GetObject<NumericDate>(native_expirationTime, JniHandleOwnership.DoNotTransfer);
            __this.ExpirationTime = expirationTime;
        }

        /// <summary>
        /// Gets and sets the claim through Java getExpirationTime and setExpirationTime, using
        /// NumericDate as the bound Java type in both directions.
        /// </summary>
        public virtual unsafe NumericDate ExpirationTime
        {
            [Register("getExpirationTime", "()Lorg/jose4j/jwt/NumericDate;", "GetGetExpirationTimeHandler")]
            get
            {
                const string __id = "getExpirationTime.()Lorg/jose4j/jwt/NumericDate;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetObject returns the managed wrapper already registered for that Java object,
                // or a new one if none exists. With TransferLocalRef the local reference is
                // consumed in either case.
                return global::Java.Lang.Object.GetObject<NumericDate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setExpirationTime", "(Lorg/jose4j/jwt/NumericDate;)V", "GetSetExpirationTime_Lorg_jose4j_jwt_NumericDate_Handler")]
            set
            {
                const string __id = "setExpirationTime.(Lorg/jose4j/jwt/NumericDate;)V";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null value is sent as IntPtr.Zero, which Java receives as null. Otherwise
                    // the wrapper's existing handle is passed, so no local reference is made and
                    // the finally only needs GC.KeepAlive.
                    __args[0] = new global::Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Without this, value could be finalized after its Handle was read but before
                    // Java used it.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate cb_hasAudience;

        static Delegate GetHasAudienceHandler()
        {
            if (cb_hasAudience == null)
                cb_hasAudience = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_HasAudience);
            return cb_hasAudience;
        }

        /// <summary>
        /// Java hasAudience() on a managed subclass returns the HasAudience override's value. A
        /// bool maps directly to a JNI boolean, so no reference handling is needed.
        /// </summary>
        static bool n_HasAudience(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasAudience;
        }

        /// <summary>
        /// Reads Java hasAudience(), signature ()Z. The Java boolean is returned directly, with no
        /// reference to wrap or free.
        /// </summary>
        public virtual unsafe bool HasAudience
        {
            [Register("hasAudience", "()Z", "GetHasAudienceHandler")]
            get
            {
                const string __id = "hasAudience.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate cb_getIssuedAt;

        static Delegate GetGetIssuedAtHandler()
        {
            if (cb_getIssuedAt == null)
                cb_getIssuedAt = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetIssuedAt);
            return cb_getIssuedAt;
        }

        /// <summary>
        /// Returns the IssuedAt override to Java. It has the same shape as n_GetExpirationTime but
        /// serves getIssuedAt.
        /// </summary>
        static IntPtr n_GetIssuedAt(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.IssuedAt);
        }

        static Delegate cb_setIssuedAt_Lorg_jose4j_jwt_NumericDate_;

        static Delegate GetSetIssuedAt_Lorg_jose4j_jwt_NumericDate_Handler()
        {
            if (cb_setIssuedAt_Lorg_jose4j_jwt_NumericDate_ == null)
                cb_setIssuedAt_Lorg_jose4j_jwt_NumericDate_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetIssuedAt_Lorg_jose4j_jwt_NumericDate_);
            return cb_setIssuedAt_Lorg_jose4j_jwt_NumericDate_;
        }

        /// <summary>
        /// Wraps the incoming NumericDate, borrowed from the JVM, and passes it to the IssuedAt
        /// setter override.
        /// </summary>
        static void n_SetIssuedAt_Lorg_jose4j_jwt_NumericDate_(IntPtr jnienv, IntPtr native__this, IntPtr native_issuedAt)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var issuedAt = global::Java.Lang.Object.GetObject<NumericDate>(native_issuedAt, JniHandleOwnership.DoNotTransfer);
            __this.IssuedAt = issuedAt;
        }

        /// <summary>
        /// Backed by Java getIssuedAt and setIssuedAt. SetIssuedAtToNow further down sets a value
        /// from Java without a managed NumericDate.
        /// </summary>
        public virtual unsafe NumericDate IssuedAt
        {
            [Register("getIssuedAt", "()Lorg/jose4j/jwt/NumericDate;", "GetGetIssuedAtHandler")]
            get
            {
                const string __id = "getIssuedAt.()Lorg/jose4j/jwt/NumericDate;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<NumericDate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setIssuedAt", "(Lorg/jose4j/jwt/NumericDate;)V", "GetSetIssuedAt_Lorg_jose4j_jwt_NumericDate_Handler")]
            set
            {
                const string __id = "setIssuedAt.(Lorg/jose4j/jwt/NumericDate;)V";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null IssuedAt is passed to Java as a null reference. What happens next is
                    // decided by setIssuedAt.
                    __args[0] = new global::Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate cb_getIssuer;

        static Delegate GetGetIssuerHandler()
        {
            if (cb_getIssuer == null)
                cb_getIssuer = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetIssuer);
            return cb_getIssuer;
        }

        /// <summary>
        /// JNIEnv.NewString copies the override's managed string into a new java.lang.String local
        /// reference, which the JVM frees when the native call ends.
        /// </summary>
        static IntPtr n_GetIssuer(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Issuer);
        }

        static Delegate cb_setIssuer_Ljava_lang_String_;

        static Delegate GetSetIssuer_Ljava_lang_String_Handler()
        {
            if (cb_setIssuer_Ljava_lang_String_ == null)
                cb_setIssuer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetIssuer_Ljava_lang_String_);
            return cb_setIssuer_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles setIssuer(String) from Java on a managed subclass. The Java string is copied
        /// into a managed string before the override sees it.
        /// </summary>
        static void n_SetIssuer_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_issuer)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves native_issuer to the JVM. GetString only reads its characters.
            var issuer = JNIEnv.GetString(native_issuer, JniHandleOwnership.DoNotTransfer);
            __this.Issuer = issuer;
        }

        /// <summary>
        /// The Issuer claim as a managed string. Each get copies the Java string's characters into
        /// a new managed string, and each set makes a fresh Java string.
        /// </summary>
        public virtual unsafe string Issuer
        {
            [Register("getIssuer", "()Ljava/lang/String;", "GetGetIssuerHandler")]
            get
            {
                const string __id = "getIssuer.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString copies the characters and, with TransferLocalRef, deletes the local
                // reference afterwards. A null Java result becomes a null managed string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setIssuer", "(Ljava/lang/String;)V", "GetSetIssuer_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setIssuer.(Ljava/lang/String;)V";
                // Makes a Java string for the value before the call. A string has no managed
                // wrapper to keep alive, so the finally only deletes this reference.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate cb_getJwtId;

        static Delegate GetGetJwtIdHandler()
        {
            if (cb_getJwtId == null)
                cb_getJwtId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetJwtId);
            return cb_getJwtId;
        }

        /// <summary>
        /// Returns the JwtId override's string to Java as a fresh java.lang.String.
        /// </summary>
        static IntPtr n_GetJwtId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.JwtId);
        }

        static Delegate cb_setJwtId_Ljava_lang_String_;

        static Delegate GetSetJwtId_Ljava_lang_String_Handler()
        {
            if (cb_setJwtId_Ljava_lang_String_ == null)
                cb_setJwtId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetJwtId_Ljava_lang_String_);
            return cb_setJwtId_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java jwtId string into managed text and passes it to the JwtId setter
        /// override.
        /// </summary>
        static void n_SetJwtId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_jwtId)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var jwtId = JNIEnv.GetString(native_jwtId, JniHandleOwnership.DoNotTransfer);
            __this.JwtId = jwtId;
        }

        /// <summary>
        /// Gets and sets through Java getJwtId and setJwtId. SetGeneratedJwtId further down calls
        /// Java without a managed value.
        /// </summary>
        public virtual unsafe string JwtId
        {
            [Register("getJwtId", "()Ljava/lang/String;", "GetGetJwtIdHandler")]
            get
            {
                const string __id = "getJwtId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setJwtId", "(Ljava/lang/String;)V", "GetSetJwtId_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setJwtId.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deletes the string made for the call even when setJwtId throws, because a
                    // Java exception surfaces from InvokeVirtualVoidMethod as a managed one and
                    // the finally still runs.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate cb_getNotBefore;

        static Delegate GetGetNotBeforeHandler()
        {
            if (cb_getNotBefore == null)
                cb_getNotBefore = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetNotBefore);
            return cb_getNotBefore;
        }

        /// <summary>
        /// Hands the NotBefore override's value back to Java as a local reference, or as a null
        /// reference if the override returned null.
        /// </summary>
        static IntPtr n_GetNotBefore(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.NotBefore);
        }

        static Delegate cb_setNotBefore_Lorg_jose4j_jwt_NumericDate_;

        static Delegate GetSetNotBefore_Lorg_jose4j_jwt_NumericDate_Handler()
        {
            if (cb_setNotBefore_Lorg_jose4j_jwt_NumericDate_ == null)
                cb_setNotBefore_Lorg_jose4j_jwt_NumericDate_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetNotBefore_Lorg_jose4j_jwt_NumericDate_);
            return cb_setNotBefore_Lorg_jose4j_jwt_NumericDate_;
        }

        /// <summary>
        /// Entry for Java setNotBefore on a managed subclass. It mirrors the IssuedAt and
        /// ExpirationTime setters.
        /// </summary>
        static void n_SetNotBefore_Lorg_jose4j_jwt_NumericDate_(IntPtr jnienv, IntPtr native__this, IntPtr native_notBefore)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var notBefore = global::Java.Lang.Object.GetObject<NumericDate>(native_notBefore, JniHandleOwnership.DoNotTransfer);
            __this.NotBefore = notBefore;
        }

        /// <summary>
        /// Backed by Java getNotBefore and setNotBefore. SetNotBeforeMinutesInThePast further down
        /// calls a different Java method with a float count of minutes instead.
        /// </summary>
        public virtual unsafe NumericDate NotBefore
        {
            [Register("getNotBefore", "()Lorg/jose4j/jwt/NumericDate;", "GetGetNotBeforeHandler")]
            get
            {
                const string __id = "getNotBefore.()Lorg/jose4j/jwt/NumericDate;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<NumericDate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setNotBefore", "(Lorg/jose4j/jwt/NumericDate;)V", "GetSetNotBefore_Lorg_jose4j_jwt_NumericDate_Handler")]
            set
            {
                const string __id = "setNotBefore.(Lorg/jose4j/jwt/NumericDate;)V";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate cb_getRawJson;

        static Delegate GetGetRawJsonHandler()
        {
            if (cb_getRawJson == null)
                cb_getRawJson = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRawJson);
            return cb_getRawJson;
        }

        /// <summary>
        /// Returns the RawJson override to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetRawJson(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.RawJson);
        }

        /// <summary>
        /// Read-only, because only getRawJson ()Ljava/lang/String; is registered. There is no
        /// setter path from Java either.
        /// </summary>
        public virtual unsafe string RawJson
        {
            [Register("getRawJson", "()Ljava/lang/String;", "GetGetRawJsonHandler")]
            get
            {
                const string __id = "getRawJson.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // A null Java result comes back as a null managed string, and the local reference
                // is released after copying.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getSubject;

        static Delegate GetGetSubjectHandler()
        {
            if (cb_getSubject == null)
                cb_getSubject = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSubject);
            return cb_getSubject;
        }

        /// <summary>
        /// The Subject override's string goes back to Java through NewString.
        /// </summary>
        static IntPtr n_GetSubject(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Subject);
        }

        static Delegate cb_setSubject_Ljava_lang_String_;

        static Delegate GetSetSubject_Ljava_lang_String_Handler()
        {
            if (cb_setSubject_Ljava_lang_String_ == null)
                cb_setSubject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSubject_Ljava_lang_String_);
            return cb_setSubject_Ljava_lang_String_;
        }

        /// <summary>
        /// Java setSubject(String) on a managed subclass routes here. The Java string is copied
        /// before the override runs.
        /// </summary>
        static void n_SetSubject_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_subject)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var subject = JNIEnv.GetString(native_subject, JniHandleOwnership.DoNotTransfer);
            __this.Subject = subject;
        }

        /// <summary>
        /// The Subject claim, through Java getSubject and setSubject(String). As with Issuer and
        /// JwtId, the text is copied across JNI on reads and on writes.
        /// </summary>
        public virtual unsafe string Subject
        {
            [Register("getSubject", "()Ljava/lang/String;", "GetGetSubjectHandler")]
            get
            {
                const string __id = "getSubject.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSubject", "(Ljava/lang/String;)V", "GetSetSubject_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setSubject.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate cb_flattenClaims;

        static Delegate GetFlattenClaimsHandler()
        {
            if (cb_flattenClaims == null)
                cb_flattenClaims = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_FlattenClaims);
            return cb_flattenClaims;
        }

        /// <summary>
        /// Java flattenClaims() on a managed subclass calls the override. The result, a map from
        /// name to a list of values, is converted into a java.util.Map local reference.
        /// </summary>
        static IntPtr n_FlattenClaims(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, IList<global::Java.Lang.Object>>.ToLocalJniHandle(__this.FlattenClaims());
        }

        /// <summary>
        /// Signature ()Ljava/util/Map;. The managed result types the map as IDictionary&lt;string,
        /// IList&lt;Java.Lang.Object&gt;&gt;, so reading one value takes a lookup and then a list
        /// index, for example result[name][0] for the first value under a name.
        /// </summary>
        [Register("flattenClaims", "()Ljava/util/Map;", "GetFlattenClaimsHandler")]
        public virtual unsafe IDictionary<string, IList<global::Java.Lang.Object>> FlattenClaims()
        {
            const string __id = "flattenClaims.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // JavaDictionary takes over the returned local reference.
            return JavaDictionary<string, IList<global::Java.Lang.Object>>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_flattenClaims_Ljava_util_Set_;

        static Delegate GetFlattenClaims_Ljava_util_Set_Handler()
        {
            if (cb_flattenClaims_Ljava_util_Set_ == null)
                cb_flattenClaims_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_FlattenClaims_Ljava_util_Set_);
            return cb_flattenClaims_Ljava_util_Set_;
        }

        /// <summary>
        /// Converts the Java Set of omitted names into a managed collection view and returns the
        /// override's flattened map as a new local reference.
        /// </summary>
        static IntPtr n_FlattenClaims_Ljava_util_Set_(IntPtr jnienv, IntPtr native__this, IntPtr native_omittedClaims)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var omittedClaims = JavaSet<string>.FromJniHandle(native_omittedClaims, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, IList<global::Java.Lang.Object>>.ToLocalJniHandle(__this.FlattenClaims(omittedClaims));
        }

        /// <summary>
        /// Java flattenClaims(Set) overload, signature (Ljava/util/Set;)Ljava/util/Map;. The
        /// parameter is typed ICollection&lt;string&gt; but is marshaled as a java.util.Set, so
        /// repeated names count once: passing ["iat", "iat", "exp"] reaches Java as a two-element
        /// set.
        /// </summary>
        [Register("flattenClaims", "(Ljava/util/Set;)Ljava/util/Map;", "GetFlattenClaims_Ljava_util_Set_Handler")]
        public virtual unsafe IDictionary<string, IList<global::Java.Lang.Object>> FlattenClaims(ICollection<string> omittedClaims)
        {
            const string __id = "flattenClaims.(Ljava/util/Set;)Ljava/util/Map;";
            // JavaSet<string>.ToLocalJniHandle produces a Java set as a local reference. The try
            // begins after it, so the finally pairs with a reference that exists.
            IntPtr native_omittedClaims = JavaSet<string>.ToLocalJniHandle(omittedClaims);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_omittedClaims);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return JavaDictionary<string, IList<global::Java.Lang.Object>>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The release sits in the finally, so a Java exception from flattenClaims still
                // frees the set reference. GC.KeepAlive covers the case where omittedClaims is
                // itself a JavaSet whose handle was passed on.
                JNIEnv.DeleteLocalRef(native_omittedClaims);
                GC.KeepAlive(omittedClaims);
            }
        }

        static Delegate cb_getClaimNames_Ljava_util_Set_;

        static Delegate GetGetClaimNames_Ljava_util_Set_Handler()
        {
            if (cb_getClaimNames_Ljava_util_Set_ == null)
                cb_getClaimNames_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetClaimNames_Ljava_util_Set_);
            return cb_getClaimNames_Ljava_util_Set_;
        }

        /// <summary>
        /// Handles Java getClaimNames(Set) on a managed subclass. The omitted-name set is wrapped
        /// without taking ownership, and the override's result is returned as a
        /// java.util.Collection.
        /// </summary>
        static IntPtr n_GetClaimNames_Ljava_util_Set_(IntPtr jnienv, IntPtr native__this, IntPtr native_omittedClaims)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var omittedClaims = JavaSet<string>.FromJniHandle(native_omittedClaims, JniHandleOwnership.DoNotTransfer);
            return JavaCollection<string>.ToLocalJniHandle(__this.GetClaimNames(omittedClaims));
        }

        /// <summary>
        /// Overload of the ClaimNames property that passes a set of names to Java
        /// getClaimNames(Set). As with FlattenClaims(ICollection), duplicate entries in
        /// omittedClaims collapse when turned into a Java set.
        /// </summary>
        [Register("getClaimNames", "(Ljava/util/Set;)Ljava/util/Collection;", "GetGetClaimNames_Ljava_util_Set_Handler")]
        public virtual unsafe ICollection<string> GetClaimNames(ICollection<string> omittedClaims)
        {
            const string __id = "getClaimNames.(Ljava/util/Set;)Ljava/util/Collection;";
            IntPtr native_omittedClaims = JavaSet<string>.ToLocalJniHandle(omittedClaims);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_omittedClaims);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return JavaCollection<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_omittedClaims);
                GC.KeepAlive(omittedClaims);
            }
        }

        static Delegate cb_getClaimValue_Ljava_lang_String_;

        static Delegate GetGetClaimValue_Ljava_lang_String_Handler()
        {
            if (cb_getClaimValue_Ljava_lang_String_ == null)
                cb_getClaimValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetClaimValue_Ljava_lang_String_);
            return cb_getClaimValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java getClaimValue(String) on a managed subclass. The name is copied to a
        /// managed string, and the override's Java.Lang.Object result is handed back as a local
        /// reference, or as a null reference for null.
        /// </summary>
        static IntPtr n_GetClaimValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetClaimValue(claimName));
        }

        /// <summary>
        /// Returns a claim value by name as an untyped Java.Lang.Object. GetStringClaimValue,
        /// GetNumericDateClaimValue and GetStringListClaimValue call different Java methods whose
        /// results are marshaled as those types.
        /// </summary>
        [Register("getClaimValue", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetClaimValue_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object GetClaimValue(string claimName)
        {
            const string __id = "getClaimValue.(Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // GetObject wraps the result as a Java.Lang.Object peer and consumes the local
                // reference. A null result gives null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The name string is freed here even when Java throws, because the exception
                // surfaces from InvokeVirtualObjectMethod and the finally still runs.
                JNIEnv.DeleteLocalRef(native_claimName);
            }
        }

        static Delegate cb_getClaimValue_Ljava_lang_String_Ljava_lang_Class_;

        static Delegate GetGetClaimValue_Ljava_lang_String_Ljava_lang_Class_Handler()
        {
            if (cb_getClaimValue_Ljava_lang_String_Ljava_lang_Class_ == null)
                cb_getClaimValue_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_GetClaimValue_Ljava_lang_String_Ljava_lang_Class_);
            return cb_getClaimValue_Ljava_lang_String_Ljava_lang_Class_;
        }

        /// <summary>
        /// Entry for the generic Java getClaimValue(String, Class) on a managed subclass. The Class
        /// argument is wrapped as Java.Lang.Class, and the override's result is returned as an
        /// Object reference.
        /// </summary>
        static IntPtr n_GetClaimValue_Ljava_lang_String_Ljava_lang_Class_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName, IntPtr native_type)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            var type = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_type, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetClaimValue(claimName, type));
        }

        /// <summary>
        /// Two-argument form, signature (Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;.
        /// The Java method is generic in T, which erases to Object in the signature, so the managed
        /// return stays Java.Lang.Object and the caller casts it. JavaTypeParameters records the T.
        /// </summary>
        [Register("getClaimValue", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "GetGetClaimValue_Ljava_lang_String_Ljava_lang_Class_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        public virtual unsafe global::Java.Lang.Object GetClaimValue(string claimName, global::Java.Lang.Class type)
        {
            const string __id = "getClaimValue.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                // The Class goes in as its existing handle without a new local reference. A null
                // type becomes a null reference.
                __args[1] = new global::Java.Interop.JniArgumentValue(type == null ? IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
                // Only the claim name needed a local reference. type gets GC.KeepAlive instead,
                // because its handle was borrowed.
                GC.KeepAlive(type);
            }
        }

        static Delegate cb_getClaimValueAsString_Ljava_lang_String_;

        static Delegate GetGetClaimValueAsString_Ljava_lang_String_Handler()
        {
            if (cb_getClaimValueAsString_Ljava_lang_String_ == null)
                cb_getClaimValueAsString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetClaimValueAsString_Ljava_lang_String_);
            return cb_getClaimValueAsString_Ljava_lang_String_;
        }

        /// <summary>
        /// Java getClaimValueAsString on a managed subclass takes a name in and returns the
        /// override's string as a new java.lang.String.
        /// </summary>
        static IntPtr n_GetClaimValueAsString_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.GetClaimValueAsString(claimName));
        }

        [Register("getClaimValueAsString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetClaimValueAsString_Ljava_lang_String_Handler")]
        public virtual unsafe string GetClaimValueAsString(string claimName)
        {
            const string __id = "getClaimValueAsString.(Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
            }
        }

        static Delegate cb_getClaimsMap_Ljava_util_Set_;

        static Delegate GetGetClaimsMap_Ljava_util_Set_Handler()
        {
            if (cb_getClaimsMap_Ljava_util_Set_ == null)
                cb_getClaimsMap_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetClaimsMap_Ljava_util_Set_);
            return cb_getClaimsMap_Ljava_util_Set_;
        }

        /// <summary>
        /// Handles Java getClaimsMap(Set) for a managed subclass and returns the override's
        /// dictionary as a java.util.Map local reference.
        /// </summary>
        static IntPtr n_GetClaimsMap_Ljava_util_Set_(IntPtr jnienv, IntPtr native__this, IntPtr native_omittedClaims)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var omittedClaims = JavaSet<string>.FromJniHandle(native_omittedClaims, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(__this.GetClaimsMap(omittedClaims));
        }

        /// <summary>
        /// Filtering overload of ClaimsMap. The omitted names go to Java as a set through JavaSet,
        /// and the resulting map is wrapped with the same key and value types as the property.
        /// </summary>
        [Register("getClaimsMap", "(Ljava/util/Set;)Ljava/util/Map;", "GetGetClaimsMap_Ljava_util_Set_Handler")]
        public virtual unsafe IDictionary<string, global::Java.Lang.Object> GetClaimsMap(ICollection<string> omittedClaims)
        {
            const string __id = "getClaimsMap.(Ljava/util/Set;)Ljava/util/Map;";
            IntPtr native_omittedClaims = JavaSet<string>.ToLocalJniHandle(omittedClaims);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_omittedClaims);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_omittedClaims);
                GC.KeepAlive(omittedClaims);
            }
        }

        static Delegate cb_getNumericDateClaimValue_Ljava_lang_String_;

        static Delegate GetGetNumericDateClaimValue_Ljava_lang_String_Handler()
        {
            if (cb_getNumericDateClaimValue_Ljava_lang_String_ == null)
                cb_getNumericDateClaimValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetNumericDateClaimValue_Ljava_lang_String_);
            return cb_getNumericDateClaimValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Java getNumericDateClaimValue(String) on a managed subclass returns the override's
        /// NumericDate as a local reference.
        /// </summary>
        static IntPtr n_GetNumericDateClaimValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetNumericDateClaimValue(claimName));
        }

        [Register("getNumericDateClaimValue", "(Ljava/lang/String;)Lorg/jose4j/jwt/NumericDate;", "GetGetNumericDateClaimValue_Ljava_lang_String_Handler")]
        public virtual unsafe NumericDate GetNumericDateClaimValue(string claimName)
        {
            const string __id = "getNumericDateClaimValue.(Ljava/lang/String;)Lorg/jose4j/jwt/NumericDate;";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // With TransferLocalRef the local result reference is released once it is wrapped.
                // A null result gives a null NumericDate.
                return global::Java.Lang.Object.GetObject<NumericDate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
            }
        }

        static Delegate cb_getStringClaimValue_Ljava_lang_String_;

        static Delegate GetGetStringClaimValue_Ljava_lang_String_Handler()
        {
            if (cb_getStringClaimValue_Ljava_lang_String_ == null)
                cb_getStringClaimValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetStringClaimValue_Ljava_lang_String_);
            return cb_getStringClaimValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Matching entry for Java getStringClaimValue. The name and the result both cross as
        /// copied strings.
        /// </summary>
        static IntPtr n_GetStringClaimValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.GetStringClaimValue(claimName));
        }

        /// <summary>
        /// Reads a named claim through Java getStringClaimValue(String) and copies the result into
        /// a managed string. The name needs its own local reference, which the finally deletes.
        /// </summary>
        [Register("getStringClaimValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetStringClaimValue_Ljava_lang_String_Handler")]
        public virtual unsafe string GetStringClaimValue(string claimName)
        {
            const string __id = "getStringClaimValue.(Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
            }
        }

        static Delegate cb_getStringListClaimValue_Ljava_lang_String_;

        static Delegate GetGetStringListClaimValue_Ljava_lang_String_Handler()
        {
            if (cb_getStringListClaimValue_Ljava_lang_String_ == null)
                cb_getStringListClaimValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetStringListClaimValue_Ljava_lang_String_);
            return cb_getStringListClaimValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Java getStringListClaimValue on a managed subclass. The override's IList&lt;string&gt;
        /// becomes a java.util.List local reference.
        /// </summary>
        static IntPtr n_GetStringListClaimValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            return JavaList<string>.ToLocalJniHandle(__this.GetStringListClaimValue(claimName));
        }

        /// <summary>
        /// Named-claim counterpart of Audience. Java getStringListClaimValue(String) returns a
        /// java.util.List, which is wrapped as an IList&lt;string&gt; that reads through JNI.
        /// </summary>
        [Register("getStringListClaimValue", "(Ljava/lang/String;)Ljava/util/List;", "GetGetStringListClaimValue_Ljava_lang_String_Handler")]
        public virtual unsafe IList<string> GetStringListClaimValue(string claimName)
        {
            const string __id = "getStringListClaimValue.(Ljava/lang/String;)Ljava/util/List;";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
            }
        }

        static Delegate cb_hasClaim_Ljava_lang_String_;

        static Delegate GetHasClaim_Ljava_lang_String_Handler()
        {
            if (cb_hasClaim_Ljava_lang_String_ == null)
                cb_hasClaim_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_HasClaim_Ljava_lang_String_);
            return cb_hasClaim_Ljava_lang_String_;
        }

        /// <summary>
        /// Java hasClaim(String) on a managed subclass returns the override's bool directly.
        /// </summary>
        static bool n_HasClaim_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            return __this.HasClaim(claimName);
        }

        /// <summary>
        /// Boolean test by claim name through Java hasClaim(String), signature
        /// (Ljava/lang/String;)Z. Only the name needs a local reference.
        /// </summary>
        [Register("hasClaim", "(Ljava/lang/String;)Z", "GetHasClaim_Ljava_lang_String_Handler")]
        public virtual unsafe bool HasClaim(string claimName)
        {
            const string __id = "hasClaim.(Ljava/lang/String;)Z";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                // The value is returned from inside the try, but the finally still runs after it
                // is read. The name reference is deleted before the caller sees the result.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
            }
        }

        static Delegate cb_isClaimValueOfType_Ljava_lang_String_Ljava_lang_Class_;

        static Delegate GetIsClaimValueOfType_Ljava_lang_String_Ljava_lang_Class_Handler()
        {
            if (cb_isClaimValueOfType_Ljava_lang_String_Ljava_lang_Class_ == null)
                cb_isClaimValueOfType_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_IsClaimValueOfType_Ljava_lang_String_Ljava_lang_Class_);
            return cb_isClaimValueOfType_Ljava_lang_String_Ljava_lang_Class_;
        }

        /// <summary>
        /// Java isClaimValueOfType(String, Class) for a managed subclass. Both arguments are
        /// wrapped without taking ownership, and the override's bool is returned.
        /// </summary>
        static bool n_IsClaimValueOfType_Ljava_lang_String_Ljava_lang_Class_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName, IntPtr native_type)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            var type = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_type, JniHandleOwnership.DoNotTransfer);
            return __this.IsClaimValueOfType(claimName, type);
        }

        [Register("isClaimValueOfType", "(Ljava/lang/String;Ljava/lang/Class;)Z", "GetIsClaimValueOfType_Ljava_lang_String_Ljava_lang_Class_Handler")]
        public virtual unsafe bool IsClaimValueOfType(string claimName, global::Java.Lang.Class type)
        {
            const string __id = "isClaimValueOfType.(Ljava/lang/String;Ljava/lang/Class;)Z";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                __args[1] = new global::Java.Interop.JniArgumentValue(type == null ? IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
                GC.KeepAlive(type);
            }
        }

        static Delegate cb_isClaimValueString_Ljava_lang_String_;

        static Delegate GetIsClaimValueString_Ljava_lang_String_Handler()
        {
            if (cb_isClaimValueString_Ljava_lang_String_ == null)
                cb_isClaimValueString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsClaimValueString_Ljava_lang_String_);
            return cb_isClaimValueString_Ljava_lang_String_;
        }

        /// <summary>
        /// Routes Java isClaimValueString(String) to a managed override after copying the name.
        /// </summary>
        static bool n_IsClaimValueString_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            return __this.IsClaimValueString(claimName);
        }

        [Register("isClaimValueString", "(Ljava/lang/String;)Z", "GetIsClaimValueString_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsClaimValueString(string claimName)
        {
            const string __id = "isClaimValueString.(Ljava/lang/String;)Z";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
            }
        }

        static Delegate cb_isClaimValueStringList_Ljava_lang_String_;

        static Delegate GetIsClaimValueStringList_Ljava_lang_String_Handler()
        {
            if (cb_isClaimValueStringList_Ljava_lang_String_ == null)
                cb_isClaimValueStringList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsClaimValueStringList_Ljava_lang_String_);
            return cb_isClaimValueStringList_Ljava_lang_String_;
        }

        /// <summary>
        /// Routes Java isClaimValueStringList(String) to a managed override.
        /// </summary>
        static bool n_IsClaimValueStringList_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            return __this.IsClaimValueStringList(claimName);
        }

        [Register("isClaimValueStringList", "(Ljava/lang/String;)Z", "GetIsClaimValueStringList_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsClaimValueStringList(string claimName)
        {
            const string __id = "isClaimValueStringList.(Ljava/lang/String;)Z";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
            }
        }

        /// <summary>
        /// Static factory bound to Java parse(String), signature
        /// (Ljava/lang/String;)Lorg/jose4j/jwt/JwtClaims;. The empty connector string means there
        /// is no override path, since static methods are not dispatched through a subclass.
        /// </summary>
        [Register("parse", "(Ljava/lang/String;)Lorg/jose4j/jwt/JwtClaims;", "")]
        public static unsafe JwtClaims Parse(string jsonClaims)
        {
            const string __id = "parse.(Ljava/lang/String;)Lorg/jose4j/jwt/JwtClaims;";
            IntPtr native_jsonClaims = JNIEnv.NewString(jsonClaims);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_jsonClaims);
                // StaticMethods calls on the class itself, so neither ThresholdClass nor the
                // instance type takes part. If Java throws while parsing, the finally still
                // deletes the JSON string.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetObject wraps the new Java JwtClaims in a managed JwtClaims through the
                // protected handle constructor and consumes the local reference.
                return global::Java.Lang.Object.GetObject<JwtClaims>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_jsonClaims);
            }
        }

        /// <summary>
        /// Second parse overload, which also takes a JwtContext from org.jose4j.jwt.consumer. The
        /// context is passed by its existing handle, or as null, and kept alive for the call.
        /// </summary>
        [Register("parse", "(Ljava/lang/String;Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/JwtClaims;", "")]
        public static unsafe JwtClaims Parse(string jsonClaims, global::Org.Jose4j.Jwt.Consumer.JwtContext jwtContext)
        {
            const string __id = "parse.(Ljava/lang/String;Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/JwtClaims;";
            IntPtr native_jsonClaims = JNIEnv.NewString(jsonClaims);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_jsonClaims);
                __args[1] = new global::Java.Interop.JniArgumentValue(jwtContext == null ? IntPtr.Zero : jwtContext.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<JwtClaims>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_jsonClaims);
                GC.KeepAlive(jwtContext);
            }
        }

        static Delegate cb_setAudience_Ljava_lang_String_;

        static Delegate GetSetAudience_Ljava_lang_String_Handler()
        {
            if (cb_setAudience_Ljava_lang_String_ == null)
                cb_setAudience_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAudience_Ljava_lang_String_);
            return cb_setAudience_Ljava_lang_String_;
        }

        /// <summary>
        /// Java setAudience(String) on a managed subclass. The single audience is copied to managed
        /// text and handed to SetAudience(string).
        /// </summary>
        static void n_SetAudience_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_audience)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var audience = JNIEnv.GetString(native_audience, JniHandleOwnership.DoNotTransfer);
            __this.SetAudience(audience);
        }

        /// <summary>
        /// Binds the (Ljava/lang/String;)V overload. In C#, SetAudience("a") resolves here, because
        /// a non-params match beats the expanded params form. SetAudience("a", "b") goes to the
        /// String[] overload further down.
        /// </summary>
        [Register("setAudience", "(Ljava/lang/String;)V", "GetSetAudience_Ljava_lang_String_Handler")]
        public virtual unsafe void SetAudience(string audience)
        {
            const string __id = "setAudience.(Ljava/lang/String;)V";
            IntPtr native_audience = JNIEnv.NewString(audience);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_audience);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_audience);
            }
        }

        static Delegate cb_setAudience_arrayLjava_lang_String_;

        static Delegate GetSetAudience_arrayLjava_lang_String_Handler()
        {
            if (cb_setAudience_arrayLjava_lang_String_ == null)
                cb_setAudience_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAudience_arrayLjava_lang_String_);
            return cb_setAudience_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Java setAudience(String[]) on a managed subclass. The Java array is copied into a
        /// managed string[], the override runs, and the array is copied back so that element
        /// changes made by the override reach the Java caller's array.
        /// </summary>
        static void n_SetAudience_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_audience)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var audience = (string[])JNIEnv.GetArray(native_audience, JniHandleOwnership.DoNotTransfer, typeof(string));
            __this.SetAudience(audience);
            // The null check skips the copy-back when there is no managed array.
            if (audience != null)
                JNIEnv.CopyArray(audience, native_audience);
        }

        [Register("setAudience", "([Ljava/lang/String;)V", "GetSetAudience_arrayLjava_lang_String_Handler")]
        public virtual unsafe void SetAudience(params string[] audience)
        {
            const string __id = "setAudience.([Ljava/lang/String;)V";
            var native_audience = global::Android.Runtime.JNIEnv.NewArray(audience);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_audience);
                // Written with the fully qualified class name, but it uses the same _members cache
                // as the other members.
                global::Org.Jose4j.Jwt.JwtClaims._members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // For a non-null array, the Java array is first copied back into audience, so
                // writes Java made into it appear in the managed array, and then its local
                // reference is deleted. With a null audience both steps are skipped.
                if (audience != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_audience, audience);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_audience);
                }
                global::System.GC.KeepAlive(audience);
            }
        }

        static Delegate cb_setClaim_Ljava_lang_String_Ljava_lang_Object_;

        static Delegate GetSetClaim_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
            if (cb_setClaim_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_setClaim_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetClaim_Ljava_lang_String_Ljava_lang_Object_);
            return cb_setClaim_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java setClaim(String, Object) on a managed subclass. The name is copied, the value is
        /// wrapped without ownership, and both are passed to the override.
        /// </summary>
        static void n_SetClaim_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_value, JniHandleOwnership.DoNotTransfer);
            __this.SetClaim(claimName, value);
        }

        /// <summary>
        /// Sets a claim to a Java object through setClaim(String, Object). Plain managed values
        /// must first become Java objects, for example new Java.Lang.Integer(5) or a
        /// Java.Lang.String, because only Java.Lang.Object is accepted.
        /// </summary>
        [Register("setClaim", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetClaim_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe void SetClaim(string claimName, global::Java.Lang.Object value)
        {
            const string __id = "setClaim.(Ljava/lang/String;Ljava/lang/Object;)V";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                // The value's existing handle is passed directly, or a null reference for null.
                // Only the name gets a new local reference.
                __args[1] = new global::Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
                GC.KeepAlive(value);
            }
        }

        static Delegate cb_setExpirationTimeMinutesInTheFuture_F;

        static Delegate GetSetExpirationTimeMinutesInTheFuture_FHandler()
        {
            if (cb_setExpirationTimeMinutesInTheFuture_F == null)
                cb_setExpirationTimeMinutesInTheFuture_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetExpirationTimeMinutesInTheFuture_F);
            return cb_setExpirationTimeMinutesInTheFuture_F;
        }

        /// <summary>
        /// The primitive float arrives as a plain value, so there is nothing to wrap or free before
        /// calling the override.
        /// </summary>
        static void n_SetExpirationTimeMinutesInTheFuture_F(IntPtr jnienv, IntPtr native__this, float minutes)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetExpirationTimeMinutesInTheFuture(minutes);
        }

        [Register("setExpirationTimeMinutesInTheFuture", "(F)V", "GetSetExpirationTimeMinutesInTheFuture_FHandler")]
        public virtual unsafe void SetExpirationTimeMinutesInTheFuture(float minutes)
        {
            const string __id = "setExpirationTimeMinutesInTheFuture.(F)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(minutes);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_setGeneratedJwtId;

        static Delegate GetSetGeneratedJwtIdHandler()
        {
            if (cb_setGeneratedJwtId == null)
                cb_setGeneratedJwtId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetGeneratedJwtId);
            return cb_setGeneratedJwtId;
        }

        /// <summary>
        /// Java setGeneratedJwtId() on a managed subclass calls the parameterless override, with no
        /// arguments to convert.
        /// </summary>
        static void n_SetGeneratedJwtId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetGeneratedJwtId();
        }

        [Register("setGeneratedJwtId", "()V", "GetSetGeneratedJwtIdHandler")]
        public virtual unsafe void SetGeneratedJwtId()
        {
            const string __id = "setGeneratedJwtId.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_setGeneratedJwtId_I;

        static Delegate GetSetGeneratedJwtId_IHandler()
        {
            if (cb_setGeneratedJwtId_I == null)
                cb_setGeneratedJwtId_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetGeneratedJwtId_I);
            return cb_setGeneratedJwtId_I;
        }

        /// <summary>
        /// numberOfBytes comes in as a JNI int and is forwarded unchanged to the override.
        /// </summary>
        static void n_SetGeneratedJwtId_I(IntPtr jnienv, IntPtr native__this, int numberOfBytes)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetGeneratedJwtId(numberOfBytes);
        }

        [Register("setGeneratedJwtId", "(I)V", "GetSetGeneratedJwtId_IHandler")]
        public virtual unsafe void SetGeneratedJwtId(int numberOfBytes)
        {
            const string __id = "setGeneratedJwtId.(I)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(numberOfBytes);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_setIssuedAtToNow;

        static Delegate GetSetIssuedAtToNowHandler()
        {
            if (cb_setIssuedAtToNow == null)
                cb_setIssuedAtToNow = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetIssuedAtToNow);
            return cb_setIssuedAtToNow;
        }

        /// <summary>
        /// Entry for Java setIssuedAtToNow() on a managed subclass.
        /// </summary>
        static void n_SetIssuedAtToNow(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetIssuedAtToNow();
        }

        [Register("setIssuedAtToNow", "()V", "GetSetIssuedAtToNowHandler")]
        public virtual unsafe void SetIssuedAtToNow()
        {
            const string __id = "setIssuedAtToNow.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_setNotBeforeMinutesInThePast_F;

        static Delegate GetSetNotBeforeMinutesInThePast_FHandler()
        {
            if (cb_setNotBeforeMinutesInThePast_F == null)
                cb_setNotBeforeMinutesInThePast_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetNotBeforeMinutesInThePast_F);
            return cb_setNotBeforeMinutesInThePast_F;
        }

        /// <summary>
        /// Float minutes from Java are passed straight to the override.
        /// </summary>
        static void n_SetNotBeforeMinutesInThePast_F(IntPtr jnienv, IntPtr native__this, float minutes)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetNotBeforeMinutesInThePast(minutes);
        }

        [Register("setNotBeforeMinutesInThePast", "(F)V", "GetSetNotBeforeMinutesInThePast_FHandler")]
        public virtual unsafe void SetNotBeforeMinutesInThePast(float minutes)
        {
            const string __id = "setNotBeforeMinutesInThePast.(F)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(minutes);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_setNumericDateClaim_Ljava_lang_String_Lorg_jose4j_jwt_NumericDate_;

        static Delegate GetSetNumericDateClaim_Ljava_lang_String_Lorg_jose4j_jwt_NumericDate_Handler()
        {
            if (cb_setNumericDateClaim_Ljava_lang_String_Lorg_jose4j_jwt_NumericDate_ == null)
                cb_setNumericDateClaim_Ljava_lang_String_Lorg_jose4j_jwt_NumericDate_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetNumericDateClaim_Ljava_lang_String_Lorg_jose4j_jwt_NumericDate_);
            return cb_setNumericDateClaim_Ljava_lang_String_Lorg_jose4j_jwt_NumericDate_;
        }

        /// <summary>
        /// Java setNumericDateClaim(String, NumericDate) on a managed subclass. The name is copied
        /// and the date is wrapped without ownership.
        /// </summary>
        static void n_SetNumericDateClaim_Ljava_lang_String_Lorg_jose4j_jwt_NumericDate_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            var value = global::Java.Lang.Object.GetObject<NumericDate>(native_value, JniHandleOwnership.DoNotTransfer);
            __this.SetNumericDateClaim(claimName, value);
        }

        [Register("setNumericDateClaim", "(Ljava/lang/String;Lorg/jose4j/jwt/NumericDate;)V", "GetSetNumericDateClaim_Ljava_lang_String_Lorg_jose4j_jwt_NumericDate_Handler")]
        public virtual unsafe void SetNumericDateClaim(string claimName, NumericDate value)
        {
            const string __id = "setNumericDateClaim.(Ljava/lang/String;Lorg/jose4j/jwt/NumericDate;)V";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                __args[1] = new global::Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
                GC.KeepAlive(value);
            }
        }

        static Delegate cb_setStringClaim_Ljava_lang_String_Ljava_lang_String_;

        static Delegate GetSetStringClaim_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setStringClaim_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setStringClaim_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetStringClaim_Ljava_lang_String_Ljava_lang_String_);
            return cb_setStringClaim_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both Java strings are copied into managed strings before the SetStringClaim override
        /// runs.
        /// </summary>
        static void n_SetStringClaim_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            __this.SetStringClaim(claimName, value);
        }

        [Register("setStringClaim", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetStringClaim_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetStringClaim(string claimName, string value)
        {
            const string __id = "setStringClaim.(Ljava/lang/String;Ljava/lang/String;)V";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        static Delegate cb_setStringListClaim_Ljava_lang_String_arrayLjava_lang_String_;

        static Delegate GetSetStringListClaim_Ljava_lang_String_arrayLjava_lang_String_Handler()
        {
            if (cb_setStringListClaim_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_setStringListClaim_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetStringListClaim_Ljava_lang_String_arrayLjava_lang_String_);
            return cb_setStringListClaim_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Java setStringListClaim(String, String[]) on a managed subclass. The array is copied in,
        /// the override runs, and the managed array is copied back into the Java one when present.
        /// </summary>
        static void n_SetStringListClaim_Ljava_lang_String_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName, IntPtr native_values)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            var values = (string[])JNIEnv.GetArray(native_values, JniHandleOwnership.DoNotTransfer, typeof(string));
            __this.SetStringListClaim(claimName, values);
            if (values != null)
                JNIEnv.CopyArray(values, native_values);
        }

        [Register("setStringListClaim", "(Ljava/lang/String;[Ljava/lang/String;)V", "GetSetStringListClaim_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual unsafe void SetStringListClaim(string claimName, params string[] values)
        {
            const string __id = "setStringListClaim.(Ljava/lang/String;[Ljava/lang/String;)V";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            // NewArray copies the managed values into a Java String[] local reference.
            IntPtr native_values = JNIEnv.NewArray(values);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_values);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
                // Copies Java's view of the array back into values and then frees the Java array.
                // For a null values array both steps are skipped.
                if (values != null)
                {
                    JNIEnv.CopyArray(native_values, values);
                    JNIEnv.DeleteLocalRef(native_values);
                }
                GC.KeepAlive(values);
            }
        }

        static Delegate cb_setStringListClaim_Ljava_lang_String_Ljava_util_List_;

        static Delegate GetSetStringListClaim_Ljava_lang_String_Ljava_util_List_Handler()
        {
            if (cb_setStringListClaim_Ljava_lang_String_Ljava_util_List_ == null)
                cb_setStringListClaim_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetStringListClaim_Ljava_lang_String_Ljava_util_List_);
            return cb_setStringListClaim_Ljava_lang_String_Ljava_util_List_;
        }

        /// <summary>
        /// Java setStringListClaim(String, List) on a managed subclass. The list is wrapped for the
        /// override, not copied.
        /// </summary>
        static void n_SetStringListClaim_Ljava_lang_String_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName, IntPtr native_values)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            var values = JavaList<string>.FromJniHandle(native_values, JniHandleOwnership.DoNotTransfer);
            __this.SetStringListClaim(claimName, values);
        }

        [Register("setStringListClaim", "(Ljava/lang/String;Ljava/util/List;)V", "GetSetStringListClaim_Ljava_lang_String_Ljava_util_List_Handler")]
        public virtual unsafe void SetStringListClaim(string claimName, IList<string> values)
        {
            const string __id = "setStringListClaim.(Ljava/lang/String;Ljava/util/List;)V";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            IntPtr native_values = JavaList<string>.ToLocalJniHandle(values);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_values);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
                // Unlike the array overload there is no copy-back step here. The local list
                // reference is deleted, and values is kept alive until the call has returned.
                JNIEnv.DeleteLocalRef(native_values);
                GC.KeepAlive(values);
            }
        }

        static Delegate cb_toJson;

        static Delegate GetToJsonHandler()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToJson);
            return cb_toJson;
        }

        /// <summary>
        /// Java toJson() on a managed subclass returns the override's text as a new
        /// java.lang.String.
        /// </summary>
        static IntPtr n_ToJson(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ToJson());
        }

        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public virtual unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_unsetClaim_Ljava_lang_String_;

        static Delegate GetUnsetClaim_Ljava_lang_String_Handler()
        {
            if (cb_unsetClaim_Ljava_lang_String_ == null)
                cb_unsetClaim_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_UnsetClaim_Ljava_lang_String_);
            return cb_unsetClaim_Ljava_lang_String_;
        }

        /// <summary>
        /// Java unsetClaim(String) for a managed subclass: the name is copied and the override is
        /// called.
        /// </summary>
        static void n_UnsetClaim_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_claimName)
        {
            var __this = global::Java.Lang.Object.GetObject<JwtClaims>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var claimName = JNIEnv.GetString(native_claimName, JniHandleOwnership.DoNotTransfer);
            __this.UnsetClaim(claimName);
        }

        [Register("unsetClaim", "(Ljava/lang/String;)V", "GetUnsetClaim_Ljava_lang_String_Handler")]
        public virtual unsafe void UnsetClaim(string claimName)
        {
            const string __id = "unsetClaim.(Ljava/lang/String;)V";
            IntPtr native_claimName = JNIEnv.NewString(claimName);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_claimName);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_claimName);
            }
        }
    }
}
