/*
 * Tests single JWKs. Generated RSA, EC and oct keys are written at each OutputControlLevel, read
 * back with JsonWebKey.Factory.NewJwk, and checked to still sign and verify as a pair. JWKs are
 * also built from bare keys, thumbprints are compared against a fixed expected value, and
 * malformed JSON must throw. The file also holds fixtures and helpers used by JwkSetTests: Sign
 * makes a compact JWS over a fixed payload with an optional kid, and Verifies parses one and
 * reports whether a key checks it.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Java.Security;
using Org.Jose4j.Base64url;
using Org.Jose4j.Jwk;
using Org.Jose4j.Jws;
using Xunit;

namespace JOSE4j.Tests {
	public class JwkTests {
		// RFC 7638 §3.1 (the key of RFC 7517 A.1), with its thumbprint.
		internal const string Rfc7638Key = "{\"kty\":\"RSA\",\"n\":\"0vx7agoebGcQSuuPiLJXZptN9nndrQmbXEps2aiAFbWhM78LhWx4cbbfAAtVT86zwu1RK7aPFFxuhDR1L6tSoc_BJECPebWKRXjBZCiFV4n3oknjhMstn64tZ_2W-5JsGY4Hc5n9yBXArwl93lqt7_RN5w6Cf0h4QyQ5v-65YGjQR0_FDW2QvzqY368QQMicAtaSqzs8KJZgnYb9c7d0zgdAZHzu6qMQvRL5hajrn1n91CbOpbISD08qNLyrdkt-bFTWhAI4vMQFh6WeZu0fM4lFd2NcRwr3XPksINHaQ-G_xBniIqbw0Ls1jF44-csFCur-kEgU8awapJzKnqDKgw\",\"e\":\"AQAB\",\"alg\":\"RS256\",\"kid\":\"2011-04-29\"}";
		const string Rfc7638Thumbprint = "NzbLsXh8uDCcd-6MNwXF4W_7noWXFZAfHkxZsRGC9Xs";
		// RFC 7517 A.1: a P-256 public key.
		internal const string P256Key = "{\"kty\":\"EC\",\"crv\":\"P-256\",\"x\":\"MKBCTNIcKUSDii11ySs3526iDZ8AiTo7Tu6KPAqv7D4\",\"y\":\"4Etl6SRW2YiLUrN5vfvVHuhp7x8PxltmWWlbbM4IFyM\",\"use\":\"enc\",\"kid\":\"1\"}";

		/// <summary>
		/// d comes first, so Skip(1) further down removes only the CRT members and keeps d.
		/// </summary>
		static readonly string [] RsaPrivate = { "d", "p", "q", "dp", "dq", "qi" };

		/// <summary>
		/// Parses P256Key on each access and returns its curve parameters, which the EC generator
		/// takes.
		/// </summary>
		internal static Java.Security.Spec.ECParameterSpec P256 =>
			((EllipticCurveJsonWebKey) JsonWebKey.Factory.NewJwk (P256Key)!).ECPublicKey.Params;

		/// <summary>
		/// The kid header is set only when a kid is passed, so callers can make tokens without one.
		/// </summary>
		internal static string Sign (string alg, IKey key, string? kid = null)
		{
			var jws = new JsonWebSignature { Payload = "the payload", AlgorithmHeaderValue = alg, Key = key };
			if (kid != null)
				jws.KeyIdHeaderValue = kid;
			return jws.CompactSerialization;
		}

		/// <summary>
		/// Returns false when the key does not check the signature. The tests rely on a false
		/// result, not an exception, for a wrong key.
		/// </summary>
		internal static bool Verifies (string token, IKey? key)
		{
			var jws = new JsonWebSignature ();
			jws.SetCompactSerialization (token);
			jws.Key = key;
			return jws.VerifySignature ();
		}

		/// <summary>
		/// Parsing into a JsonObject lets the tests check which members exist, whatever their order
		/// or formatting.
		/// </summary>
		static JsonObject Members (string json) => JsonNode.Parse (json)!.AsObject ();

		[Fact]
		public void RsaKeyAtEachLevelReadsBackIntoAWorkingPair ()
		{
			var jwk = RsaJwkGenerator.GenerateJwk (2048);
			jwk.KeyId = "r1";
			jwk.Use = Use.Signature;
			jwk.KeyOps = new [] { KeyOperations.Sign, KeyOperations.Verify }.ToList ();

			var pub = JsonWebKey.Factory.NewJwk (jwk.ToJson (JsonWebKey.OutputControlLevel.PublicOnly));
			var priv = JsonWebKey.Factory.NewJwk (jwk.ToJson (JsonWebKey.OutputControlLevel.IncludePrivate));
			var pubMembers = Members (jwk.ToJson (JsonWebKey.OutputControlLevel.PublicOnly));
			// None of the six private members may appear at PublicOnly, and all six must appear at
			// IncludePrivate.
			Assert.All (RsaPrivate, m => Assert.False (pubMembers.ContainsKey (m), m));
			Assert.All (RsaPrivate, m => Assert.True (Members (jwk.ToJson (JsonWebKey.OutputControlLevel.IncludePrivate)).ContainsKey (m), m));
			Assert.DoesNotContain ("\"d\"", jwk.ToJson ());   // the default level writes no private part of an asymmetric key

			var rsaPub = Assert.IsType<RsaJsonWebKey> (pub);
			// The copy read from the public-only JSON has no private key.
			Assert.Null (rsaPub.PrivateKey);
			Assert.Equal ("r1", pub!.KeyId);
			Assert.Equal (Use.Signature, pub.Use);
			Assert.Equal (new [] { "sign", "verify" }, pub.KeyOps);
			Assert.Equal ("RSA", pub.KeyType);

			// Signing with the private copy and verifying with the public copy shows both halves
			// survived the round trip. A freshly generated key must then fail.
			var token = Sign ("RS256", ((RsaJsonWebKey) priv!).PrivateKey!);
			Assert.True (Verifies (token, pub.Key));
			Assert.False (Verifies (token, RsaJwkGenerator.GenerateJwk (2048).Key));
			// The thumbprint depends only on public members, so the original key and its private
			// copy agree.
			Assert.Equal (jwk.CalculateBase64urlEncodedThumbprint ("SHA-256"), priv.CalculateBase64urlEncodedThumbprint ("SHA-256"));

			// d alone, without the CRT members, is still a usable private key
			var plain = Members (jwk.ToJson (JsonWebKey.OutputControlLevel.IncludePrivate));
			foreach (var m in RsaPrivate.Skip (1))
				plain.Remove (m);
			var dOnly = (RsaJsonWebKey) JsonWebKey.Factory.NewJwk (plain.ToJsonString ())!;
			// A signature from the key rebuilt from d alone still verifies under the original
			// public key.
			Assert.True (Verifies (Sign ("PS256", dOnly.PrivateKey!), pub.Key));
		}

		[Fact]
		public void EcP256KeyAtEachLevelReadsBackIntoAWorkingPair ()
		{
			var jwk = EcJwkGenerator.GenerateJwk (P256)!;
			// The curve name is taken from the curve parameters, not supplied by hand.
			Assert.Equal ("P-256", jwk.CurveName);

			var pubJson = jwk.ToJson (JsonWebKey.OutputControlLevel.PublicOnly);
			var privJson = jwk.ToJson (JsonWebKey.OutputControlLevel.IncludePrivate);
			Assert.False (Members (pubJson).ContainsKey ("d"));
			var members = Members (privJson);
			// x, y and d are written with the full 32 octets of the curve (RFC 7518 §6.2)
			Assert.All (new [] { "x", "y", "d" }, m => Assert.Equal (32, Base64Url.Decode ((string) members [m]!).Length));

			var pub = Assert.IsType<EllipticCurveJsonWebKey> (JsonWebKey.Factory.NewJwk (pubJson));
			var priv = Assert.IsType<EllipticCurveJsonWebKey> (JsonWebKey.Factory.NewJwk (privJson));
			Assert.Null (pub.PrivateKey);
			Assert.Equal ("P-256", pub.CurveName);
			var token = Sign ("ES256", priv.PrivateKey!);
			Assert.True (Verifies (token, pub.Key));
			// A different P-256 key must not verify the token.
			Assert.False (Verifies (token, EcJwkGenerator.GenerateJwk (P256)!.Key));
		}

		[Fact]
		public void OctKeyIsWrittenOnlyAboveThePublicLevel ()
		{
			var jwk = OctJwkGenerator.GenerateJwk (256)!;
			jwk.KeyOps = new [] { KeyOperations.Sign }.ToList ();
			// For an oct key the secret k is written at IncludeSymmetric but not at PublicOnly.
			var secret = Members (jwk.ToJson (JsonWebKey.OutputControlLevel.IncludeSymmetric));
			Assert.False (Members (jwk.ToJson (JsonWebKey.OutputControlLevel.PublicOnly)).ContainsKey ("k"));
			// A 256-bit key gives k as 256 / 8 = 32 octets.
			Assert.Equal (32, Base64Url.Decode ((string) secret ["k"]!).Length);
			// For an oct key the default level gives the same JSON as IncludeSymmetric, while for
			// RSA the default omits d.
			Assert.Equal (secret.ToJsonString (), Members (jwk.ToJson ()).ToJsonString ());

			var back = Assert.IsType<OctetSequenceJsonWebKey> (JsonWebKey.Factory.NewJwk (secret.ToJsonString ()));
			Assert.Equal (jwk.GetOctetSequence (), back.GetOctetSequence ());
			Assert.Equal (new [] { KeyOperations.Sign }, back.KeyOps);
			var token = Sign ("HS256", jwk.Key!);
			Assert.True (Verifies (token, back.Key));
			Assert.False (Verifies (token, OctJwkGenerator.GenerateJwk (256)!.Key));
		}

		[Fact]
		public void JwkFromAKeyTakesTheTypeOfTheKey ()
		{
			var rsa = RsaJwkGenerator.GenerateJwk (2048);
			// A JWK built from a bare RSA public key writes the same public JSON as the generated
			// key.
			var fromPublic = Assert.IsType<RsaJsonWebKey> (JsonWebKey.Factory.NewJwk (rsa.Key));
			Assert.Equal (rsa.ToJson (JsonWebKey.OutputControlLevel.PublicOnly), fromPublic.ToJson (JsonWebKey.OutputControlLevel.PublicOnly));
			var ec = EcJwkGenerator.GenerateJwk (P256)!;
			Assert.Equal ("P-256", Assert.IsType<EllipticCurveJsonWebKey> (JsonWebKey.Factory.NewJwk (ec.Key)).CurveName);
			var oct = OctJwkGenerator.GenerateJwk (128)!;
			Assert.Equal (oct.GetOctetSequence (), Assert.IsType<OctetSequenceJsonWebKey> (JsonWebKey.Factory.NewJwk (oct.Key)).GetOctetSequence ());
			// a private key alone is not a JWK
			Assert.ThrowsAny<Java.Lang.Exception> (() => JsonWebKey.Factory.NewJwk (rsa.PrivateKey));
		}

		[Fact]
		public void ThumbprintOfTheRfc7638ExampleKey ()
		{
			var jwk = JsonWebKey.Factory.NewJwk (Rfc7638Key)!;
			Assert.Equal (Rfc7638Thumbprint, jwk.CalculateBase64urlEncodedThumbprint ("SHA-256"));
			// The raw thumbprint equals the base64url-decoded form of the encoded one.
			Assert.Equal (Base64Url.Decode (Rfc7638Thumbprint), jwk.CalculateThumbprint ("SHA-256"));
			// only the required members count: kid, alg and use change nothing
			jwk.KeyId = "other";
			jwk.Use = Use.Encryption;
			jwk.Algorithm = "RSA-OAEP";
			Assert.Equal (Rfc7638Thumbprint, jwk.CalculateBase64urlEncodedThumbprint ("SHA-256"));
			// SHA-1 yields a 20-byte digest, and an unknown hash name throws.
			Assert.Equal (20, jwk.CalculateThumbprint ("SHA-1").Length);
			Assert.ThrowsAny<Java.Lang.Exception> (() => jwk.CalculateThumbprint ("no-such-hash"));
		}

		[Fact]
		public void MalformedJwksAreRefused ()
		{
			var ec = Members (P256Key);
			var cases = new [] {
				"{\"kty\":\"OKP\",\"crv\":\"Ed25519\",\"x\":\"11qYAYKxCrfVS_7TyWQHOg7hcvPapiMlrwIaaPcHURo\"}",   // unknown kty
				"{\"n\":\"AQAB\",\"e\":\"AQAB\"}",                  // no kty
				"{\"kty\":\"RSA\",\"e\":\"AQAB\"}",                 // no modulus
				"{\"kty\":\"oct\"}",                                // no k
				ec.ToJsonString ().Replace ("P-256", "P-192"),     // unknown curve
				ec.ToJsonString ().Replace ("\"MKBC", "\"AAAAMKBC"), // x as 35 octets: the same number, not the curve's 32
				"{\"kty\":\"oct\",\"k\":\"AAAA\",\"key_ops\":\"sign\"}",  // key_ops not an array
				"{\"kty\":\"oct\",\"k\":\"AAAA\",\"kid\":7}",      // kid not a string
			};
			// Every case must throw. A case that parses fails the test.
			foreach (var json in cases)
				Assert.ThrowsAny<Java.Lang.Exception> (() => JsonWebKey.Factory.NewJwk (json));
		}
	}
}
