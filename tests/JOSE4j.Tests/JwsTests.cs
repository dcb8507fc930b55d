/*
 * Tests JsonWebSignature end to end. Sign serializes a payload under an algorithm and key, and
 * Parse builds a receiving JWS with a key and optional constraints but leaves verification to the
 * caller. Other tests cover signature sizes per algorithm, tamper detection, keys that do not fit
 * the algorithm, algorithm constraints including "none", header round trips, critical headers and
 * a fixed HMAC vector. The keys are Lazy statics, each built on first use and then shared. The EC
 * keys come from fixed JWKs; the RSA and HMAC keys are generated.
 */
using System;
using System.Text;
using Java.Security;
using Org.Jose4j.Base64url;
using Org.Jose4j.Jwa;
using Org.Jose4j.Jwk;
using Org.Jose4j.Jws;
using Org.Jose4j.Jwx;
using Org.Jose4j.Keys;
using Xunit;

namespace JOSE4j.Tests {
	public class JwsTests {
		// Fixed test keys, made once with a local EC key generator.
		const string P256Jwk = "{\"kty\":\"EC\",\"crv\":\"P-256\",\"x\":\"jCVQlN9kJW-keqIxZLBqwQFVWeaJVM7-WWsz4CX_aGE\",\"y\":\"96jA8uQiK8T_19f1uFzYHmSYJbSWyGfnXpyXhW2-Pfo\",\"d\":\"ov64RSK6P3smnqgPgyzo-TssLny9lA7yOfftFWxz4iI\"}";
		const string P521Jwk = "{\"kty\":\"EC\",\"crv\":\"P-521\",\"x\":\"AF4S1Etl1Z958xlXI4hWTavnCm_gXZ_n4UJ2vkP3jQE8vM3q91r5N_jWewWYlE7hp2vQLSzuiu0jlWlX490Ai3s8\",\"y\":\"ALz-M1Y9bxE9fgaFhq4VZrEwX41i4dW36Wx18FnCqrCWx_OP8Fy0OhRF-MY4YbZ2mEHLP6rJscmCrlhhtuBcEqmj\",\"d\":\"AJn1TPjkFQigOpfWZHGFeYYNdw6W5ZryHNq1eC0FlguvSGPEZWIvv6UG1DPsibmwodXFaA8NMR5-6A1igRUI7HFp\"}";

		static readonly Lazy<PublicJsonWebKey> rsa = new Lazy<PublicJsonWebKey> (() => RsaJwkGenerator.GenerateJwk (2048));
		static readonly Lazy<PublicJsonWebKey> p256 = new Lazy<PublicJsonWebKey> (() => (PublicJsonWebKey) JsonWebKey.Factory.NewJwk (P256Jwk));
		static readonly Lazy<PublicJsonWebKey> p521 = new Lazy<PublicJsonWebKey> (() => (PublicJsonWebKey) JsonWebKey.Factory.NewJwk (P521Jwk));
		/// <summary>
		/// A 256-bit HMAC key fits HS256 but is too short for HS512, which a later test relies on.
		/// </summary>
		static readonly Lazy<IKey> hmacKey = new Lazy<IKey> (() => OctJwkGenerator.GenerateJwk (256).Key);

		/// <summary>
		/// The default payload is non-ASCII, so a round trip checks UTF-8 handling.
		/// </summary>
		static string Sign (string alg, IKey key, string payload = "Ünïcödé payload")
		{
			var jws = new JsonWebSignature ();
			jws.Payload = payload;
			jws.AlgorithmHeaderValue = alg;
			jws.Key = key;
			return jws.CompactSerialization;
		}

		/// <summary>
		/// Applies the constraints if any, then the token, then the key. It does not verify, so
		/// errors from constraints or a bad key can surface at VerifySignature.
		/// </summary>
		static JsonWebSignature Parse (string compact, IKey key, AlgorithmConstraints constraints = null)
		{
			var jws = new JsonWebSignature ();
			if (constraints != null)
				jws.SetAlgorithmConstraints (constraints);
			jws.SetCompactSerialization (compact);
			jws.Key = key;
			return jws;
		}

		/// <summary>
		/// Replaces the character at i with A, or with B if it already is A, so the result always
		/// differs; for example "xyz" at 1 becomes "xAz".
		/// </summary>
		static string ChangeCharAt (string s, int i) => s.Substring (0, i) + (s [i] == 'A' ? 'B' : 'A') + s.Substring (i + 1);

		[Fact]
		public void SignsAndVerifiesWithEachKindOfAlgorithm ()
		{
			// Expected signature sizes: HMAC-SHA256 gives 32 bytes, a 2048-bit RSA key 2048 / 8 =
			// 256, P-256 as R||S 2 × 32 = 64, P-521 2 × 66 = 132, and none an empty third part.
			var cases = new (string Alg, IKey SignKey, IKey VerifyKey, int SignatureBytes) [] {
				(AlgorithmIdentifiers.HmacSha256, hmacKey.Value, hmacKey.Value, 32),
				(AlgorithmIdentifiers.RsaUsingSha256, rsa.Value.PrivateKey, rsa.Value.Key, 256),
				(AlgorithmIdentifiers.RsaPssUsingSha256, rsa.Value.PrivateKey, rsa.Value.Key, 256),
				// JOSE form R||S, not DER; P-521's DER needs the long length form, another branch.
				(AlgorithmIdentifiers.EcdsaUsingP256CurveAndSha256, p256.Value.PrivateKey, p256.Value.Key, 64),
				(AlgorithmIdentifiers.EcdsaUsingP521CurveAndSha512, p521.Value.PrivateKey, p521.Value.Key, 132),
				(AlgorithmIdentifiers.None, null, null, 0),
			};
			// Each token must have three dot-separated parts, even for none, whose last part is
			// empty.
			foreach (var c in cases) {
				var compact = Sign (c.Alg, c.SignKey);
				var parts = compact.Split ('.');
				Assert.Equal (3, parts.Length);
				Assert.Equal (c.SignatureBytes, Base64Url.Decode (parts [2]).Length);
				var jws = Parse (compact, c.VerifyKey);
				Assert.True (jws.VerifySignature (), c.Alg);
				Assert.Equal ("Ünïcödé payload", jws.Payload);
				Assert.Equal (c.Alg, jws.AlgorithmHeaderValue);
			}
			// PKCS #1 v1.5 signatures are deterministic, PSS ones are salted.
			Assert.Equal (Sign ("RS256", rsa.Value.PrivateKey), Sign ("RS256", rsa.Value.PrivateKey));
			Assert.NotEqual (Sign ("PS256", rsa.Value.PrivateKey), Sign ("PS256", rsa.Value.PrivateKey));
		}

		[Fact]
		public void OneChangedCharacterMakesVerificationFail ()
		{
			var cases = new (string Alg, IKey SignKey, IKey VerifyKey) [] {
				("HS256", hmacKey.Value, hmacKey.Value),
				("RS256", rsa.Value.PrivateKey, rsa.Value.Key),
				("ES256", p256.Value.PrivateKey, p256.Value.Key),
			};
			foreach (var c in cases) {
				var compact = Sign (c.Alg, c.SignKey, "{\"amount\":100,\"to\":\"alice\"}");
				Assert.True (Parse (compact, c.VerifyKey).VerifySignature ());
				// Offset 5 past each dot lands inside the payload and signature segments, away
				// from the segment edges.
				int payloadAt = compact.IndexOf ('.') + 5, signatureAt = compact.LastIndexOf ('.') + 5;
				Assert.False (Parse (ChangeCharAt (compact, payloadAt), c.VerifyKey).VerifySignature (), c.Alg + " payload");
				Assert.False (Parse (ChangeCharAt (compact, signatureAt), c.VerifyKey).VerifySignature (), c.Alg + " signature");
				// A tampered token gives out no payload, except as explicitly unverified.
				var tampered = Parse (ChangeCharAt (compact, payloadAt), c.VerifyKey);
				// After a failed check, Payload throws and only UnverifiedPayload yields the
				// content.
				Assert.ThrowsAny<Java.Lang.Exception> (() => tampered.Payload);
				Assert.NotNull (tampered.UnverifiedPayload);
			}
			// An ECDSA signature of the wrong length, and a key other than the signer's.
			var es = Sign ("ES256", p256.Value.PrivateKey);
			// Dropping 4 base64url characters removes 3 bytes, so the signature is 61 bytes
			// instead of 64. Verification returns false rather than throwing.
			Assert.False (Parse (es.Substring (0, es.Length - 4), p256.Value.Key).VerifySignature ());
			Assert.False (Parse (Sign ("HS256", hmacKey.Value), OctJwkGenerator.GenerateJwk (256).Key).VerifySignature ());
			// The serialization must have three parts.
			Assert.ThrowsAny<Java.Lang.Exception> (() => Parse (es + ".x", p256.Value.Key));
		}

		[Fact]
		public void KeysThatDoNotFitTheAlgorithmAreRefused ()
		{
			// A 16-byte key is 128 bits, below the 256 bits HS256 requires, and the error message
			// names 256.
			var shortKey = new AesKey (new byte [16]);
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => Sign ("HS256", shortKey));
			Assert.Contains ("256", e.Message);
			Assert.ThrowsAny<Java.Lang.Exception> (() => Parse (Sign ("HS256", hmacKey.Value), shortKey).VerifySignature ());
			// HS512 wants 512 bits, so a 256-bit key that suits HS256 is too short for it.
			Assert.ThrowsAny<Java.Lang.Exception> (() => Sign ("HS512", hmacKey.Value));
			// Without key validation the short key is used as is.
			var lax = new JsonWebSignature { Payload = "p", AlgorithmHeaderValue = "HS256", Key = shortKey, DoKeyValidation = false };
			Assert.Equal (3, lax.CompactSerialization.Split ('.').Length);

			// Refused in turn: a 1024-bit RSA key, a P-521 key for ES256, a public key used to
			// sign, no key at all, and a key given with none.
			Assert.ThrowsAny<Java.Lang.Exception> (() => Sign ("RS256", RsaJwkGenerator.GenerateJwk (1024).PrivateKey));
			Assert.ThrowsAny<Java.Lang.Exception> (() => Sign ("ES256", p521.Value.PrivateKey));
			Assert.ThrowsAny<Java.Lang.Exception> (() => Sign ("RS256", rsa.Value.Key));
			Assert.ThrowsAny<Java.Lang.Exception> (() => Sign ("ES256", null));
			Assert.ThrowsAny<Java.Lang.Exception> (() => Sign ("none", hmacKey.Value));
			// An RSA key cannot verify an ES256 token, so this throws rather than returning false.
			Assert.ThrowsAny<Java.Lang.Exception> (() => Parse (Sign ("ES256", p256.Value.PrivateKey), rsa.Value.Key).VerifySignature ());
		}

		[Fact]
		public void AlgorithmConstraintsDecideWhichAlgorithmsVerify ()
		{
			var hs = Sign ("HS256", hmacKey.Value);
			// A Block list naming HS256 refuses it, and the message names the algorithm.
			var block = new AlgorithmConstraints (AlgorithmConstraints.ConstraintType.Block, "HS256");
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => Parse (hs, hmacKey.Value, block).VerifySignature ());
			Assert.Contains ("HS256", e.Message);
			// A Permit list without HS256 refuses it, and one that includes it lets it verify.
			var permitRsa = new AlgorithmConstraints (AlgorithmConstraints.ConstraintType.Permit, "RS256", "PS256");
			Assert.ThrowsAny<Java.Lang.Exception> (() => Parse (hs, hmacKey.Value, permitRsa).VerifySignature ());
			var permitHs = new AlgorithmConstraints (AlgorithmConstraints.ConstraintType.Permit, "HS256", "HS512");
			Assert.True (Parse (hs, hmacKey.Value, permitHs).VerifySignature ());
			Assert.True (Parse (hs, hmacKey.Value, AlgorithmConstraints.DisallowNone).VerifySignature ());
			// AllowOnlyNone refuses everything except none, so the HS256 token throws.
			Assert.ThrowsAny<Java.Lang.Exception> (() => Parse (hs, hmacKey.Value, AlgorithmConstraints.AllowOnlyNone).VerifySignature ());

			var none = Sign ("none", null);
			// A none token has an empty signature, so its compact form ends with the final dot.
			Assert.EndsWith (".", none);
			Assert.ThrowsAny<Java.Lang.Exception> (() => Parse (none, null, AlgorithmConstraints.DisallowNone).VerifySignature ());
			Assert.True (Parse (none, null, AlgorithmConstraints.NoConstraints).VerifySignature ());
			Assert.True (Parse (none, null, AlgorithmConstraints.AllowOnlyNone).VerifySignature ());
			// An HS256 token relabelled as none with its signature dropped does not pass where none is refused.
			var relabelled = Base64Url.EncodeUtf8ByteRepresentation ("{\"alg\":\"none\"}") + hs.Substring (hs.IndexOf ('.'), hs.LastIndexOf ('.') - hs.IndexOf ('.') + 1);
			Assert.ThrowsAny<Java.Lang.Exception> (() => Parse (relabelled, null, AlgorithmConstraints.DisallowNone).VerifySignature ());
		}

		[Fact]
		public void HeadersSurviveTheRoundTrip ()
		{
			var jws = new JsonWebSignature { Payload = "{}", AlgorithmHeaderValue = "HS256", Key = hmacKey.Value };
			jws.KeyIdHeaderValue = "key-7";
			jws.SetHeader ("typ", "JWT");
			jws.ContentTypeHeaderValue = "JWT";
			jws.SetHeader ("x-custom", "värde");
			var compact = jws.CompactSerialization;

			// The compact form has three parts, so the returned structure is a JsonWebSignature
			// and the cast holds.
			var parsed = (JsonWebSignature) JsonWebStructure.FromCompactSerialization (compact);
			parsed.Key = hmacKey.Value;
			Assert.True (parsed.VerifySignature ());
			Assert.Equal ("key-7", parsed.KeyIdHeaderValue);
			Assert.Equal ("JWT", parsed.GetHeader ("typ"));
			Assert.Equal ("JWT", parsed.ContentTypeHeaderValue);
			Assert.Equal ("värde", parsed.GetHeader ("x-custom"));
			Assert.Null (parsed.GetHeader ("absent"));
			Assert.Contains ("\"x-custom\"", parsed.Headers.FullHeaderAsJsonString);
			// Unsetting a header drops it from the JSON.
			jws.SetHeader ("x-custom", (string) null);
			Assert.DoesNotContain ("x-custom", jws.Headers.FullHeaderAsJsonString);
		}

		[Fact]
		public void AnUnknownCriticalHeaderFailsUnlessDeclaredKnown ()
		{
			var jws = new JsonWebSignature { Payload = "p", AlgorithmHeaderValue = "HS256", Key = hmacKey.Value };
			jws.SetHeader ("urn:example:pol", "strict");
			jws.SetCriticalHeaderNames ("urn:example:pol");
			var compact = jws.CompactSerialization;
			// The crit header lists a name the receiver has not declared, so verification throws.
			// Declaring it with SetKnownCriticalHeaders lets the token verify.
			Assert.ThrowsAny<Java.Lang.Exception> (() => Parse (compact, hmacKey.Value).VerifySignature ());
			var knowing = Parse (compact, hmacKey.Value);
			knowing.SetKnownCriticalHeaders ("urn:example:pol");
			Assert.True (knowing.VerifySignature ());
		}

		[Fact]
		public void Rfc7515AppendixA1HmacExample ()
		{
			// The header and payload keep their exact line breaks and spaces. Setting
			// FullHeaderAsJsonString and the payload bytes verbatim reproduces the fixed token,
			// whereas reformatted JSON would change both the encoded parts and the signature.
			const string header = "{\"typ\":\"JWT\",\r\n \"alg\":\"HS256\"}";
			const string payload = "{\"iss\":\"joe\",\r\n \"exp\":1300819380,\r\n \"http://example.com/is_root\":true}";
			const string signature = "dBjftJeZ4CVP-mB92K27uhbUJU1p1r_wW1gFWFOEjXk";
			var key = JsonWebKey.Factory.NewJwk ("{\"kty\":\"oct\",\"k\":\"AyM1SysPpbyDfgZld3umj1qzKObwVMkoqQ-EstJQLr_T-1qS0gZH75aKtMN3Yj0iPS4hcgUuTwjAzZr1Z9CAow\"}").Key;
			var rfcToken = "eyJ0eXAiOiJKV1QiLA0KICJhbGciOiJIUzI1NiJ9"
				+ ".eyJpc3MiOiJqb2UiLA0KICJleHAiOjEzMDA4MTkzODAsDQogImh0dHA6Ly9leGFtcGxlLmNvbS9pc19yb290Ijp0cnVlfQ"
				+ "." + signature;

			var jws = new JsonWebSignature ();
			jws.Headers.FullHeaderAsJsonString = header;
			jws.SetPayloadBytes (Encoding.UTF8.GetBytes (payload));
			jws.Key = key;
			// Both the compact form and the signature segment must match the fixed values.
			Assert.Equal (rfcToken, jws.CompactSerialization);
			Assert.Equal (signature, jws.EncodedSignature);

			var received = Parse (rfcToken, key);
			Assert.True (received.VerifySignature ());
			Assert.Equal (payload, received.Payload);
			Assert.Equal ("JWT", received.GetHeader ("typ"));
		}
	}
}
