/*
 * Wraps a Java object whose class is the abstract org/jose4j/jwk/JsonWebKey so that its abstract
 * members can be called from C#. Each member turns its arguments into JNI values and calls the
 * Java method by name and signature through the shared _members table. It then turns the returned
 * local reference into a managed value, which frees that reference. The constructor only adopts a
 * Java handle that already exists and never creates a Java object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk
{
    [Register ("org/jose4j/jwk/JsonWebKey", DoNotGenerateAcw=true)]
    internal class JsonWebKeyInvoker : global::Org.Jose4j.Jwk.JsonWebKey {

        public JsonWebKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Binds the Java class name to this managed type, and every method lookup below goes
        /// through this one table shared by all instances.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/JsonWebKey", typeof (JsonWebKeyInvoker));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        public override unsafe string KeyType {
            [Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler")]
            get {
                const string __id = "getKeyType.()Ljava/lang/String;";
                 // The abstract call always dispatches to the Java object's own implementation,
                 // because this type has no body of its own for the method.
                 var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef converts the Java string and then releases its local reference,
                // so a call leaves no reference behind.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [Register ("fillTypeSpecificParams", "(Ljava/util/Map;Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)V", "GetFillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler")]
        protected override unsafe void FillTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? p1)
        {
            // The map is passed as a local reference owned by this method, and the finally block
            // deletes it whether the Java call returns or throws.
            var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            const string __id = "fillTypeSpecificParams.(Ljava/util/Map;Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (native_p0);
            // A null level is passed to Java as a null reference instead of being dereferenced.
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                 _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps both arguments reachable until the Java call has returned, so their Java
                // peers cannot be collected while the call is still running.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }
        [Register ("produceThumbprintHashInput", "()Ljava/lang/String;", "GetProduceThumbprintHashInputHandler")]
        protected override unsafe string ProduceThumbprintHashInput ()
        {
            const string __id = "produceThumbprintHashInput.()Ljava/lang/String;";
             var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
