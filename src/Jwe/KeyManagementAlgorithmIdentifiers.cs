/*
 * Exposes a Java class's key-management algorithm names to .NET as string constants, and lets .NET
 * create or wrap instances of that Java class. Reading a constant never calls into Java, because
 * each value is fixed at compile time. Construction and type lookups go through the shared
 * _members table, which ties the managed type to the Java class path. The handle-taking
 * constructor wraps an existing Java object, while the parameterless one asks the Java side to
 * create a new one.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jose4j.Jwe
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is produced, so this type binds to
    /// the existing Java class rather than defining a new one.
    /// </summary>
    [Register("org/jose4j/jwe/KeyManagementAlgorithmIdentifiers", DoNotGenerateAcw = true)]
    public class KeyManagementAlgorithmIdentifiers : Java.Lang.Object
    {
        [Register("A128GCMKW")]
        public const string A128gcmkw = "A128GCMKW";

        [Register("A128KW")]
        public const string A128kw = "A128KW";

        [Register("A192GCMKW")]
        public const string A192gcmkw = "A192GCMKW";

        [Register("A192KW")]
        public const string A192kw = "A192KW";

        [Register("A256GCMKW")]
        public const string A256gcmkw = "A256GCMKW";

        [Register("A256KW")]
        public const string A256kw = "A256KW";

        /// <summary>
        /// Most constants here have a value equal to their Java field name, but this one maps the
        /// field DIRECT to the value "dir".
        /// </summary>
        [Register("DIRECT")]
        public const string Direct = "dir";

        [Register("ECDH_ES")]
        public const string EcdhEs = "ECDH-ES";

        [Register("ECDH_ES_A128KW")]
        public const string EcdhEsA128kw = "ECDH-ES+A128KW";

        [Register("ECDH_ES_A192KW")]
        public const string EcdhEsA192kw = "ECDH-ES+A192KW";

        [Register("ECDH_ES_A256KW")]
        public const string EcdhEsA256kw = "ECDH-ES+A256KW";

        [Register("PBES2_HS256_A128KW")]
        public const string Pbes2Hs256A128kw = "PBES2-HS256+A128KW";

        [Register("PBES2_HS384_A192KW")]
        public const string Pbes2Hs384A192kw = "PBES2-HS384+A192KW";

        [Register("PBES2_HS512_A256KW")]
        public const string Pbes2Hs512A256kw = "PBES2-HS512+A256KW";

        [Register("RSA1_5")]
        public const string Rsa15 = "RSA1_5";

        [Register("RSA_OAEP")]
        public const string RsaOaep = "RSA-OAEP";

        [Register("RSA_OAEP_256")]
        public const string RsaOaep256 = "RSA-OAEP-256";
        /// <summary>
        /// Resolves the JNI handle of the Java class through _members, the same path ThresholdClass
        /// uses.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object, and transfer decides
        /// whether this wrapper takes ownership of javaReference.
        /// </summary>
        protected KeyManagementAlgorithmIdentifiers(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe KeyManagementAlgorithmIdentifiers() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set when a subclass or the runtime has created the Java
            // peer, and returning here avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // The "()V" signature selects the Java no-argument constructor, and passing GetType()
            // lets a subclass be created as its own peer type.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef hands ownership of the returned local reference to this object.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // This call must come after SetHandle, because finishing construction relies on this
            // object already holding its handle.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        /// <summary>
        /// Holds the one peer-member table shared by every instance, and its class path must match
        /// the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/jwe/KeyManagementAlgorithmIdentifiers", typeof(KeyManagementAlgorithmIdentifiers));
    }
}
