/*
 * These tests check the algorithm registries reached through the shared
 * AlgorithmFactoryFactory.Instance singleton. They check which JWS, JWE content-encryption, JWE
 * key-management and compression identifiers each factory offers, and what a looked-up algorithm
 * reports about itself. A separate AlgorithmFactory, built inside one test, shows that
 * RegisterAlgorithm and UnregisterAlgorithm alone decide what a factory offers. A JWS round trip
 * shows that JsonWebSignature resolves its "alg" header through the shared factory each time it
 * signs or verifies. The singleton is process-wide state, so the one test that changes it adds and
 * removes only an identifier of its own, inside try/finally.
 */
using System;
using System.Linq;
using Org.Jose4j.Jwa;
using Org.Jose4j.Jwe;
using Org.Jose4j.Jwk;
using Org.Jose4j.Jws;
using Org.Jose4j.Keys;
using Org.Jose4j.Zip;
using Xunit;

namespace JOSE4j.Tests {
	public class AlgorithmRegistryTests {
		/// <summary>
		/// The thirteen JWS identifiers the shared factory must offer, no more and no fewer; the
		/// test sorts both sides before comparing, so the order written here does not matter.
		/// </summary>
		static readonly string [] JwsIds = {
			"none", "HS256", "HS384", "HS512", "RS256", "RS384", "RS512",
			"PS256", "PS384", "PS512", "ES256", "ES384", "ES512",
		};

		[Fact]
		public void TheJwsFactorySupportsTheStandardIdentifiersAndRefusesOthers ()
		{
			var jws = AlgorithmFactoryFactory.Instance.JwsAlgorithmFactory;
			// SupportedAlgorithms has no order the test can rely on, so both sides are sorted
			// ordinally; sequence equality then also fails on a duplicate, a missing or an extra
			// identifier.
			Assert.Equal (JwsIds.OrderBy (s => s, StringComparer.Ordinal), jws.SupportedAlgorithms.OrderBy (s => s, StringComparer.Ordinal));
			Assert.All (JwsIds, id => Assert.True (jws.IsAvailable (id), id));
			Assert.False (jws.IsAvailable ("HS1"));
			// Lookup is case-sensitive: "hs256" differs from a supported identifier only in case
			// and still reports unavailable.
			Assert.False (jws.IsAvailable ("hs256"));
			// The Java exception reaches C# as its Java.Lang.Exception peer, and its message has
			// to name the unknown identifier.
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => jws.GetAlgorithm ("HS1"));
			Assert.Contains ("HS1", e.Message);

			// Each identifier maps to its own algorithm, key type and key persuasion.
			var hs384 = (IAlgorithm) jws.GetAlgorithm ("HS384");
			// A value tuple compares the JOSE identifier, the JCA name used to find the Java
			// primitive and the JWK "kty" in one assertion.
			Assert.Equal (("HS384", "HmacSHA384", "oct"), (hs384.AlgorithmIdentifier, hs384.JavaAlgorithm, hs384.KeyType));
			Assert.Equal (KeyPersuasion.Symmetric, hs384.KeyPersuasion);
			var es512 = (IAlgorithm) jws.GetAlgorithm ("ES512");
			Assert.Equal (("ES512", "SHA512withECDSA", "EC"), (es512.AlgorithmIdentifier, es512.JavaAlgorithm, es512.KeyType));
			Assert.Equal (KeyPersuasion.Asymmetric, es512.KeyPersuasion);
			// Unlike ES512's hash-specific JCA name, PS512 maps to the generic RSASSA-PSS name.
			Assert.Equal ("RSASSA-PSS", ((IAlgorithm) jws.GetAlgorithm ("PS512")).JavaAlgorithm);
			// "none" takes no key at all, so its persuasion is None rather than Symmetric or
			// Asymmetric.
			Assert.Equal (KeyPersuasion.None, ((IAlgorithm) jws.GetAlgorithm ("none")).KeyPersuasion);
		}

		[Fact]
		public void TheOtherFactoriesHoldTheJweAndZipAlgorithms ()
		{
			var factories = AlgorithmFactoryFactory.Instance;
			var enc = factories.JweContentEncryptionAlgorithmFactory.SupportedAlgorithms;
			// Content encryption is checked exactly. There are six entries, CBC-HMAC and GCM at
			// three key sizes, sorted ordinally, so "A128CBC-HS256" precedes "A128GCM" because 'C'
			// < 'G'.
			Assert.Equal (new [] { "A128CBC-HS256", "A128GCM", "A192CBC-HS384", "A192GCM", "A256CBC-HS512", "A256GCM" }, enc.OrderBy (s => s, StringComparer.Ordinal));
			var alg = factories.JweKeyManagementAlgorithmFactory.SupportedAlgorithms;
			// Key management is only checked to contain these seven, so more modes may be present.
			// Assert.Subset takes the expected subset first and the actual set second.
			Assert.Subset (alg.ToHashSet (), new [] { "dir", "RSA-OAEP", "A128KW", "A256GCMKW", "ECDH-ES", "ECDH-ES+A256KW", "PBES2-HS256+A128KW" }.ToHashSet ());
			// A signature identifier must not appear among the key-management algorithms.
			Assert.DoesNotContain ("HS256", alg);
			Assert.Equal (new [] { "DEF" }, factories.CompressionAlgorithmFactory.SupportedAlgorithms);
		}

		[Fact]
		public void RegisterAndUnregisterDecideWhatAFactoryOffers ()
		{
			// A fresh factory shares nothing with the singleton and starts empty. The Java class
			// loaded by name is the kind it accepts, which is why registering a compression
			// algorithm below throws.
			var factory = new AlgorithmFactory ("alg", Java.Lang.Class.ForName ("org.jose4j.jws.JsonWebSignatureAlgorithm"));
			Assert.Empty (factory.SupportedAlgorithms);
			factory.RegisterAlgorithm (new HmacUsingShaAlgorithm.HmacSha256 ());
			Assert.Equal (new [] { "HS256" }, factory.SupportedAlgorithms);
			Assert.Equal ("HS256", ((IAlgorithm) factory.GetAlgorithm ("HS256")).AlgorithmIdentifier);
			// One whose JCA algorithm is missing is left out; one of another kind is refused.
			factory.RegisterAlgorithm (new HmacUsingShaAlgorithm ("HX1", "HmacNoSuchHash", 8));
			// Registration does not throw here. The algorithm is simply absent, because no JCA Mac
			// named "HmacNoSuchHash" exists.
			Assert.False (factory.IsAvailable ("HX1"));
			// An algorithm of the wrong kind throws a Java RuntimeException, and the next
			// assertion shows the failed registrations left the list unchanged.
			Assert.ThrowsAny<Java.Lang.RuntimeException> (() => factory.RegisterAlgorithm (new DeflateRFC1951CompressionAlgorithm ()));
			Assert.Equal (new [] { "HS256" }, factory.SupportedAlgorithms);
			factory.UnregisterAlgorithm ("HS256");
			Assert.False (factory.IsAvailable ("HS256"));
			// Once unregistered, the identifier behaves like any unknown one: GetAlgorithm throws.
			Assert.ThrowsAny<Java.Lang.Exception> (() => factory.GetAlgorithm ("HS256"));
		}

		[Fact]
		public void JwsUsesWhatTheSharedFactoryHasRegistered ()
		{
			// A new identifier, so tests running beside this one see no change in the standard ones.
			var jwsFactory = AlgorithmFactoryFactory.Instance.JwsAlgorithmFactory;
			// A random 256-bit symmetric key, used both to sign and to verify.
			var key = OctJwkGenerator.GenerateJwk (256).Key;
			// Sign builds a new JsonWebSignature on each call, so each call resolves "HS256-test"
			// against the factory's state at that moment.
			string Sign ()
			{
				var jws = new JsonWebSignature { Payload = "p", AlgorithmHeaderValue = "HS256-test", Key = key };
				return jws.CompactSerialization;
			}
			// Before registration the identifier is unknown, so producing the compact
			// serialization throws.
			Assert.ThrowsAny<Java.Lang.Exception> (Sign);
			// Registers the new identifier with the same JCA Mac that HS256 uses.
			jwsFactory.RegisterAlgorithm (new HmacUsingShaAlgorithm ("HS256-test", "HmacSHA256", 256));
			try {
				var verifier = new JsonWebSignature ();
				// The verifier reads "alg" from the parsed header, so verification depends on the
				// registration just as signing does.
				verifier.SetCompactSerialization (Sign ());
				verifier.Key = key;
				Assert.True (verifier.VerifySignature ());
			} finally {
				// Removes the test identifier from the singleton even when an assertion fails, so
				// no other test sees it.
				jwsFactory.UnregisterAlgorithm ("HS256-test");
			}
			Assert.ThrowsAny<Java.Lang.Exception> (Sign);
		}

		[Fact]
		public void AvailabilityChecksAnswerForPresentAndMissingAlgorithms ()
		{
			// The check takes a JCA service type and an algorithm name, and answers false rather
			// than throwing for an unknown name, transformation or service type.
			Assert.True (AlgorithmAvailability.IsAvailable ("Signature", "SHA256withECDSA"));
			Assert.True (AlgorithmAvailability.IsAvailable ("Mac", "HmacSHA512"));
			// A cipher transformation is not listed by name, so it takes the direct JCA lookup.
			Assert.True (AlgorithmAvailability.IsAvailable ("Cipher", "AES/GCM/NoPadding"));
			Assert.False (AlgorithmAvailability.IsAvailable ("Signature", "SHA256withNothing"));
			Assert.False (AlgorithmAvailability.IsAvailable ("Cipher", "AES/XYZ/NoPadding"));
			Assert.False (AlgorithmAvailability.IsAvailable ("NoSuchService", "AES"));

			// The second argument is a key length, checked together with the cipher name; an
			// unknown cipher or a negative length gives false rather than an exception.
			Assert.True (CipherStrengthSupport.IsAvailable ("AES/CBC/PKCS5Padding", 32));
			Assert.True (CipherStrengthSupport.IsAvailable ("AESWrap", 16));
			Assert.False (CipherStrengthSupport.IsAvailable ("NoSuchCipher", 16));
			Assert.False (CipherStrengthSupport.IsAvailable ("AES/CBC/PKCS5Padding", -1));
		}
	}
}
