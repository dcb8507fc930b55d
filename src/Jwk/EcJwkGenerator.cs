/*
 * Exposes two static Java calls that produce an EllipticCurveJsonWebKey from an ECParameterSpec.
 * One uses only the curve parameters; the other also takes a provider name and a SecureRandom. No
 * instance state is involved: both go through the static-method table of _members, pass object
 * arguments by their existing handles, and wrap the Java result as a managed key that owns the
 * returned reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Jose4j.Jwk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EcJwkGenerator']"
    [global::Android.Runtime.Register("org/jose4j/jwk/EcJwkGenerator", DoNotGenerateAcw = true)]
    public partial class EcJwkGenerator : global::Java.Lang.Object
    {
        /// <summary>
        /// Lookup table for the Java class, used here both by the instance constructor and by the
        /// static generateJwk calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/jwk/EcJwkGenerator", typeof(EcJwkGenerator));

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

        protected EcJwkGenerator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EcJwkGenerator']/constructor[@name='EcJwkGenerator' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe EcJwkGenerator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when a handle is already bound; otherwise it creates,
            // binds and completes the new instance in that order.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            var __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EcJwkGenerator']/method[@name='generateJwk' and count(parameter)=1 and parameter[1][@type='java.security.spec.ECParameterSpec']]"
        [Register("generateJwk", "(Ljava/security/spec/ECParameterSpec;)Lorg/jose4j/jwk/EllipticCurveJsonWebKey;", "")]
        public static unsafe global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey? GenerateJwk(global::Java.Security.Spec.ECParameterSpec? spec)
        {
            // Static call: no receiver is passed, only the argument array, and the Java overload
            // is chosen by the full signature in __id.
            const string __id = "generateJwk.(Ljava/security/spec/ECParameterSpec;)Lorg/jose4j/jwk/EllipticCurveJsonWebKey;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null spec is sent to Java as a null reference; what generateJwk does with it
                // is decided on the Java side.
                __args[0] = new JniArgumentValue(spec == null ? IntPtr.Zero : ((global::Java.Lang.Object)spec).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wraps the returned key and takes over its local reference; the result may be
                // null.
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps spec reachable until the static call returns, so its Java object is not
                // released mid-call.
                GC.KeepAlive(spec);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EcJwkGenerator']/method[@name='generateJwk' and count(parameter)=3 and parameter[1][@type='java.security.spec.ECParameterSpec'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.security.SecureRandom']]"
        [Register("generateJwk", "(Ljava/security/spec/ECParameterSpec;Ljava/lang/String;Ljava/security/SecureRandom;)Lorg/jose4j/jwk/EllipticCurveJsonWebKey;", "")]
        public static unsafe global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey? GenerateJwk(global::Java.Security.Spec.ECParameterSpec? spec, string? provider, global::Java.Security.SecureRandom? secureRandom)
        {
            // The provider name is copied into a new Java string local reference, which the
            // finally block deletes once the call ends, whether normally or by exception.
            IntPtr native_provider = JNIEnv.NewString(provider);
            const string __id = "generateJwk.(Ljava/security/spec/ECParameterSpec;Ljava/lang/String;Ljava/security/SecureRandom;)Lorg/jose4j/jwk/EllipticCurveJsonWebKey;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(spec == null ? IntPtr.Zero : ((global::Java.Lang.Object)spec).Handle);
                __args[1] = new JniArgumentValue(native_provider);
                // SecureRandom is passed by its existing handle, or as a null reference when
                // absent.
                __args[2] = new JniArgumentValue(secureRandom == null ? IntPtr.Zero : ((global::Java.Lang.Object)secureRandom).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the string was created in this method, so it is the only reference deleted
                // here; the spec and secureRandom handles belong to their wrappers and are just
                // kept alive.
                JNIEnv.DeleteLocalRef(native_provider);
                GC.KeepAlive(spec);
                GC.KeepAlive(secureRandom);
            }
        }

    }
}
