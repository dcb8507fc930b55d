/*
 * Exposes fixed identifier strings as C# constants, next to a wrapper for the Java class that
 * holds them. Each `RegisterAttribute` on a constant names the matching Java field. The values sit
 * in managed code, so reading them needs no JNI call or instance. The rest is the usual peer
 * plumbing and a no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe
{
	[global::Android.Runtime.RegisterAttribute("org/jose4j/jwe/ContentEncryptionAlgorithmIdentifiers", DoNotGenerateAcw=true)]
	public class ContentEncryptionAlgorithmIdentifiers : global::Java.Lang.Object {
		/// <summary>
		/// Each constant is a compile-time `const`. Its value is copied into every assembly that
		/// uses it, so changing a value here only takes effect in code that is rebuilt.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("AES_128_CBC_HMAC_SHA_256")]
		public const string Aes128CbcHmacSha256 = (string) "A128CBC-HS256";
		/// <summary>
		/// The attribute argument is the Java field name. The C# name differs from it, so code
		/// written against the Java name must use the C# name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("AES_128_GCM")]
		public const string Aes128Gcm = (string) "A128GCM";
		[global::Android.Runtime.RegisterAttribute ("AES_192_CBC_HMAC_SHA_384")]
		public const string Aes192CbcHmacSha384 = (string) "A192CBC-HS384";
		[global::Android.Runtime.RegisterAttribute ("AES_192_GCM")]
		public const string Aes192Gcm = (string) "A192GCM";
		/// <summary>
		/// The pattern holds for each of the six constants. A 128, 192 or 256 in the name matches
		/// the number in the value, for both the CBC/HMAC family and the GCM family.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("AES_256_CBC_HMAC_SHA_512")]
		public const string Aes256CbcHmacSha512 = (string) "A256CBC-HS512";
		[global::Android.Runtime.RegisterAttribute ("AES_256_GCM")]
		public const string Aes256Gcm = (string) "A256GCM";
		/// <summary>
		/// Member table for this Java class. It is used only by the constructor and the peer
		/// properties, never by the constants.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/ContentEncryptionAlgorithmIdentifiers", typeof (ContentEncryptionAlgorithmIdentifiers));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, with ownership as given by `transfer`.
		/// </summary>
		protected ContentEncryptionAlgorithmIdentifiers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ContentEncryptionAlgorithmIdentifiers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java peer is already bound to this instance, so no
			// duplicate object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type through its `()V` constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the new local reference before `FinishCreateInstance` works
			// on `this`.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
