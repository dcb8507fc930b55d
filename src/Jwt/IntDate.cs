/*
 * Wraps the Java class org.jose4j.jwt.IntDate so that C# code can use it, and lets Java calls
 * reach C# subclasses that override its members. Calls from C# go through the shared _members
 * table, which finds each Java method by a "name.signature" string and calls it over JNI. Calls
 * from Java come in through the static n_ callbacks. Their delegates are built on first use by the
 * Get…Handler methods that each Register attribute names. The only way to get an instance here is
 * through the static factories FromMillis, FromSeconds and Now, which wrap the reference that Java
 * returns.
 */
namespace Org.Jose4j.Jwt
{
    using System;
    using Android.Runtime;
    using Java.Interop;

    /// <summary>
    /// This class is obsoleted in this android platform
    /// </summary>
    [System.Obsolete("This class is obsoleted in this android platform")]
    [global::Android.Runtime.Register("org/jose4j/jwt/IntDate", DoNotGenerateAcw=true)]
    public class IntDate : global::Java.Lang.Object {
        /// <summary>
        /// Every property and method below looks up its Java method through this table using the
        /// JNI class name. That name and each "name.signature" string must exactly match the Java
        /// class, or the lookup fails when the call is made.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/IntDate", typeof (IntDate));

        /// <summary>
        /// Each cached delegate starts as null. Its Get…Handler method fills it on the first
        /// request and reuses it after that, so each callback is wrapped at most once per field
        /// once it has been set.
        /// </summary>
        private static global::System.Delegate? cb_getValue;
        private static global::System.Delegate? cb_getValueInMillis;
        private static global::System.Delegate? cb_addSeconds_I;
        private static global::System.Delegate? cb_addSeconds_J;
        private static global::System.Delegate? cb_after_Lorg_jose4j_jwt_IntDate_;
        private static global::System.Delegate? cb_before_Lorg_jose4j_jwt_IntDate_;

        /// <summary>
        /// Gives the JNI handle of the Java class. It reads the same handle as ThresholdClass.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class this type's JNI class handle, next to ThresholdType below, so the
        /// base class can tell this type apart from C# subclasses.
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
        /// Wraps a Java reference that already exists. transfer says whether the new wrapper takes
        /// ownership of that handle. No public constructor is declared, so callers get instances
        /// from the static factories or from Java.
        /// </summary>
        protected IntDate(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The Register attribute on Value names this handler. It builds the callback once, with a
        /// marshal shape of JNI environment plus this pointer returning a long, and returns the
        /// cached copy on later calls.
        /// </summary>
        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetValue);
            return cb_getValue;
        }

        /// <summary>
        /// Finds the C# peer for the Java this without taking ownership, because the JNI caller
        /// still owns that reference. It then reads the virtual Value, so an override in a C#
        /// subclass supplies the result Java sees.
        /// </summary>
        static long n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jose4j.Jwt.IntDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Value;
        }
#pragma warning disable 0169

        static Delegate GetGetValueInMillisHandler ()
        {
            if (cb_getValueInMillis == null)
                cb_getValueInMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetValueInMillis);
            return cb_getValueInMillis;
        }

        /// <summary>
        /// Works the same way as n_GetValue, but reads ValueInMillis instead.
        /// </summary>
        static long n_GetValueInMillis (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jose4j.Jwt.IntDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ValueInMillis;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getValue through virtual dispatch, so an override in a Java subclass is still
        /// honoured. The long comes straight back from the JNI call with no conversion.
        /// </summary>
        public virtual unsafe long Value {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='IntDate']/method[@name='getValue' and count(parameter)=0]"
            [Register ("getValue", "()J", "GetGetValueHandler")]
            get {
                const string __id = "getValue.()J";
                
                // Passes null for the argument pointer because getValue takes no parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
        }

        public virtual unsafe long ValueInMillis {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='IntDate']/method[@name='getValueInMillis' and count(parameter)=0]"
            [Register ("getValueInMillis", "()J", "GetGetValueInMillisHandler")]
            get {
                const string __id = "getValueInMillis.()J";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
        }


        /// <summary>
        /// The two AddSeconds overloads map to separate Java signatures, (I)V and (J)V, so each has
        /// its own handler, callback and cache field. In C#, AddSeconds(30) picks the int version
        /// and AddSeconds(30L) picks the long version.
        /// </summary>
        static Delegate GetAddSeconds_IHandler ()
        {
            if (cb_addSeconds_I == null)
                cb_addSeconds_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddSeconds_I);
            return cb_addSeconds_I;
        }

        /// <summary>
        /// Hands a Java call to addSeconds(int) on to the virtual C# AddSeconds(int), so a C#
        /// override runs.
        /// </summary>
        static void n_AddSeconds_I (IntPtr jnienv, IntPtr native__this, int seconds)
        {
            global::Org.Jose4j.Jwt.IntDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddSeconds (seconds);
        }
#pragma warning disable 0169

        static Delegate GetAddSeconds_JHandler ()
        {
            if (cb_addSeconds_J == null)
                cb_addSeconds_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_AddSeconds_J);
            return cb_addSeconds_J;
        }

        /// <summary>
        /// Does the same for addSeconds(long), calling the long overload.
        /// </summary>
        static void n_AddSeconds_J (IntPtr jnienv, IntPtr native__this, long seconds)
        {
            global::Org.Jose4j.Jwt.IntDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddSeconds (seconds);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='IntDate']/method[@name='addSeconds' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("addSeconds", "(I)V", "GetAddSeconds_IHandler")]
        public virtual unsafe void AddSeconds (int seconds)
        {
            const string __id = "addSeconds.(I)V";
            // A one-slot argument array on the stack holds the int for the length of this call
            // only. Using stackalloc is why the method is marked unsafe.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (seconds);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='IntDate']/method[@name='addSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("addSeconds", "(J)V", "GetAddSeconds_JHandler")]
        public virtual unsafe void AddSeconds (long seconds)
        {
            const string __id = "addSeconds.(J)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Here the slot holds a 64-bit value, matching the J in the signature. With the int
            // overload, a call with a large value such as 5000000000L would not compile.
            __args [0] = new JniArgumentValue (seconds);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }


        static Delegate GetAfter_Lorg_jose4j_jwt_IntDate_Handler ()
        {
            if (cb_after_Lorg_jose4j_jwt_IntDate_ == null)
                cb_after_Lorg_jose4j_jwt_IntDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_After_Lorg_jose4j_jwt_IntDate_);
            return cb_after_Lorg_jose4j_jwt_IntDate_;
        }

        /// <summary>
        /// Converts both JNI handles to C# wrappers without taking ownership. when is declared
        /// nullable, so a null Java argument reaches After as null.
        /// </summary>
        static bool n_After_Lorg_jose4j_jwt_IntDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_when)
        {
            global::Org.Jose4j.Jwt.IntDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Jose4j.Jwt.IntDate? @when = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (native_when, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.After (@when);
            return __ret;
        }
#pragma warning disable 0169

        static Delegate GetBefore_Lorg_jose4j_jwt_IntDate_Handler ()
        {
            if (cb_before_Lorg_jose4j_jwt_IntDate_ == null)
                cb_before_Lorg_jose4j_jwt_IntDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Before_Lorg_jose4j_jwt_IntDate_);
            return cb_before_Lorg_jose4j_jwt_IntDate_;
        }

        /// <summary>
        /// Mirrors n_After, but hands the call to the virtual Before.
        /// </summary>
        static bool n_Before_Lorg_jose4j_jwt_IntDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_when)
        {
            global::Org.Jose4j.Jwt.IntDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Jose4j.Jwt.IntDate? @when = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (native_when, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Before (@when);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='IntDate']/method[@name='after' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.IntDate']]"
        [Register ("after", "(Lorg/jose4j/jwt/IntDate;)Z", "GetAfter_Lorg_jose4j_jwt_IntDate_Handler")]
        public virtual unsafe bool After (global::Org.Jose4j.Jwt.IntDate? when)
        {
            const string __id = "after.(Lorg/jose4j/jwt/IntDate;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null when is sent to Java as a zero handle. Otherwise its wrapper's Handle is
                // sent. What Java does with a null argument is decided on the Java side.
                __args [0] = new JniArgumentValue (when == null ? IntPtr.Zero : ((global::Java.Lang.Object) when).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // After its Handle is read, nothing else refers to when. KeepAlive keeps its
                // wrapper, and so its Java reference, alive until the Java call has returned.
                global::System.GC.KeepAlive (when);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='IntDate']/method[@name='before' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.IntDate']]"
        [Register ("before", "(Lorg/jose4j/jwt/IntDate;)Z", "GetBefore_Lorg_jose4j_jwt_IntDate_Handler")]
        public virtual unsafe bool Before (global::Org.Jose4j.Jwt.IntDate? when)
        {
            const string __id = "before.(Lorg/jose4j/jwt/IntDate;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Uses the same rule as After: a null when becomes a zero handle.
                __args [0] = new JniArgumentValue (when == null ? IntPtr.Zero : ((global::Java.Lang.Object) when).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Keeps when alive across the Java call, for the same reason as in After.
                global::System.GC.KeepAlive (when);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='IntDate']/method[@name='fromMillis' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("fromMillis", "(J)Lorg/jose4j/jwt/IntDate;", "")]
        public static unsafe global::Org.Jose4j.Jwt.IntDate? FromMillis (long millisecondsFromEpoch)
        {
            // Static call: there is no instance, so only the milliseconds argument goes into the
            // one-slot array.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (millisecondsFromEpoch);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("fromMillis.(J)Lorg/jose4j/jwt/IntDate;", __args);
            // TransferLocalRef gives the local reference returned by Java to the new wrapper,
            // which then releases it. The return type is nullable in case Java returns null.
            return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='IntDate']/method[@name='fromSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("fromSeconds", "(J)Lorg/jose4j/jwt/IntDate;", "")]
        public static unsafe global::Org.Jose4j.Jwt.IntDate? FromSeconds (long secondsFromEpoch)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (secondsFromEpoch);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("fromSeconds.(J)Lorg/jose4j/jwt/IntDate;", __args);
            // Hands the returned reference over in the same way as FromMillis, so the wrapper owns
            // and releases it.
            return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='IntDate']/method[@name='now' and count(parameter)=0]"
        [Register ("now", "()Lorg/jose4j/jwt/IntDate;", "")]
        public static unsafe global::Org.Jose4j.Jwt.IntDate? Now ()
        {
            // Takes no arguments, so the argument pointer is null. The returned local reference is
            // handed to the wrapper in the same way as in the other two factories.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("now.()Lorg/jose4j/jwt/IntDate;", null);
            return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.IntDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
