/*
 * Exposes Java JSON helper classes to .NET through JNI: a map type that can render itself as JSON
 * text, a static helper for escaping, parsing and writing values, and a factory interface that
 * hands out list and map containers. Each wrapper method turns its .NET arguments into JNI handles
 * and invokes the Java method through its class's shared member table. It converts the returned
 * local reference into a managed string or object, and releases any local references it created.
 * Virtual methods that name a handler also carry a static native callback, so calls made from Java
 * reach a .NET override. The invoker class wraps any Java object implementing the factory
 * interface and caches its class and method IDs lazily.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Json.Internal.Json_simple
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw keeps the build from
    /// emitting a Java wrapper for it, because the Java class already exists.
    /// </summary>
    [Register("org/jose4j/json/internal/json_simple/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Util.HashMap, IJSONAware, IJSONStreamAware
    {
        /// <summary>
        /// Holds the JNI class lookup and method tables for the Java class. Every call below looks
        /// up a method by a "name.signature" string, which must match the Java declaration exactly
        /// or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/json/internal/json_simple/JSONObject", typeof(JSONObject));

        /// <summary>
        /// Native callback delegates, each built on first request by its handler method and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_toJSONString;
        static Delegate cb_writeJSONString_Ljava_io_Writer_;

        /// <summary>
        /// Returns the cached JNI class handle without creating a new reference, so callers must
        /// not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// wrapper stands for, which decides virtual or nonvirtual dispatch.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
        /// that handle.
        /// </summary>
        protected JSONObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe JSONObject() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance is already attached, for example when the
            // runtime activates this object from Java, so no second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance returns a local reference to the new Java object, SetHandle
            // adopts it so the wrapper owns it, and FinishCreateInstance completes construction;
            // the handle must be set before the finish step runs.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Ljava/util/Map;)V", "")]
        public unsafe JSONObject(IDictionary map) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Produces a local JNI reference to a java.util.Map for the dictionary; it has to be
            // deleted afterwards, which the finally block does.
            IntPtr native_map = JavaDictionary.ToLocalJniHandle(map);
            try
            {
                // Argument array lives only in this stack frame, one slot per Java parameter.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_map);
                var reference = _members.InstanceMethods.StartCreateInstance("(Ljava/util/Map;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/Map;)V", this, args);
            }
            finally
            {
                // Runs whether construction succeeds or throws. KeepAlive stops the dictionary
                // from being collected while Java may still use its handle.
                JNIEnv.DeleteLocalRef(native_map);
                GC.KeepAlive(map);
            }
        }

        /// <summary>
        /// Sends the string to the Java static escape method. GetString with TransferLocalRef reads
        /// the result and frees its local reference.
        /// </summary>
        [Register("escape", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string Escape(string s)
        {
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_s);
                var result = _members.StaticMethods.InvokeObjectMethod("escape.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_s);
            }
        }

        /// <summary>
        /// The runtime finds this method through the handler name in the Register attribute on
        /// ToJSONString; the delegate is built once and cached in cb_toJSONString.
        /// </summary>
        static Delegate GetToJSONStringHandler()
        {
            if (cb_toJSONString == null)
                cb_toJSONString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToJSONString));
            return cb_toJSONString;
        }

        /// <summary>
        /// Entry point when Java calls toJSONString on an object with a managed peer: it looks the
        /// peer up without taking ownership of the this handle, runs the managed method, and
        /// returns a new Java string reference.
        /// </summary>
        static IntPtr n_ToJSONString(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<JSONObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ToJSONString());
        }

        /// <summary>
        /// When this is a managed subclass, the member table calls the Java method nonvirtually, so
        /// an override that calls base.ToJSONString does not loop back into itself.
        /// </summary>
        [Register("toJSONString", "()Ljava/lang/String;", "GetToJSONStringHandler")]
        public virtual unsafe string ToJSONString()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("toJSONString.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Serializes any dictionary through the Java static method, converting it to a Map handle
        /// first.
        /// </summary>
        [Register("toJSONString", "(Ljava/util/Map;)Ljava/lang/String;", "")]
        public static unsafe string ToJSONString(IDictionary map)
        {
            IntPtr native_map = JavaDictionary.ToLocalJniHandle(map);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_map);
                var result = _members.StaticMethods.InvokeObjectMethod("toJSONString.(Ljava/util/Map;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_map);
                GC.KeepAlive(map);
            }
        }

        /// <summary>
        /// Static two-argument overload, separate from the parameterless ToString inherited from
        /// Object.
        /// </summary>
        [Register("toString", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;", "")]
        public static unsafe string ToString(string key, Java.Lang.Object value)
        {
            IntPtr native_key = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_key);
                // The value's existing handle is passed directly, not a new reference, so only the
                // key's reference is deleted in the finally block.
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("toString.(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
                // Keeps value alive until the Java call returns, since only its raw handle was
                // passed.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Builds and caches the callback that lets Java's writeJSONString reach a managed
        /// override.
        /// </summary>
        static Delegate GetWriteJSONString_Ljava_io_Writer_Handler()
        {
            if (cb_writeJSONString_Ljava_io_Writer_ == null)
                cb_writeJSONString_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_WriteJSONString_Ljava_io_Writer_));
            return cb_writeJSONString_Ljava_io_Writer_;
        }

        /// <summary>
        /// Wraps both the receiver and the writer handle without taking ownership, then forwards to
        /// the managed method; a null writer handle arrives as a null Writer.
        /// </summary>
        static void n_WriteJSONString_Ljava_io_Writer_(IntPtr jnienv, IntPtr native__this, IntPtr native__out)
        {
            var self = Java.Lang.Object.GetObject<JSONObject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var @out = Java.Lang.Object.GetObject<Java.IO.Writer>(native__out, JniHandleOwnership.DoNotTransfer);
            self.WriteJSONString(@out);
        }

        /// <summary>
        /// A null writer is sent as a null Java reference; what Java then does is up to the Java
        /// method.
        /// </summary>
        [Register("writeJSONString", "(Ljava/io/Writer;)V", "GetWriteJSONString_Ljava_io_Writer_Handler")]
        public virtual unsafe void WriteJSONString(Java.IO.Writer @out)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(@out == null ? IntPtr.Zero : @out.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeJSONString.(Ljava/io/Writer;)V", this, args);
            }
            finally
            {
                // Nothing was allocated here, so the finally block only keeps the writer alive
                // across the call.
                GC.KeepAlive(@out);
            }
        }

        /// <summary>
        /// Static form that writes any dictionary to the writer; the map handle is created here and
        /// must be freed, while the writer handle is only borrowed.
        /// </summary>
        [Register("writeJSONString", "(Ljava/util/Map;Ljava/io/Writer;)V", "")]
        public static unsafe void WriteJSONString(IDictionary map, Java.IO.Writer @out)
        {
            IntPtr native_map = JavaDictionary.ToLocalJniHandle(map);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_map);
                args[1] = new JniArgumentValue(@out == null ? IntPtr.Zero : @out.Handle);
                _members.StaticMethods.InvokeVoidMethod("writeJSONString.(Ljava/util/Map;Ljava/io/Writer;)V", args);
            }
            finally
            {
                // Deletes the one local reference made above, then keeps both managed arguments
                // alive until the call has finished.
                JNIEnv.DeleteLocalRef(native_map);
                GC.KeepAlive(map);
                GC.KeepAlive(@out);
            }
        }
    }

    /// <summary>
    /// Static JSON helper. None of its Register attributes names a handler, so every method is a
    /// plain call into Java with no callback path.
    /// </summary>
    [Register("org/jose4j/json/internal/json_simple/JSONValue", DoNotGenerateAcw = true)]
    public class JSONValue : Java.Lang.Object
    {
        /// <summary>
        /// Member table for JSONValue, used by every call below; the same signature-matching rule
        /// applies.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/json/internal/json_simple/JSONValue", typeof(JSONValue));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference with the ownership given by transfer.
        /// </summary>
        protected JSONValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Follows the same three-step creation as the JSONObject constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe JSONValue() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Same marshaling as JSONObject.Escape but routed to this class's escape method.
        /// </summary>
        [Register("escape", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string Escape(string s)
        {
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_s);
                var result = _members.StaticMethods.InvokeObjectMethod("escape.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_s);
            }
        }

        /// <summary>
        /// Marked Obsolete, so callers get a compiler warning. The result is a plain
        /// Java.Lang.Object, and callers must check its runtime type to use it.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("parse", "(Ljava/io/Reader;)Ljava/lang/Object;", "")]
        public static unsafe Java.Lang.Object Parse(Java.IO.Reader @in)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("parse.(Ljava/io/Reader;)Ljava/lang/Object;", args);
                // TransferLocalRef lets the returned wrapper own the result's local reference, so
                // nothing is deleted here.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(@in);
            }
        }

        /// <summary>
        /// String overload: the text becomes a new Java string whose local reference is deleted in
        /// finally.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("parse", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public static unsafe Java.Lang.Object Parse(string s)
        {
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_s);
                var result = _members.StaticMethods.InvokeObjectMethod("parse.(Ljava/lang/String;)Ljava/lang/Object;", args);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_s);
            }
        }

        /// <summary>
        /// Same marshaling as Parse; a Java exception raised during the call surfaces as a managed
        /// exception from the invocation layer.
        /// </summary>
        [Register("parseWithException", "(Ljava/io/Reader;)Ljava/lang/Object;", "")]
        public static unsafe Java.Lang.Object ParseWithException(Java.IO.Reader @in)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("parseWithException.(Ljava/io/Reader;)Ljava/lang/Object;", args);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(@in);
            }
        }

        /// <summary>
        /// String form of ParseWithException; its temporary Java string is freed in finally.
        /// </summary>
        [Register("parseWithException", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public static unsafe Java.Lang.Object ParseWithException(string s)
        {
            IntPtr native_s = JNIEnv.NewString(s);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_s);
                var result = _members.StaticMethods.InvokeObjectMethod("parseWithException.(Ljava/lang/String;)Ljava/lang/Object;", args);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_s);
            }
        }

        /// <summary>
        /// Accepts any Java object and returns its JSON text; null is sent as a null reference.
        /// </summary>
        [Register("toJSONString", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
        public static unsafe string ToJSONString(Java.Lang.Object value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("toJSONString.(Ljava/lang/Object;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Writes the value's JSON text to the writer. Both handles are borrowed, so the finally
        /// block only keeps the two objects alive.
        /// </summary>
        [Register("writeJSONString", "(Ljava/lang/Object;Ljava/io/Writer;)V", "")]
        public static unsafe void WriteJSONString(Java.Lang.Object value, Java.IO.Writer @out)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                args[1] = new JniArgumentValue(@out == null ? IntPtr.Zero : @out.Handle);
                _members.StaticMethods.InvokeVoidMethod("writeJSONString.(Ljava/lang/Object;Ljava/io/Writer;)V", args);
            }
            finally
            {
                GC.KeepAlive(value);
                GC.KeepAlive(@out);
            }
        }
    }
}

namespace Org.Jose4j.Json.Internal.Json_simple.Parser
{
    /// <summary>
    /// Lets a Java caller obtain list and map containers. The Register attribute names the invoker
    /// type used to wrap a Java implementation that has no managed peer.
    /// </summary>
    [Register("org/jose4j/json/internal/json_simple/parser/ContainerFactory", "", "Org.Jose4j.Json.Internal.Json_simple.Parser.IContainerFactoryInvoker")]
    public interface IContainerFactory : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// The connector string points to a handler in the invoker, so a managed implementation can
        /// be called from Java.
        /// </summary>
        [Register("creatArrayContainer", "()Ljava/util/List;", "GetCreatArrayContainerHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContainerFactoryInvoker")]
        IList CreatArrayContainer();

        [Register("createObjectContainer", "()Ljava/util/Map;", "GetCreateObjectContainerHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContainerFactoryInvoker")]
        IDictionary CreateObjectContainer();
    }

    /// <summary>
    /// Wraps a Java object that implements the factory interface, so it can be used through
    /// IContainerFactory.
    /// </summary>
    [Register("org/jose4j/json/internal/json_simple/parser/ContainerFactory", DoNotGenerateAcw = true)]
    internal class IContainerFactoryInvoker : Java.Lang.Object, IContainerFactory
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/json/internal/json_simple/parser/ContainerFactory", typeof(IContainerFactoryInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped instance, which may be an
        /// implementing class rather than the interface. Method IDs are looked up on it, and
        /// Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        static Delegate cb_creatArrayContainer;
        /// <summary>
        /// Method IDs are cached per instance after first use; zero means not yet looked up.
        /// </summary>
        IntPtr id_creatArrayContainer;
        static Delegate cb_createObjectContainer;
        IntPtr id_createObjectContainer;

        /// <summary>
        /// Handle of the interface's own class, used by Validate for the instance check.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Unlike the other classes here, returns the wrapped instance's own class.
            get { return class_ref; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static IContainerFactory GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IContainerFactory>(handle, transfer);
        }

        /// <summary>
        /// Called in the base constructor initializer, so a handle that does not implement the
        /// interface throws InvalidCastException, naming its class, before the wrapper takes
        /// ownership.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'org.jose4j.json.internal.json_simple.parser.ContainerFactory'.");
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and zeroes it, so a second Dispose does not
        /// delete it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IContainerFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference; promoting it to a global one keeps the
            // class handle valid beyond the current JNI frame, and the local copy is then deleted.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Creates the Java-to-managed callback once and caches it in cb_creatArrayContainer.
        /// </summary>
        static Delegate GetCreatArrayContainerHandler()
        {
            if (cb_creatArrayContainer == null)
                cb_creatArrayContainer = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_CreatArrayContainer));
            return cb_creatArrayContainer;
        }

        /// <summary>
        /// Runs when Java calls creatArrayContainer on a managed implementation; the returned IList
        /// is converted to a local Java List reference handed back to Java.
        /// </summary>
        static IntPtr n_CreatArrayContainer(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<IContainerFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList.ToLocalJniHandle(self.CreatArrayContainer());
        }

        public IList CreatArrayContainer()
        {
            // Looked up on the wrapped instance's class on first call; the ID then stays valid for
            // that class.
            if (id_creatArrayContainer == IntPtr.Zero)
                id_creatArrayContainer = JNIEnv.GetMethodID(class_ref, "creatArrayContainer", "()Ljava/util/List;");
            // Direct JNI call on the instance; TransferLocalRef gives the returned list wrapper
            // ownership of the result reference.
            return JavaList.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_creatArrayContainer), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetCreateObjectContainerHandler()
        {
            // Creates and caches the callback for createObjectContainer.
            if (cb_createObjectContainer == null)
                cb_createObjectContainer = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_CreateObjectContainer));
            return cb_createObjectContainer;
        }

        /// <summary>
        /// Runs when Java calls createObjectContainer on a managed implementation; the IDictionary
        /// is returned to Java as a local Map reference.
        /// </summary>
        static IntPtr n_CreateObjectContainer(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<IContainerFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary.ToLocalJniHandle(self.CreateObjectContainer());
        }

        public IDictionary CreateObjectContainer()
        {
            // Same lazy lookup as creatArrayContainer, cached in id_createObjectContainer.
            if (id_createObjectContainer == IntPtr.Zero)
                id_createObjectContainer = JNIEnv.GetMethodID(class_ref, "createObjectContainer", "()Ljava/util/Map;");
            // The dictionary wrapper takes ownership of the returned local reference.
            return JavaDictionary.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_createObjectContainer), JniHandleOwnership.TransferLocalRef);
        }
    }
}
