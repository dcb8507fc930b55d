/*
 * Exposes the Java class org.jose4j.jwk.RsaJwkGenerator to managed code; two static GenerateJwk
 * overloads call the Java static methods through the shared _members table and wrap the returned
 * Java key as an RsaJsonWebKey. The one-argument overload passes only the bit size. The
 * three-argument one also passes a provider name, converted to a temporary Java string and deleted
 * after the call, and a SecureRandom.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk {
	/// <summary>
	/// <para>A class for generating new RSA keys and corresponding JsonWebKeys. See
	/// RFC 7517 (<ulink url="http://tools.ietf.org/html/rfc7517">http://tools.ietf.org/html/rfc7517</ulink>).</para>
	/// </summary>
	/// <java-name>
	/// org/jose4j/jwk/RsaJwkGenerator
	/// </java-name>
	[global::Android.Runtime.Register ("org/jose4j/jwk/RsaJwkGenerator", DoNotGenerateAcw=true)]
	public class RsaJwkGenerator : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle from the shared member table, hiding the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper releases it.
		/// </summary>
		protected RsaJwkGenerator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJwkGenerator']/constructor[@name='RsaJwkGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RsaJwkGenerator () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java peer means no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this, takes ownership of the
			// reference, then runs the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJwkGenerator']/method[@name='generateJwk' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("generateJwk", "(I)Lorg/jose4j/jwk/RsaJsonWebKey;", "")]
		public static unsafe global::Org.Jose4j.Jwk.RsaJsonWebKey GenerateJwk (int bits)
		{
			const string __id = "generateJwk.(I)Lorg/jose4j/jwk/RsaJsonWebKey;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// bits passes through as a Java int; no range check is done here.
			__args [0] = new JniArgumentValue (bits);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Takes over the returned local reference and wraps it as an RsaJsonWebKey.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.RsaJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJwkGenerator']/method[@name='generateJwk' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.security.SecureRandom']]"
		[Register ("generateJwk", "(ILjava/lang/String;Ljava/security/SecureRandom;)Lorg/jose4j/jwk/RsaJsonWebKey;", "")]
		public static unsafe global::Org.Jose4j.Jwk.RsaJsonWebKey GenerateJwk (int bits, string? provider, global::Java.Security.SecureRandom? secureRandom)
		{
			const string __id = "generateJwk.(ILjava/lang/String;Ljava/security/SecureRandom;)Lorg/jose4j/jwk/RsaJsonWebKey;";
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (bits);
				__args [1] = new JniArgumentValue (native_provider);
				// A null secureRandom is sent as a Java null reference.
				__args [2] = new JniArgumentValue ((secureRandom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secureRandom).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.RsaJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
					// Runs even if the Java call throws, so the provider string reference is
					// always released; KeepAlive holds the SecureRandom wrapper until the call
					// ends.
					JNIEnv.DeleteLocalRef (native_provider);
				global::System.GC.KeepAlive (secureRandom);
			}
		}

		/// <summary>
		/// Shared member table through which the constructor and both GenerateJwk overloads find
		/// their Java members.
		/// </summary>
		private static  readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/RsaJwkGenerator", typeof (RsaJwkGenerator));
	}
}
#pragma warning restore 1591
