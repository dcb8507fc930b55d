/*
 * Tests the C# types that implement Java-bound interfaces and are handed to jose4j, so that Java
 * calls back into managed code. Each nested class records what it was passed, so a test can check
 * the calls made to it. The helpers build HMAC-signed compact tokens from 32-byte AES keys. Each
 * test wires these callbacks into a JwtConsumerBuilder or an HttpsJwks, runs one real operation,
 * and asserts on both the Java result and the recorded calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Security;
using Org.Jose4j.Http;
using Org.Jose4j.Jwe;
using Org.Jose4j.Jwk;
using Org.Jose4j.Jws;
using Org.Jose4j.Jwt.Consumer;
using Org.Jose4j.Jwx;
using Org.Jose4j.Keys;
using Org.Jose4j.Keys.Resolvers;
using Xunit;

namespace JOSE4j.Tests {
	// C# classes handed to the Java side where it expects a bound interface: Java calls them back
	// through the connectors named in the interface members' Register attributes.
	public class ManagedImplementationTests {
		/// <summary>
		/// Records every JWT string it receives and leaves the decision to Rule. Rule returns null
		/// to accept the token or a message to reject it.
		/// </summary>
		sealed class RoleValidator : Java.Lang.Object, IValidator {
			public List<string> Seen = new List<string> ();
			public Func<JwtContext, string> Rule;
			public string Validate (JwtContext context)
			{
				Seen.Add (context.Jwt);
				return Rule (context);
			}
		}

		sealed class CodeValidator : Java.Lang.Object, IErrorCodeValidator {
			/// <summary>
			/// Returning null accepts the token. Any other subject passes, and only "mallory"
			/// fails, with error code 4711 and its message.
			/// </summary>
			public IErrorCodeValidator.Error Validate (JwtContext context) =>
				context.JwtClaims.Subject == "mallory" ? new IErrorCodeValidator.Error (4711, "no mallory") : null;
		}

		sealed class KeyResolver : Java.Lang.Object, IVerificationKeyResolver {
			public Dictionary<string, IKey> Keys = new Dictionary<string, IKey> ();
			/// <summary>
			/// Holds one entry per call: the kid, the alg, and the type names of the enclosing
			/// structures joined by commas. For a top-level JWS the nesting list is empty, so
			/// string.Join gives "".
			/// </summary>
			public List<(string Kid, string Alg, string Outer)> Asked = new List<(string, string, string)> ();
			public Exception Throw;
			public IKey ResolveKey (JsonWebSignature jws, IList<JsonWebStructure> nesting)
			{
				Asked.Add ((jws.KeyIdHeaderValue, jws.AlgorithmHeaderValue, string.Join (",", nesting.Select (n => n.GetType ().Name))));
				if (Throw != null)
					throw Throw;
				// The dictionary indexer throws KeyNotFoundException for a kid with no entry.
				return Keys [jws.KeyIdHeaderValue];
			}
		}

		sealed class DecryptionResolver : Java.Lang.Object, IDecryptionKeyResolver {
			public IKey Key;
			public string Enc;
			public IKey ResolveKey (JsonWebEncryption jwe, IList<JsonWebStructure> nesting)
			{
				// Keeps the enc header so a test can check which JWE the resolver was shown.
				Enc = jwe.EncryptionMethodHeaderParameter;
				return Key;
			}
		}

		sealed class CritCustomizer : Java.Lang.Object, IJwsCustomizer {
			public int Calls;
			public void Customize (JsonWebSignature jws, IList<JsonWebStructure> nesting)
			{
				Calls++;
				// Marks the custom critical header as understood. Without this, the consumer
				// rejects the token for an unrecognised crit entry.
				jws.SetKnownCriticalHeaders ("urn:t6:policy");
			}
		}

		sealed class CountingJweCustomizer : Java.Lang.Object, IJweCustomizer {
			public int Calls;
			public void Customize (JsonWebEncryption jwe, IList<JsonWebStructure> nesting) => Calls++;
		}

		sealed class Response : Java.Lang.Object, ISimpleResponse {
			/// <summary>
			/// The defaults model a successful response, so a test only sets Body unless it needs a
			/// failure.
			/// </summary>
			public int StatusCode { get; set; } = 200;
			public string StatusMessage { get; set; } = "OK";
			public string Body { get; set; }
			public Dictionary<string, List<string>> Headers = new Dictionary<string, List<string>> ();
			/// <summary>
			/// ToList returns a copy of the names, so the result does not track later changes to
			/// Headers.
			/// </summary>
			public ICollection<string> HeaderNames => Headers.Keys.ToList ();
			/// <summary>
			/// Lookup uses the dictionary's default case-sensitive comparer and yields null for an
			/// absent name.
			/// </summary>
			public IList<string> GetHeaderValues (string name) => Headers.TryGetValue (name, out var v) ? v : null;
		}

		sealed class FakeGet : Java.Lang.Object, ISimpleGet {
			public List<string> Locations = new List<string> ();
			/// <summary>
			/// Called once for each Get, so a test can swap the response between fetches by
			/// reassigning it.
			/// </summary>
			public Func<Response> Next;
			public ISimpleResponse Get (string location)
			{
				Locations.Add (location);
				return Next ();
			}
		}

		/// <summary>
		/// The key's 32 bytes all equal fill. Two calls with the same fill therefore give equal
		/// keys, which lets a test sign with a fresh copy of a resolver's key.
		/// </summary>
		static AesKey NewKey (byte fill) => new AesKey (Enumerable.Repeat (fill, 32).ToArray ());

		static string Sign (IKey key, string kid, string sub, string role, string crit = null) =>
			SignPayload (key, kid, $"{{\"sub\":\"{sub}\",\"role\":\"{role}\"}}", crit);

		static string SignPayload (IKey key, string kid, string payload, string crit = null)
		{
			var jws = new JsonWebSignature ();
			jws.Payload = payload;
			jws.AlgorithmHeaderValue = AlgorithmIdentifiers.HmacSha256;
			jws.KeyIdHeaderValue = kid;
			if (crit != null) {
				// The header is set first and then listed as critical, so the token carries a crit
				// entry that a plain consumer does not recognise.
				jws.SetHeader (crit, "v1");
				jws.SetCriticalHeaderNames (crit);
			}
			jws.Key = key;
			return jws.CompactSerialization;
		}

		[Fact]
		public void AValidatorThatRefusesAClaimFailsProcessWithItsMessage ()
		{
			var key = NewKey (1);
			// The token is accepted only when the role claim is "admin". Any other role yields the
			// rejection message.
			var validator = new RoleValidator { Rule = c => c.JwtClaims.GetStringClaimValue ("role") == "admin" ? null : "role must be admin" };
			var consumer = new JwtConsumerBuilder ().SetVerificationKey (key).SetSkipAllDefaultValidators ().RegisterValidator (validator).Build ();

			var good = Sign (key, "k", "alice", "admin");
			Assert.Equal ("alice", consumer.Process (good).JwtClaims.Subject);
			// The validator ran exactly once, for the accepted token, and saw its exact compact
			// string.
			Assert.Equal (new [] { good }, validator.Seen);

			var e = Assert.Throws<InvalidJwtException> (() => consumer.Process (Sign (key, "k", "alice", "user")));
			var detail = Assert.Single (e.ErrorDetails);
			Assert.Equal ("role must be admin", detail.ErrorMessage);
			Assert.Contains ("role must be admin", e.Message);
			// The test expects a failure from a message-only validator to be reported under error
			// code 1.
			Assert.True (e.HasErrorCode (1));

			// The ErrorCodeValidator form returns a Java object (an Error the C# code makes).
			var coded = new JwtConsumerBuilder ().SetVerificationKey (key).SetSkipAllDefaultValidators ().RegisterValidator (new CodeValidator ()).Build ();
			Assert.NotNull (coded.Process (good));
			var e2 = Assert.Throws<InvalidJwtException> (() => coded.Process (Sign (key, "k", "mallory", "admin")));
			Assert.True (e2.HasErrorCode (4711));
			Assert.Equal ("no mallory", Assert.Single (e2.ErrorDetails).ErrorMessage);
		}

		[Fact]
		public void AVerificationKeyResolverSuppliesTheKeyForTheSignatureItIsShown ()
		{
			var resolver = new KeyResolver ();
			resolver.Keys ["one"] = NewKey (1);
			resolver.Keys ["two"] = NewKey (2);
			var consumer = new JwtConsumerBuilder ().SetVerificationKeyResolver (resolver).SetSkipAllDefaultValidators ().Build ();

			// Signed with a new copy of key 2 under kid "two". The resolver returns its own equal
			// key 2, so verification succeeds.
			Assert.Equal ("bob", consumer.Process (Sign (NewKey (2), "two", "bob", "user")).JwtClaims.Subject);
			Assert.Equal (("two", "HS256", ""), Assert.Single (resolver.Asked));

			// The key it picks is the one used: a token whose kid names another key fails.
			Assert.Throws<InvalidJwtSignatureException> (() => consumer.Process (Sign (NewKey (2), "one", "bob", "user")));
		}

		[Fact]
		public void ResolversAndCustomizersOfANestedTokenSeeTheEnclosingJwe ()
		{
			var signing = NewKey (3);
			var inner = Sign (signing, "s", "carol", "user");
			var jwe = new JsonWebEncryption ();
			// With Direct key management the supplied key is used as the content key, so
			// decryption needs the same fill-4 key.
			jwe.AlgorithmHeaderValue = KeyManagementAlgorithmIdentifiers.Direct;
			jwe.EncryptionMethodHeaderParameter = ContentEncryptionAlgorithmIdentifiers.Aes128CbcHmacSha256;
			// The JWT content type marks the payload as a nested token, which makes the consumer
			// go on to verify the inner JWS.
			jwe.ContentTypeHeaderValue = "JWT";
			jwe.Key = NewKey (4);
			jwe.Payload = inner;
			var token = jwe.CompactSerialization;

			var verify = new KeyResolver ();
			verify.Keys ["s"] = signing;
			var decrypt = new DecryptionResolver { Key = NewKey (4) };
			var jweCustomizer = new CountingJweCustomizer ();
			var consumer = new JwtConsumerBuilder ().SetVerificationKeyResolver (verify).SetDecryptionKeyResolver (decrypt)
				.SetJweCustomizer (jweCustomizer).SetSkipAllDefaultValidators ().Build ();

			var context = consumer.Process (token);
			Assert.Equal ("carol", context.JwtClaims.Subject);
			// The resolver saw the outer JWE's enc header, which confirms it received that
			// structure.
			Assert.Equal ("A128CBC-HS256", decrypt.Enc);
			Assert.Equal (1, jweCustomizer.Calls);
			// The signature resolver ran once, for the inner JWS, and its nesting list held
			// exactly the enclosing JWE.
			Assert.Equal (("s", "HS256", "JsonWebEncryption"), Assert.Single (verify.Asked));
			// The test expects the JWE at index 1 of the consumer's list of JOSE objects.
			Assert.IsType<JsonWebEncryption> (context.JoseObjects [1]);
		}

		[Fact]
		public void AJwsCustomizerIsCalledBeforeVerification ()
		{
			var key = NewKey (5);
			var token = Sign (key, "k", "dave", "user", crit: "urn:t6:policy");
			var plain = new JwtConsumerBuilder ().SetVerificationKey (key).SetSkipAllDefaultValidators ().Build ();
			// A consumer with no customizer rejects the token, and the message names the
			// unrecognised critical header.
			Assert.Contains ("urn:t6:policy", Assert.Throws<InvalidJwtException> (() => plain.Process (token)).Message);

			var customizer = new CritCustomizer ();
			var consumer = new JwtConsumerBuilder ().SetVerificationKey (key).SetJwsCustomizer (customizer).SetSkipAllDefaultValidators ().Build ();
			Assert.Equal ("dave", consumer.Process (token).JwtClaims.Subject);
			// The customizer ran once, early enough that its change to the known critical headers
			// let verification pass.
			Assert.Equal (1, customizer.Calls);
		}

		const string Jwks = "{\"keys\":[{\"kty\":\"oct\",\"kid\":\"a\",\"k\":\"AQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQE\"},"
			+ "{\"kty\":\"oct\",\"kid\":\"b\",\"k\":\"AgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgI\"}]}";

		[Fact]
		public void ASimpleGetServesTheJwksAndItsHeadersToHttpsJwks ()
		{
			const string location = "https://127.0.0.1/jwks.json";
			var get = new FakeGet ();
			var cached = new Response { Body = Jwks };
			// The max-age directive lets this HttpsJwks serve its keys from cache after a single
			// fetch.
			cached.Headers ["Cache-Control"] = new List<string> { "public, max-age=600" };
			get.Next = () => cached;
			var jwks = new HttpsJwks (location);
			jwks.SetSimpleHttpGet (get);

			Assert.Equal (new [] { "a", "b" }, jwks.JsonWebKeys.Select (k => k.KeyId));
			// The test checks the second key's octets against 32 bytes of value 2.
			Assert.Equal (Enumerable.Repeat ((byte) 2, 32), ((OctetSequenceJsonWebKey) jwks.JsonWebKeys [1]).GetOctetSequence ());
			Assert.Equal (new [] { location }, get.Locations);

			// no-cache from the C# header list: every read fetches again.
			var uncached = new Response { Body = Jwks };
			// The name is stored exactly as written in lowercase.
			uncached.Headers ["cache-control"] = new List<string> { "no-cache" };
			get.Next = () => uncached;
			var fresh = new HttpsJwks (location);
			fresh.SetSimpleHttpGet (get);
			_ = fresh.JsonWebKeys;
			_ = fresh.JsonWebKeys;
			// The count is 3: one fetch by the first instance, then one for each of the two reads
			// by the no-cache instance.
			Assert.Equal (3, get.Locations.Count);

			// The status code (an int through the proxy) and message reach Java.
			get.Next = () => new Response { StatusCode = 404, StatusMessage = "Not Found", Body = "gone" };
			var missing = new HttpsJwks (location);
			missing.SetSimpleHttpGet (get);
			// A non-200 status makes the key read throw, and the message includes the status line
			// and the body.
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => missing.JsonWebKeys);
			Assert.Contains ("404 Not Found", e.Message);
			Assert.Contains ("gone", e.Message);
		}

		[Fact]
		public void ExceptionsThrownInCSharpReachTheCaller ()
		{
			// A .NET exception comes out of the Java call as a Java RuntimeException with its message.
			var get = new FakeGet { Next = () => throw new InvalidOperationException ("jwks host down") };
			var jwks = new HttpsJwks ("https://127.0.0.1/jwks.json");
			jwks.SetSimpleHttpGet (get);
			var e = Assert.ThrowsAny<Java.Lang.RuntimeException> (() => jwks.JsonWebKeys);
			Assert.Contains ("jwks host down", e.Message);

			// One from a validator is reported by the consumer as that validator's failure.
			var key = NewKey (6);
			var validator = new RoleValidator { Rule = _ => throw new ArgumentException ("claim check crashed") };
			var consumer = new JwtConsumerBuilder ().SetVerificationKey (key).SetSkipAllDefaultValidators ().RegisterValidator (validator).Build ();
			var ie = Assert.Throws<InvalidJwtException> (() => consumer.Process (Sign (key, "k", "erin", "user")));
			Assert.Contains ("claim check crashed", Assert.Single (ie.ErrorDetails).ErrorMessage);

			// A Java exception met in C# code (a checked MalformedClaimException from a claim of the
			// wrong type) goes back to Java as itself, so the consumer reports it as a malformed claim.
			var typed = new RoleValidator { Rule = c => c.JwtClaims.GetStringClaimValue ("role") };
			var strict = new JwtConsumerBuilder ().SetVerificationKey (key).SetSkipAllDefaultValidators ().RegisterValidator (typed).Build ();
			// Here role is the number 42, so GetStringClaimValue inside Rule throws a
			// MalformedClaimException.
			var me = Assert.Throws<InvalidJwtException> (() => strict.Process (SignPayload (key, "k", "{\"sub\":\"erin\",\"role\":42}")));
			// The test expects the consumer to report that exception under error code 18.
			Assert.True (me.HasErrorCode (18));
			Assert.Contains ("role", Assert.Single (me.ErrorDetails).ErrorMessage);
		}
	}
}
