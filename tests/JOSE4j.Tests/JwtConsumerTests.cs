using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Java.Security;
using Java.Security.Cert;
using Org.Jose4j.Base64url;
using Org.Jose4j.Jwe;
using Org.Jose4j.Jwk;
using Org.Jose4j.Jws;
using Org.Jose4j.Jwt;
using Org.Jose4j.Jwt.Consumer;
using Org.Jose4j.Keys;
using Org.Jose4j.Keys.Resolvers;
using Xunit;

namespace JOSE4j.Tests {
	public class JwtConsumerTests {
		const long T = 1_800_000_000;
		static readonly AesKey Hmac = new AesKey (Enumerable.Range (1, 32).Select (i => (byte) i).ToArray ());
		static readonly Lazy<RsaJsonWebKey> Sender = new Lazy<RsaJsonWebKey> (() => NewRsa ("s"));
		static readonly Lazy<RsaJsonWebKey> Receiver = new Lazy<RsaJsonWebKey> (() => NewRsa ("r"));

		static RsaJsonWebKey NewRsa (string kid)
		{
			var jwk = RsaJwkGenerator.GenerateJwk (2048);
			jwk.KeyId = kid;
			return jwk;
		}

		static string Sign (string claims, IKey key = null, string alg = AlgorithmIdentifiers.HmacSha256, string typ = null, string kid = null, Action<JsonWebSignature> more = null)
		{
			var jws = new JsonWebSignature ();
			jws.Payload = claims;
			jws.AlgorithmHeaderValue = alg;
			jws.Key = alg == AlgorithmIdentifiers.None ? null : key ?? Hmac;
			if (typ != null)
				jws.SetHeader ("typ", typ);
			if (kid != null)
				jws.KeyIdHeaderValue = kid;
			more?.Invoke (jws);
			return jws.CompactSerialization;
		}

		// An HMAC consumer that evaluates the time claims at T.
		static JwtConsumerBuilder At () => new JwtConsumerBuilder ().SetVerificationKey (Hmac).SetEvaluationTime (NumericDate.FromSeconds (T));

		static void Accepted (JwtConsumerBuilder builder, string claims, string typ = null) =>
			Assert.NotNull (builder.Build ().ProcessToClaims (Sign (claims, typ: typ)));

		static InvalidJwtException Refused (int code, JwtConsumerBuilder builder, string token)
		{
			var e = Assert.ThrowsAny<InvalidJwtException> (() => builder.Build ().ProcessToClaims (token));
			Assert.True (e.HasErrorCode (code), $"expected {code}: {e.Message}");
			return e;
		}

		static InvalidJwtException Refused (int code, JwtConsumerBuilder builder, string claims, string typ) =>
			Refused (code, builder, Sign (claims, typ: typ));

		static int [] Codes (InvalidJwtException e) => e.ErrorDetails.Select (d => d.ErrorCode).ToArray ();

		[Fact]
		public void ASignedTokenIsVerifiedAndValidatedToItsClaims ()
		{
			var claims = new JwtClaims ();
			claims.Issuer = "https://issuer.example";
			claims.SetAudience ("api", "web");
			claims.Subject = "alice";
			claims.SetExpirationTimeMinutesInTheFuture (10);
			claims.SetNotBeforeMinutesInThePast (1);
			claims.SetIssuedAtToNow ();
			claims.SetGeneratedJwtId ();
			claims.SetStringListClaim ("roles", "admin");
			var token = Sign (claims.ToJson (), Sender.Value.PrivateKey, AlgorithmIdentifiers.RsaUsingSha256, typ: "JWT");

			var consumer = new JwtConsumerBuilder ().SetVerificationKey (Sender.Value.Key)
				.SetRequireExpirationTime ().SetRequireIssuedAt ().SetRequireNotBefore ().SetRequireSubject ().SetRequireJwtId ()
				.SetExpectedIssuer ("https://issuer.example").SetExpectedAudience ("web").SetExpectedType (true, "JWT")
				.SetJwsAlgorithmConstraints (Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType.Permit, "RS256").Build ();
			var read = consumer.ProcessToClaims (token);
			Assert.Equal (claims.ToJson (), read.RawJson);
			Assert.Equal ("alice", read.Subject);
			Assert.Equal (new [] { "admin" }, read.GetStringListClaimValue ("roles"));

			var context = consumer.Process (token);
			Assert.Equal (token, context.Jwt);
			Assert.Equal ("RS256", Assert.IsType<JsonWebSignature> (Assert.Single (context.JoseObjects)).AlgorithmHeaderValue);
		}

		[Fact]
		public void TheTimeClaimsAreCheckedAgainstTheEvaluationTimeWithSkew ()
		{
			Assert.True (Refused (2, At (), $"{{\"exp\":{T}}}", null).HasExpired);
			Accepted (At (), $"{{\"exp\":{T + 1}}}");
			Accepted (At ().SetAllowedClockSkewInSeconds (30), $"{{\"exp\":{T - 10}}}");
			Refused (2, At ().SetAllowedClockSkewInSeconds (5), $"{{\"exp\":{T - 10}}}", null);

			Refused (3, At (), $"{{\"nbf\":{T + 60}}}", null);
			Accepted (At (), $"{{\"nbf\":{T}}}");
			Accepted (At ().SetAllowedClockSkewInSeconds (60), $"{{\"nbf\":{T + 60}}}");

			Accepted (At (), "{\"sub\":\"no exp\"}");
			Refused (7, At ().SetRequireExpirationTime (), "{\"sub\":\"no exp\"}", null);
			Refused (6, At ().SetMaxFutureValidityInMinutes (10), $"{{\"exp\":{T + 601}}}", null);
			Assert.False (Assert.ThrowsAny<InvalidJwtException> (() => At ().Build ().ProcessToClaims (Sign ($"{{\"nbf\":{T + 1}}}"))).HasExpired);
		}

		[Fact]
		public void TheClaimValidatorsRefuseTheirBadCasesWithTheirCodes ()
		{
			Refused (13, At ().SetExpectedIssuer ("good"), "{\"iss\":\"evil\"}", null);
			Refused (12, At ().SetExpectedIssuer ("good"), "{}", null);
			Accepted (At ().SetExpectedIssuer (false, "good"), "{}");
			Accepted (At ().SetExpectedIssuers (true, "a", "good"), "{\"iss\":\"good\"}");

			// An audience in the token is checked even when the consumer names none.
			Refused (11, At (), "{\"aud\":\"you\"}", null);
			Accepted (At ().SetSkipDefaultAudienceValidation (), "{\"aud\":\"you\"}");
			Refused (11, At ().SetExpectedAudience ("me"), "{\"aud\":[\"you\",\"them\"]}", null);
			Accepted (At ().SetExpectedAudience ("me"), "{\"aud\":[\"you\",\"me\"]}");
			Refused (10, At ().SetExpectedAudience ("me"), "{}", null);
			Accepted (At ().SetExpectedAudience (false, "me"), "{}");

			Refused (14, At ().SetRequireSubject (), "{\"iss\":\"x\"}", null);
			Refused (15, At ().SetExpectedSubject ("bob"), "{\"sub\":\"eve\"}", null);
			Refused (16, At ().SetRequireJwtId (), "{\"sub\":\"x\"}", null);
			Accepted (At ().SetRequireJwtId (), "{\"jti\":\"x\"}");

			Refused (20, At ().SetExpectedType (true, "JWT"), "{}", "at+jwt");
			Refused (19, At ().SetExpectedType (true, "JWT"), "{}", null);
			Accepted (At ().SetExpectedType (true, "JWT"), "{}", "application/JWT");
			Accepted (At ().SetExpectedType (false, "JWT"), "{}");
		}

		[Fact]
		public void AnInvalidTokenReportsEveryFailedRuleInItsException ()
		{
			const string claims = "{\"iss\":\"evil\",\"aud\":\"you\"}";
			var e = Refused (13, At ().SetExpectedIssuer ("good").SetExpectedAudience ("me").SetRequireSubject (), claims, null);
			Assert.Equal (new [] { 11, 13, 14 }, Codes (e));
			Assert.False (e.HasExpired);
			Assert.Contains ("rejected due to invalid claims", e.Message);
			Assert.Contains (claims, e.Message);
			foreach (var d in e.ErrorDetails)
				Assert.Contains (d.ErrorMessage, e.Message);
			Assert.Contains ("evil", e.ErrorDetails [1].ErrorMessage);
			Assert.Equal ("evil", e.JwtContext.JwtClaims.Issuer);

			// Failures before the claim validators: each with its one code.
			var other = new AesKey (new byte [32]);
			var bad = Assert.Throws<InvalidJwtSignatureException> (() => At ().Build ().ProcessToClaims (Sign ("{}", other)));
			Assert.Equal (new [] { 22 }, Codes (bad));
			Assert.Equal (new [] { 21 }, Codes (Refused (21, At (), Sign ("{}", alg: AlgorithmIdentifiers.None))));
			var unsigned = At ().SetDisableRequireSignature ().SetSkipVerificationKeyResolutionOnNone ().Build ();
			Assert.Equal ("x", unsigned.ProcessToClaims (Sign ("{\"sub\":\"x\"}", alg: AlgorithmIdentifiers.None)).Subject);
			Assert.Equal (new [] { 18 }, Codes (Refused (18, At (), "{\"exp\":\"tomorrow\"}", null)));
			Assert.Equal (new [] { 17 }, Codes (Refused (17, At (), Sign ("[1,2]"))));
			Refused (28, At (), "only.two");
			Refused (27, At ().SetJwsAlgorithmConstraints (Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType.Block, "HS256"), Sign ("{}"));
		}

		[Fact]
		public void ANestedTokenIsDecryptedThenItsInnerSignatureVerified ()
		{
			var inner = Sign ("{\"sub\":\"nested\"}", Sender.Value.PrivateKey, AlgorithmIdentifiers.RsaUsingSha256, kid: "s");
			var jwe = new JsonWebEncryption ();
			jwe.AlgorithmHeaderValue = KeyManagementAlgorithmIdentifiers.RsaOaep256;
			jwe.EncryptionMethodHeaderParameter = ContentEncryptionAlgorithmIdentifiers.Aes256Gcm;
			jwe.ContentTypeHeaderValue = "JWT";
			jwe.KeyIdHeaderValue = "r";
			jwe.Key = Receiver.Value.Key;
			jwe.Payload = inner;
			var token = jwe.CompactSerialization;

			JwtConsumerBuilder Builder () => new JwtConsumerBuilder ().SetVerificationKey (Sender.Value.Key).SetEnableRequireEncryption ();
			var context = Builder ().SetDecryptionKey (Receiver.Value.PrivateKey).Build ().Process (token);
			Assert.Equal ("nested", context.JwtClaims.Subject);
			Assert.Equal ("s", Assert.IsType<JsonWebSignature> (context.JoseObjects [0]).KeyIdHeaderValue);
			Assert.Equal ("r", Assert.IsType<JsonWebEncryption> (context.JoseObjects [1]).KeyIdHeaderValue);

			// A JWKS resolver picks the receiver's key by the kid of the JWE.
			var keys = new List<JsonWebKey> { Sender.Value, Receiver.Value };
			Assert.Equal ("nested", Builder ().SetDecryptionKeyResolver (new JwksDecryptionKeyResolver (keys)).Build ().ProcessToClaims (token).Subject);

			Refused (26, Builder ().SetDecryptionKey (Sender.Value.PrivateKey), token);
			Refused (25, Builder (), token);
			Refused (23, Builder (), inner);
			Refused (22, new JwtConsumerBuilder ().SetVerificationKey (Receiver.Value.Key).SetDecryptionKey (Receiver.Value.PrivateKey), token);
		}

		[Fact]
		public void AJwksResolverChoosesTheVerificationKeyByKid ()
		{
			var jwks = new JsonWebKeySet (Sender.Value, Receiver.Value).ToJson (JsonWebKey.OutputControlLevel.PublicOnly);
			Assert.DoesNotContain ("\"d\"", jwks);
			var builder = new JwtConsumerBuilder ().SetVerificationKeyResolver (new JwksVerificationKeyResolver (new JsonWebKeySet (jwks).JsonWebKeys));

			Assert.Equal ("by r", builder.Build ().ProcessToClaims (Sign ("{\"sub\":\"by r\"}", Receiver.Value.PrivateKey, AlgorithmIdentifiers.RsaUsingSha256, kid: "r")).Subject);
			Assert.Equal ("by s", builder.Build ().ProcessToClaims (Sign ("{\"sub\":\"by s\"}", Sender.Value.PrivateKey, AlgorithmIdentifiers.RsaUsingSha256, kid: "s")).Subject);
			Refused (22, builder, Sign ("{}", Sender.Value.PrivateKey, AlgorithmIdentifiers.RsaUsingSha256, kid: "r"));
			Assert.Contains ("\"kid\":\"nope\"", Refused (25, builder, Sign ("{}", Sender.Value.PrivateKey, AlgorithmIdentifiers.RsaUsingSha256, kid: "nope")).Message);
		}

		[Fact]
		public void AnX509ResolverFindsTheCertificateByItsThumbprintHeader ()
		{
			var cert = (X509Certificate) CertificateFactory.GetInstance ("X.509").GenerateCertificate (new MemoryStream (Encoding.ASCII.GetBytes (CertificatePem)));
			var key = ReadPrivateKey (PrivateKeyPem);
			string SignedBy (Action<JsonWebSignature> headers) => Sign ("{\"sub\":\"cert holder\"}", key, AlgorithmIdentifiers.RsaUsingSha256, more: headers);

			var resolver = new X509VerificationKeyResolver (cert);
			var builder = new JwtConsumerBuilder ().SetVerificationKeyResolver (resolver);
			var s256 = SignedBy (jws => jws.SetX509CertSha256ThumbprintHeaderValue (cert));
			Assert.Equal ("cert holder", builder.Build ().ProcessToClaims (s256).Subject);
			var der = Convert.FromBase64String (string.Concat (CertificatePem.Split ('\n').Where (l => !l.StartsWith ("-----"))));
			var header = ((JsonWebSignature) JsonWebSignature.FromCompactSerialization (s256)).X509CertSha256ThumbprintHeaderValue;
			Assert.Equal (Base64Url.Encode (SHA256.HashData (der)), header);

			Assert.Equal ("cert holder", builder.Build ().ProcessToClaims (SignedBy (jws => jws.SetX509CertSha1ThumbprintHeaderValue (cert))).Subject);
			Refused (25, builder, SignedBy (jws => jws.X509CertSha1ThumbprintHeaderValue = "bm90IHRoaXMgb25l"));
			var noThumb = SignedBy (null);
			Refused (25, builder, noThumb);
			resolver.SetTryAllOnNoThumbHeader (true);
			Assert.Equal ("cert holder", builder.Build ().ProcessToClaims (noThumb).Subject);
		}

		// The PKCS#8 text is opened with .NET's PEM reader; the Java side makes the key from its numbers.
		static IKey ReadPrivateKey (string pem)
		{
			using var rsa = RSA.Create ();
			rsa.ImportFromPem (pem);
			var p = rsa.ExportParameters (true);
			Java.Math.BigInteger Number (byte [] b) => new Java.Math.BigInteger (new System.Numerics.BigInteger (b, isUnsigned: true, isBigEndian: true).ToString ());
			return new RsaKeyUtil ().PrivateKey (Number (p.Modulus), Number (p.D));
		}

		// A self-signed RSA 2048 certificate (CN=jwt-signer) and its private key, made with keytool
		// and exported with keytool -exportcert -rfc and openssl pkcs12 / pkey.
		const string CertificatePem = """
			-----BEGIN CERTIFICATE-----
			MIIC0DCCAbigAwIBAgIJAMIxxU/PnudWMA0GCSqGSIb3DQEBCwUAMBUxEzARBgNV
			BAMTCmp3dC1zaWduZXIwIBcNMjYxMjE0MTMzMjMwWhgPMjEyNjExMjAxMzMyMzBa
			MBUxEzARBgNVBAMTCmp3dC1zaWduZXIwggEiMA0GCSqGSIb3DQEBAQUAA4IBDwAw
			ggEKAoIBAQDDUIMROglqgb0pqIrnUVfPdTe8RwERmDI5qWUBx50a32jG9I/XGGZJ
			yzO8axf5IHNTYxT8kdEcccFZp5UmJsnVt67EYENTtV6w9+yaPhBvXWNPtPsOshnQ
			quG5GYjBsXsjJZ8sIJmLRi+J4hmLM00oCBF+guo5IIWc3r7+nNUH3L1bvNRS13Nu
			2REm2mdbzEmX88VmQxNOG1uBtHKcXs/QfOmgGA6bVLvcc7WcH8j/WNzPG7Zuoaqu
			kKaPT0FOf1su3nFX4eZ8kJzd4lzYnU9ikrU4bbNMGBSArUkNRnBXtP746ngzHD66
			ZUIHzs8lNfNovfOCoaE/MIVC6+NcqxfPAgMBAAGjITAfMB0GA1UdDgQWBBTdbP3b
			KmXGVUcph2h5Tgg5W6A10jANBgkqhkiG9w0BAQsFAAOCAQEAwRyFqa+xB+XjvMYp
			DSRO9hBtL1KwHnhSER8X5i5sT18+sWq5tO6K0UYCDrnKpELXByBaQ660ua1bY/Q8
			6BGVv9yH9uofki9W3E2k3kpsrFtwAXM3/f9GHJKndATwHbrumsMiUB8B+8eSfz9A
			pF5doWfaMohB09hEGHYE2JfldadOpLCjkxDt8cy0yWQjO9hhvQ1fC8rWrcoR4drS
			3pP+7HJbrw5Z39umQmaXuIhhX8KOjqTE8jufwYrpMvpIgzuIWom9p4kizodRsAQR
			sPJt9HEoNSbS6F8raE1NiSvQnESzSxBXGhU4+juvuXBmn6a4f/xE4wBUG/LyGhKV
			WnQ0RA==
			-----END CERTIFICATE-----
			""";

		const string PrivateKeyPem = """
			-----BEGIN PRIVATE KEY-----
			MIIEvAIBADANBgkqhkiG9w0BAQEFAASCBKYwggSiAgEAAoIBAQDDUIMROglqgb0p
			qIrnUVfPdTe8RwERmDI5qWUBx50a32jG9I/XGGZJyzO8axf5IHNTYxT8kdEcccFZ
			p5UmJsnVt67EYENTtV6w9+yaPhBvXWNPtPsOshnQquG5GYjBsXsjJZ8sIJmLRi+J
			4hmLM00oCBF+guo5IIWc3r7+nNUH3L1bvNRS13Nu2REm2mdbzEmX88VmQxNOG1uB
			tHKcXs/QfOmgGA6bVLvcc7WcH8j/WNzPG7ZuoaqukKaPT0FOf1su3nFX4eZ8kJzd
			4lzYnU9ikrU4bbNMGBSArUkNRnBXtP746ngzHD66ZUIHzs8lNfNovfOCoaE/MIVC
			6+NcqxfPAgMBAAECggEAFbEG5W5jJlODXTGNP7R+gplbl8rw+PHEvjescp6nOZlP
			Sy1VHkfk8FQjik0AjBgJBt1NsuFE7ppJpXnhrCuJpfUw8TlZsN3HRvM58UVsUNn3
			0h3g9hhcmpqn2AVYdV6PNO+UNnPmaZvhYrhcKuQHMSd4PesvNSoB/NKWNrPXSviM
			2aGxCjiJgV9XYooAmua0epyXKslbzwGA0M2tqUEXR0P5E+1gayKx03fyUSZiQkTt
			WbZXPu7HlMG4cli61kpQ1dDAxJ5HEMBuAmjMGYH14RlJH7oQJMX2zM2AarNgTdox
			pPE7msXKOnb1x8BlyBVbZkbg9vD7zufiuBJ5sCsecQKBgQDhnFCfHoOFoVILRMvk
			cgloBkJTAaFyclgPQ7u7rt5O/aKWPkxvsTap5q8VLgOja8GlMgeNjjQtoIhlhBqP
			MNMisc3qtAZJGvKtbVtPJ+po3EcO3bK+pqWODgYKG+yoVUVWtJidJwOWrBgjtIBe
			iRHR73whkYHoPWf8eMjDRjElnwKBgQDdn4CnhEnzHfQrpPv8+zIZdsi4kNL9MJ9F
			MmZvY91fu1TaaUDj0PKmzXOHA9AXIgx1i/X3Rj/+MBX2ywu2vYZD/DViIs9VUAx0
			U0nskKMqOpBwRuL8bNEHraTUMDpj2VZwZCehQmNcp9Ic8j4nb2E5qtcHdmkMNd3K
			nZo+eK7/0QKBgBCgkpiHiS3qC7/k3BoEBYlzHKQ9dIaYwsCtP0K/yoaLztW/1aZN
			qzeuVqz67S24HVdtbn0SQ+ow8Jx6tfJjqMvfystHZUcyAzyg2J/m0zHTOjFwSWIf
			qgfkJLHOCQ0G68tOGAlM/Mi3+jd3cBaHh5avTbiznp1dGTLUPAeYPrsFAoGAYUsb
			rO77k/qLbfmhEn+oj9tA5R3XMoX89eDZbX9W+ScBal0YuqrJTAcX96bp3K368EPA
			eIzjnRC5I74h51iur/vx56JGiTp6LTs/UdZxeyF4tYG5Nn4DCi7mFK0ThTAtrWua
			pkXB3zRhnomOVbuk4C8q9UC7fzvKoZ+szk4m7XECgYAVNM3qVYryn8prGumEGlle
			qpPbUASYT+00wN3zBMFzan1BqqOrySED8yziauBxrlZVlz/fo5+YQ68wEP4E3bWR
			dSlufDfWoDTW7TcA6IJiVk+ea5Uou/+7EzE6+5p+T3nTxmSWoIIOOZEJLtgH3gNo
			6UFcfejnLudXBX3smG87IA==
			-----END PRIVATE KEY-----
			""";
	}
}
