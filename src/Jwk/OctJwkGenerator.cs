/*
 * Exposes a Java class's static key generator to .NET through JNI. Each call looks up a Java
 * method in the shared static peer-members table by a name-plus-signature string, packs the
 * arguments into a stack array of JNI values, invokes the method, and wraps the returned Java
 * object as an OctetSequenceJsonWebKey. The instance constructor only builds a Java object of the
 * same class. Key generation goes through the two static GenerateJwk overloads, which differ only
 * in whether a SecureRandom handle is passed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Security;

namespace Org.Jose4j.Jwk {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctJwkGenerator']"
	[global::Android.Runtime.Register ("org/jose4j/jwk/OctJwkGenerator", DoNotGenerateAcw=true)]
	public class OctJwkGenerator : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI table that binds this wrapper to its Java class; the property getters below
		/// read from it, and every method id string is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/OctJwkGenerator", typeof (OctJwkGenerator));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value decides whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected OctJwkGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jni.Activate (which is AOT-safe) is not yet recognized by the trimming analysis.")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctJwkGenerator']/constructor[@name='OctJwkGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OctJwkGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance already backs this object, so building
			// another one here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in two steps: allocate the Java object for the runtime type and take
			// ownership of its local reference, then run the no-argument Java constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctJwkGenerator']/method[@name='generateJwk' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("generateJwk", "(I)Lorg/jose4j/jwk/OctetSequenceJsonWebKey;", "")]
		public static unsafe global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey? GenerateJwk (int keyLengthInBits)
		{
			const string __id = "generateJwk.(I)Lorg/jose4j/jwk/OctetSequenceJsonWebKey;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (keyLengthInBits);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned local reference is handed over to the wrapper; a null Java result comes
			// back as null.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctJwkGenerator']/method[@name='generateJwk' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.security.SecureRandom']]"
		[Register ("generateJwk", "(ILjava/security/SecureRandom;)Lorg/jose4j/jwk/OctetSequenceJsonWebKey;", "")]
		public static unsafe global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey? GenerateJwk (int keyLengthInBits, global::Java.Security.SecureRandom? secureRandom)
		{
			const string __id = "generateJwk.(ILjava/security/SecureRandom;)Lorg/jose4j/jwk/OctetSequenceJsonWebKey;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (keyLengthInBits);
				// A null SecureRandom is sent as a Java null reference.
				__args [1] = new JniArgumentValue ((secureRandom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secureRandom).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle was passed to Java, so this keeps the managed wrapper, and
				// with it the Java reference, alive until the call returns.
				global::System.GC.KeepAlive (secureRandom);
			}
		}

	}
}
