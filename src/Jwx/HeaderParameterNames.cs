/*
 * Holds 21 short string constants, such as alg, kid, enc, x5t and x5t#S256. Each is tagged with a
 * Register attribute naming the matching Java static field, and the class also carries the usual
 * wrapper plumbing so the Java class can be instantiated. Two values, x5t and x5t#S256, share a
 * prefix, so any lookup must compare the full string. Because they are const, the C# compiler
 * copies each value into the calling code. Reading one therefore never touches JNI, and changing a
 * value means rebuilding every assembly that uses it. Only the constructor below actually calls
 * into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwx
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']"
	[global::Android.Runtime.Register("org/jose4j/jwx/HeaderParameterNames", DoNotGenerateAcw=true)]
	public class HeaderParameterNames : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='AGREEMENT_PARTY_U_INFO']"
		[Register ("AGREEMENT_PARTY_U_INFO")]
		public const string AgreementPartyUInfo = (string) @"apu";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='AGREEMENT_PARTY_V_INFO']"
		[Register ("AGREEMENT_PARTY_V_INFO")]
		public const string AgreementPartyVInfo = (string) @"apv";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='ALGORITHM']"
		[Register ("ALGORITHM")]
		public const string Algorithm = (string) @"alg";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='AUTHENTICATION_TAG']"
		[Register ("AUTHENTICATION_TAG")]
		public const string AuthenticationTag = (string) @"tag";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='BASE64URL_ENCODE_PAYLOAD']"
		[Register ("BASE64URL_ENCODE_PAYLOAD")]
		public const string Base64urlEncodePayload = (string) @"b64";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='CONTENT_TYPE']"
		[Register ("CONTENT_TYPE")]
		public const string ContentType = (string) @"cty";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='CRITICAL']"
		[Register ("CRITICAL")]
		public const string Critical = (string) @"crit";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='ENCRYPTION_METHOD']"
		[Register ("ENCRYPTION_METHOD")]
		public const string EncryptionMethod = (string) @"enc";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='EPHEMERAL_PUBLIC_KEY']"
		[Register ("EPHEMERAL_PUBLIC_KEY")]
		public const string EphemeralPublicKey = (string) @"epk";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='INITIALIZATION_VECTOR']"
		[Register ("INITIALIZATION_VECTOR")]
		public const string InitializationVector = (string) @"iv";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='JWK']"
		[Register ("JWK")]
		public const string Jwk = (string) @"jwk";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='JWK_SET_URL']"
		[Register ("JWK_SET_URL")]
		public const string JwkSetUrl = (string) @"jku";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='KEY_ID']"
		[Register ("KEY_ID")]
		public const string KeyId = (string) @"kid";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='PBES2_ITERATION_COUNT']"
		[Register ("PBES2_ITERATION_COUNT")]
		public const string Pbes2IterationCount = (string) @"p2c";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='PBES2_SALT_INPUT']"
		[Register ("PBES2_SALT_INPUT")]
		public const string Pbes2SaltInput = (string) @"p2s";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='TYPE']"
		[Register ("TYPE")]
		public const string Type = (string) @"typ";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='X509_CERTIFICATE_CHAIN']"
		[Register ("X509_CERTIFICATE_CHAIN")]
		public const string X509CertificateChain = (string) @"x5c";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='X509_CERTIFICATE_SHA256_THUMBPRINT']"
		[Register ("X509_CERTIFICATE_SHA256_THUMBPRINT")]
		public const string X509CertificateSha256Thumbprint = (string) @"x5t#S256";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='X509_CERTIFICATE_THUMBPRINT']"
		[Register ("X509_CERTIFICATE_THUMBPRINT")]
		public const string X509CertificateThumbprint = (string) @"x5t";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='X509_URL']"
		[Register ("X509_URL")]
		public const string X509Url = (string) @"x5u";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/field[@name='ZIP']"
		[Register ("ZIP")]
		public const string Zip = (string) @"zip";

		/// <summary>
		/// Lookup table for this Java class. The constants above do not use it; only the
		/// constructor and the handle properties below do.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwx/HeaderParameterNames", typeof (HeaderParameterNames));

		/// <summary>
		/// Raw JNI class handle from _members, for internal code that needs the class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the same _members table for member lookups made on this object's
			// behalf.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle that this wrapper stands for, the same one class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members, paired with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime passes the reference and whether
		/// ownership moves to the wrapper.
		/// </summary>
		protected HeaderParameterNames (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='HeaderParameterNames']/constructor[@name='HeaderParameterNames' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe HeaderParameterNames () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, meaning the Java object exists and only
			// the C# side is being built.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Starts creation with the no-argument signature; GetType() keeps a C# subclass's own
			// type instead of this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Takes ownership of the new local reference, as TransferLocalRef dictates, before the
			// Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object now bound to this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
