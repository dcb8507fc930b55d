/*
 * Wraps the Java class org/jose4j/jwk/Use, giving its two string constants to .NET and letting
 * callers create a Java instance through JNI, using the same construction sequence as
 * SimpleJwkFilter.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Jose4j.Jwk
{
    [Register("org/jose4j/jwk/Use", DoNotGenerateAcw = true)]
    public class Use : Java.Lang.Object
    {
        /// <summary>
        /// C# const, so its value is compiled into callers and reading it makes no JNI call.
        /// </summary>
        [Register("ENCRYPTION")]
        public const string Encryption = "enc";

        [Register("SIGNATURE")]
        public const string Signature = "sig";

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected Use(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member table for the Java class, used for the class handle and for constructing
        /// instances.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/jwk/Use", typeof(Use));

        [Register(".ctor", "()V", "")]
        public unsafe Use() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when a handle is already bound.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass be created as its own Java type, and the
            // handle is attached before FinishCreateInstance runs.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
