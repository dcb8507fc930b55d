/*
 * Exposes a Java JSON parse exception to .NET as a managed peer. The constructors create the Java
 * object through JNI and attach its handle. The properties forward every get and set to the Java
 * getter or setter, located by JNI signature. The static _members table, built from the Java class
 * name, is shared by all of these calls. In the opposite direction, the n_ callbacks let Java
 * invoke managed overrides of the accessors, and each Get...Handler lazily builds and caches the
 * delegate for one callback.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable CS0168

namespace Org.Jose4j.Json.Internal.Json_simple.Parser
{
    [Register("org/jose4j/json/internal/json_simple/parser/ParseException", DoNotGenerateAcw = true)]
    public class ParseException : global::Java.Lang.Exception
    {
        /// <summary>
        /// The three error codes are plain int copies of the Java constants (0, 1, 2). They are not
        /// an enum, so the constructors and the ErrorType setter accept any int.
        /// </summary>
        [Register("ERROR_UNEXPECTED_CHAR")]
        public const int ErrorUnexpectedChar = 0;

        [Register("ERROR_UNEXPECTED_EXCEPTION")]
        public const int ErrorUnexpectedException = 2;

        [Register("ERROR_UNEXPECTED_TOKEN")]
        public const int ErrorUnexpectedToken = 1;

        /// <summary>
        /// Cached delegate for n_GetErrorType. It stays null until GetGetErrorTypeHandler first
        /// runs and is reused on every later request.
        /// </summary>
        private static Delegate cb_getErrorType;

        /// <summary>
        /// Raw JNI class handle read from the shared peer members. It hides the base class member
        /// of the same name, so callers get this class rather than java.lang.Exception.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Single lookup table for this Java class. Every constructor, property and callback here
        /// resolves its JNI IDs through it, so the class path string must name the Java class
        /// exactly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1802: Use literals where appropriate", Justification = "Runtime.register() improvements")]
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/json/internal/json_simple/parser/ParseException", typeof (ParseException));

        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This and ThresholdType report this type's Java class and managed type to the base class,
        /// which compares them against the runtime type of the instance.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument says whether this peer takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected ParseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='ParseException']/constructor[@name='ParseException' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register (".ctor", "(I)V", "")]
        public unsafe ParseException (int errorType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object already exists for this peer, so
            // allocating a second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The signature (I)V selects the Java constructor that takes one int, and __args must
            // match it in count and type.
            const string __id = "(I)V";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (errorType);
            // StartCreateInstance allocates the Java object, using GetType() so that a managed
            // subclass is allocated with its own Java type. SetHandle adopts the returned local
            // reference before FinishCreateInstance runs the constructor with this as its target.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='ParseException']/constructor[@name='ParseException' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
        [Register (".ctor", "(IILjava/lang/Object;)V", "")]
        public unsafe ParseException (int position, int errorType, global::Java.Lang.Object unexpectedObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Arguments go in the order position, errorType, object to match
            // (IILjava/lang/Object;)V. The two-argument overload below differs only by leaving out
            // position.
            if (Handle != IntPtr.Zero)
                return;

            try {
                const string __id = "(IILjava/lang/Object;)V";
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (position);
                __args [1] = new JniArgumentValue (errorType);
                // A null unexpectedObject is passed to Java as a null reference, so it does not
                // raise an error here.
                __args [2] = new JniArgumentValue ((unexpectedObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unexpectedObject).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps unexpectedObject reachable while its raw handle sits in __args, so the
                // handle still refers to a live peer when the Java constructor reads it.
                GC.KeepAlive (unexpectedObject);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='ParseException']/constructor[@name='ParseException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
        [Register (".ctor", "(ILjava/lang/Object;)V", "")]
        public unsafe ParseException (int errorType, global::Java.Lang.Object unexpectedObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                const string __id = "(ILjava/lang/Object;)V";
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (errorType);
                // Same null-to-zero handling as the three-argument constructor, and the same
                // KeepAlive in finally.
                __args [1] = new JniArgumentValue ((unexpectedObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unexpectedObject).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                GC.KeepAlive (unexpectedObject);
            }
        }

        /// <summary>
        /// Named in the Register attribute on the ErrorType getter. The runtime calls it when
        /// binding native methods for a managed subclass, and it returns the single cached delegate
        /// that wraps n_GetErrorType.
        /// </summary>
        static Delegate GetGetErrorTypeHandler ()
        {
            if (cb_getErrorType == null)
                cb_getErrorType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorType);
            return cb_getErrorType;
        }

        static int n_GetErrorType (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed peer for the Java this without taking ownership of the
            // reference. It then reads the virtual property, so a managed override decides what
            // Java receives.
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.ParseException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ErrorType;
        }

        /// <summary>
        /// Setter and position callback caches follow the same lazy pattern as cb_getErrorType.
        /// </summary>
        static Delegate cb_setErrorType_I;

        static Delegate cb_getPosition;

        static Delegate GetGetPositionHandler ()
        {
            if (cb_getPosition == null)
                cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPosition);
            return cb_getPosition;
        }

        static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.ParseException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Position;
        }

        static Delegate cb_setPosition_I;

        static Delegate cb_getUnexpectedObject;

        static Delegate GetGetUnexpectedObjectHandler ()
        {
            if (cb_getUnexpectedObject == null)
                cb_getUnexpectedObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnexpectedObject);
            return cb_getUnexpectedObject;
        }

        static IntPtr n_GetUnexpectedObject (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.ParseException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle hands back a local reference that the Java caller receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle (__this.UnexpectedObject);
        }

        static Delegate cb_setUnexpectedObject_Ljava_lang_Object_;

        /// <summary>
        /// Every access is a JNI call to getErrorType or setErrorType. Nothing is cached on the
        /// managed side, so each read returns the Java object's current value.
        /// </summary>
        public virtual unsafe int ErrorType {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='ParseException']/method[@name='getErrorType' and count(parameter)=0]"
            [Register ("getErrorType", "()I", "GetGetErrorTypeHandler")]
            get {
                const string __id = "getErrorType.()I";

                try {
                    // Virtual invocation means an override of getErrorType in a Java subclass is
                    // the method that answers.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='ParseException']/method[@name='setErrorType' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setErrorType", "(I)V", "GetSetErrorType_IHandler")]
            set {
                const string __id = "setErrorType.(I)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate GetSetErrorType_IHandler ()
        {
            if (cb_setErrorType_I == null)
                cb_setErrorType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetErrorType_I);
            return cb_setErrorType_I;
        }

        static void n_SetErrorType_I (IntPtr jnienv, IntPtr native__this, int errorType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.ParseException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning the virtual property routes the call to a managed override when one
            // exists, and otherwise back to Java.
            __this.ErrorType = errorType;
        }

        /// <summary>
        /// Uses the same forwarding pattern as ErrorType, calling getPosition and setPosition.
        /// </summary>
        public virtual unsafe int Position {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='ParseException']/method[@name='getPosition' and count(parameter)=0]"
            [Register ("getPosition", "()I", "GetGetPositionHandler")]
            get {
                const string __id = "getPosition.()I";

                try {
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='ParseException']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setPosition", "(I)V", "GetSetPosition_IHandler")]
            set {
                const string __id = "setPosition.(I)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate GetSetPosition_IHandler ()
        {
            if (cb_setPosition_I == null)
                cb_setPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPosition_I);
            return cb_setPosition_I;
        }

        static void n_SetPosition_I (IntPtr jnienv, IntPtr native__this, int position)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.ParseException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Position = position;
        }

        public virtual unsafe global::Java.Lang.Object UnexpectedObject {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='ParseException']/method[@name='getUnexpectedObject' and count(parameter)=0]"
            [Register ("getUnexpectedObject", "()Ljava/lang/Object;", "GetGetUnexpectedObjectHandler")]
            get {
                const string __id = "getUnexpectedObject.()Ljava/lang/Object;";

                try {
                    // TransferLocalRef lets the returned wrapper take over the call's local
                    // reference. A null result from Java comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='ParseException']/method[@name='setUnexpectedObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            [Register ("setUnexpectedObject", "(Ljava/lang/Object;)V", "GetSetUnexpectedObject_Ljava_lang_Object_Handler")]
            set {
                const string __id = "setUnexpectedObject.(Ljava/lang/Object;)V";

                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // Null becomes a zero handle, which clears the Java value instead of throwing.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Holds value alive until the JNI call has finished with its handle.
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate GetSetUnexpectedObject_Ljava_lang_Object_Handler ()
        {
            if (cb_setUnexpectedObject_Ljava_lang_Object_ == null)
                cb_setUnexpectedObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUnexpectedObject_Ljava_lang_Object_);
            return cb_setUnexpectedObject_Ljava_lang_Object_;
        }

        static void n_SetUnexpectedObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unexpectedObject)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.ParseException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer applies because the argument reference belongs to the JNI call frame
            // and is released by Java, not by the wrapper.
            var unexpectedObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_unexpectedObject, JniHandleOwnership.DoNotTransfer);
            __this.UnexpectedObject = unexpectedObject;
        }
    }
}
