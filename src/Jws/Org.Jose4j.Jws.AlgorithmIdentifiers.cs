using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jws
{
	/// <summary>
	/// <para>Javadoc style identifiers for JWS "alg" values see 
	/// <a href="https://www.rfc-editor.org/rfc/rfc7518.html#section-3.1">https://www.rfc-editor.org/rfc/rfc7518.html#section-3.1</a> 
	/// </para>
	/// </summary>
	/// <remarks><para>Javadoc style identifiers for JWS "alg" values see 
	/// <a href="https://www.rfc-editor.org/rfc/rfc7518.html#section-3.1">https://www.rfc-editor.org/rfc/rfc7518.html#section-3.1</a> 
	/// </para>
	/// </remarks>
	[global::Android.Runtime.Register("org/jose4j/jws/AlgorithmIdentifiers", DoNotGenerateAcw=true)]
	public class AlgorithmIdentifiers : global::Java.Lang.Object
	{
		/// <summary>
		/// Keyed by the Java class path, which must match the Java class exactly for member lookups
		/// to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jws/AlgorithmIdentifiers", typeof (AlgorithmIdentifiers));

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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's own Java class, the same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// These are the Java static field names that each public constant below is registered
		/// against, so renaming one breaks that mapping even though the value stays the same. The
		/// public values are compile-time constants, so callers keep the old string until they are
		/// rebuilt.
		/// </summary>
		const string None_Name       = "NONE";
		const string HmacSha256_Name = "HMAC_SHA256";
		const string HmacSha384_Name = "HMAC_SHA384";
		const string HmacSha512_Name = "HMAC_SHA512";

		const string RsaUsingSha256_Name = "RSA_USING_SHA256";
		const string RsaUsingSha384_Name = "RSA_USING_SHA384";
		const string RsaUsingSha512_Name = "RSA_USING_SHA512";

		/// <summary>
		/// Each ECDSA name pairs a curve with a hash of matching strength, and P-521 goes with
		/// SHA-512 rather than a 521-bit hash.
		/// </summary>
		const string EcdsaUsingP256CurveAndSha256_Name = "ECDSA_USING_P256_CURVE_AND_SHA256";
		const string EcdsaUsingP384CurveAndSha384_Name = "ECDSA_USING_P384_CURVE_AND_SHA384";
		const string EcdsaUsingP521CurveAndSha512_Name = "ECDSA_USING_P521_CURVE_AND_SHA512";

		const string RsaPssUsingSha256_Name = "RSA_PSS_USING_SHA256";
		const string RsaPssUsingSha384_Name = "RSA_PSS_USING_SHA384";
		const string RsaPssUsingSha512_Name = "RSA_PSS_USING_SHA512";

	    /// <summary>
	    /// Digital Signature with RSASSA-PKCS1-V1_5 using SHA-256
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.3
	    /// </summary>
		[Register (RsaUsingSha256_Name)]
		public const string RsaUsingSha256 = "RS256";

	    /// <summary>
	    /// Digital Signature with RSASSA-PKCS1-V1_5 using SHA-384
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.3
	    /// </summary>
		[Register (RsaUsingSha384_Name)]
		public const string RsaUsingSha384 = "RS384";

	    /// <summary>
	    /// Digital Signature with RSASSA-PKCS1-V1_5 using SHA-512
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.3
	    /// </summary>
		[Register (RsaUsingSha512_Name)]
		public const string RsaUsingSha512 = "RS512";

	    /// <summary>
	    /// HMAC using SHA-256
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.2
	    /// </summary>
		[Register (HmacSha256_Name)]
		public const string HmacSha256 = "HS256";

	    /// <summary>
	    /// HMAC using SHA-384
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.2
	    /// </summary>
		[Register (HmacSha384_Name)]
		public const string HmacSha384 = "HS384";

	    /// <summary>
	    /// HMAC using SHA-512
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.2
	    /// </summary>
		[Register (HmacSha512_Name)]
		public const string HmacSha512 = "HS512";

	    /// <summary>
	    /// No digital signature or MAC
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.1
	    /// </summary>
		[Register (None_Name)]
		public const string None = "none";

	    /// <summary>
	    /// ECDSA using P-256 curve and SHA-256
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.4
	    /// </summary>
		[Register (EcdsaUsingP256CurveAndSha256_Name)]
		public const string EcdsaUsingP256CurveAndSha256 = "ES256";

	    /// <summary>
	    /// ECDSA using P-384 curve and SHA-384
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.4
	    /// </summary>
		[Register (EcdsaUsingP384CurveAndSha384_Name)]
		public const string EcdsaUsingP384CurveAndSha384 = "ES384";

	    /// <summary>
	    /// ECDSA using P-521 curve and SHA-512
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.4
	    /// </summary>
		[Register (EcdsaUsingP521CurveAndSha512_Name)]
		public const string EcdsaUsingP521CurveAndSha512 = "ES512";

	    /// <summary>
	    /// RSASSA-PSS using SHA-256
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.5
	    /// </summary>
		[Register (RsaPssUsingSha256_Name)]
		public const string RsaPssUsingSha256 = "PS256";

	    /// <summary>
	    /// RSASSA-PSS using SHA-384
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.5
	    /// </summary>
		[Register (RsaPssUsingSha384_Name)]
		public const string RsaPssUsingSha384 = "PS384";

	    /// <summary>
	    /// RSASSA-PSS using SHA-512
	    /// Defined in http://tools.ietf.org/html/rfc7518#section-3.5
	    /// </summary>
		[Register (RsaPssUsingSha512_Name)]
		public const string RsaPssUsingSha512 = "PS512";

		/// <summary>
		/// Used when wrapping an existing Java object, and the transfer flag says whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected AlgorithmIdentifiers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jws']/class[@name='AlgorithmIdentifiers']/constructor[@name='AlgorithmIdentifiers' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AlgorithmIdentifiers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// A non-zero handle means this peer is already bound to a Java object, so no new one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor takes no argument array, so null is passed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes over the local reference returned by the first step, and the handle
			// must be set before the second step runs the constructor against this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
