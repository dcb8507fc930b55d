/*
 * Tests JsonWebKeySet and the key selectors built on it. A set is parsed from JSON, searched by
 * kid, kty, use and alg, written back and re-read, and filtered with SimpleJwkFilter. Then
 * VerificationJwkSelector and DecryptionJwkSelector pick a key for a received JWS or JWE. The RSA
 * and EC keys are static, so they are created once and shared by every test in the class. Tests
 * wrap them with Copy to set kid and use on their own instances without touching the shared keys.
 * The fixture JSON, Sign and Verifies come from JwkTests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Org.Jose4j.Jwe;
using Org.Jose4j.Jwk;
using Org.Jose4j.Jws;
using Xunit;

namespace JOSE4j.Tests {
	public class JwkSetTests {
		// RFC 7517 A.1 (an EC key with use enc, an RSA key with alg and no use) and an oct key with use and key_ops.
		internal static readonly string SetJson = "{\"keys\":[" + JwkTests.P256Key + "," + JwkTests.Rfc7638Key + "," +
			"{\"kty\":\"oct\",\"k\":\"GawgguFyGrWKav7AX4VKUg\",\"kid\":\"hmac\",\"use\":\"sig\",\"key_ops\":[\"sign\",\"verify\"]}]}";

		/// <summary>
		/// Two distinct RSA pairs let a test tell which one signed a token when no kid is present.
		/// Tests must mutate only copies of these shared statics, never the fields themselves.
		/// </summary>
		static readonly RsaJsonWebKey RsaA = RsaJwkGenerator.GenerateJwk (2048);
		static readonly RsaJsonWebKey RsaB = RsaJwkGenerator.GenerateJwk (2048);
		/// <summary>
		/// Uses the curve parameters read from JwkTests.P256Key. The null-forgiving operator
		/// presumes the generator returned a key.
		/// </summary>
		static readonly EllipticCurveJsonWebKey Ec = EcJwkGenerator.GenerateJwk (JwkTests.P256)!;

		// A fresh JWK read from the JSON of a generated key, with its own kid and use.
		static PublicJsonWebKey Copy (PublicJsonWebKey key, string? kid, string? use, bool withPrivate = false)
		{
			// Writing the key to JSON and reading it back yields a new object, so the kid and use
			// set below change only the copy. With withPrivate false no private member is written,
			// so the copy holds only the public key.
			var jwk = (PublicJsonWebKey) JsonWebKey.Factory.NewJwk (key.ToJson (withPrivate ? JsonWebKey.OutputControlLevel.IncludePrivate : JsonWebKey.OutputControlLevel.PublicOnly))!;
			jwk.KeyId = kid;
			jwk.Use = use;
			return jwk;
		}

		/// <summary>
		/// Keeps list order, so assertions check both which keys match and their order. A null list
		/// throws rather than counting as empty.
		/// </summary>
		static string? [] Kids (IEnumerable<JsonWebKey>? keys) => keys!.Select (k => k.KeyId).ToArray ();

		[Fact]
		public void SetFromJsonIsFoundByKidAndUseAndWrittenBack ()
		{
			var set = new JsonWebKeySet (SetJson);
			// The set keeps document order: the EC key "1", the RSA key "2011-04-29", then the oct
			// key "hmac".
			Assert.Equal (new [] { "1", "2011-04-29", "hmac" }, Kids (set.JsonWebKeys));
			Assert.IsType<RsaJsonWebKey> (set.FindJsonWebKey ("2011-04-29", null, null, null));
			Assert.Null (set.FindJsonWebKey ("1", "RSA", null, null));   // every criterion given must match
			// Only the EC key carries use enc.
			Assert.Equal (new [] { "1" }, Kids (set.FindJsonWebKeys (null, null, Use.Encryption, null)));
			Assert.Equal (new [] { "hmac" }, Kids (set.FindJsonWebKeys (null, null, Use.Signature, null)));   // a key without use is no match
			// Only the RSA key carries an alg member, and it is RS256.
			Assert.Equal (new [] { "2011-04-29" }, Kids (set.FindJsonWebKeys (null, null, null, "RS256")));

			// Re-reading the written JSON must keep every kid and the oct key's key_ops.
			var again = new JsonWebKeySet (set.ToJson ());
			Assert.Equal (Kids (set.JsonWebKeys), Kids (again.JsonWebKeys));
			Assert.Equal (new [] { "sign", "verify" }, again.FindJsonWebKey ("hmac", null, null, null).KeyOps);
			// The set's default output includes the oct secret k, while PublicOnly leaves it out.
			Assert.Contains ("\"k\":\"GawgguFyGrWKav7AX4VKUg\"", set.ToJson ());
			Assert.DoesNotContain ("\"k\"", set.ToJson (JsonWebKey.OutputControlLevel.PublicOnly));

			set.AddJsonWebKey (Copy (RsaA, "added", Use.Signature));
			// The added copy is written out alongside the others: 3 read keys + 1 added = 4.
			Assert.Equal (4, new JsonWebKeySet (set.ToJson ()).JsonWebKeys.Count);
		}

		[Fact]
		public void KeysThatCannotBeReadAreSkippedButASetWithoutKeysIsRefused ()
		{
			// Prepends an OKP key and an RSA key with no n or e. Both are dropped, and the three
			// readable keys remain in their order.
			var withOdd = SetJson.Replace ("{\"keys\":[", "{\"keys\":[{\"kty\":\"OKP\",\"crv\":\"Ed25519\",\"x\":\"11qYAYKxCrfVS_7TyWQHOg7hcvPapiMlrwIaaPcHURo\"},{\"kty\":\"RSA\"},");
			Assert.Equal (new [] { "1", "2011-04-29", "hmac" }, Kids (new JsonWebKeySet (withOdd).JsonWebKeys));
			// A document without a "keys" member, and JSON that does not parse, both throw instead
			// of giving an empty set.
			Assert.ThrowsAny<Java.Lang.Exception> (() => new JsonWebKeySet ("{\"kees\":[]}"));
			Assert.ThrowsAny<Java.Lang.Exception> (() => new JsonWebKeySet ("{\"keys\":[}"));
		}

		[Fact]
		public void FilterCriteriaAllMustHoldAndOmittedMembersPassOnlyWhenAllowed ()
		{
			var keys = new JsonWebKeySet (SetJson).JsonWebKeys;
			// Each call builds a fresh filter, so criteria from one assertion never carry into the
			// next.
			IList<JsonWebKey> Filter (Action<SimpleJwkFilter> set)
			{
				var f = new SimpleJwkFilter ();
				set (f);
				return f.Filter (keys);
			}
			// OmittedOkay lets the RSA key without use pass. ValueRequired on the next line drops
			// it, and the EC key with use enc fails both.
			Assert.Equal (new [] { "2011-04-29", "hmac" }, Kids (Filter (f => f.SetUse (Use.Signature, SimpleJwkFilter.OmittedOkay))));
			Assert.Equal (new [] { "hmac" }, Kids (Filter (f => f.SetUse (Use.Signature, SimpleJwkFilter.ValueRequired))));
			Assert.Equal (new [] { "1" }, Kids (Filter (f => f.SetKty ("EC"))));
			Assert.Equal (new [] { "1" }, Kids (Filter (f => f.SetCrv ("P-256", SimpleJwkFilter.ValueRequired))));
			// Only the oct key has key_ops, and its [sign, verify] contains verify.
			Assert.Equal (new [] { "hmac" }, Kids (Filter (f => f.SetKeyOperations (new [] { KeyOperations.Verify }, SimpleJwkFilter.ValueRequired))));
			// The oct key's ops lack encrypt, so it is excluded. The EC and RSA keys have no
			// key_ops at all, and OmittedOkay passes them.
			Assert.Equal (new [] { "1", "2011-04-29" }, Kids (Filter (f => f.SetKeyOperations (new [] { KeyOperations.Encrypt }, SimpleJwkFilter.OmittedOkay))));
			// Kid 1 is the EC key, whose use enc conflicts with sig, so no key meets both
			// criteria.
			Assert.Empty (Filter (f => { f.SetKid ("1", SimpleJwkFilter.ValueRequired); f.SetUse (Use.Signature, SimpleJwkFilter.OmittedOkay); }));
			// The alg test passes the RSA key (RS256) and the keys with no alg. The kty RSA test
			// then narrows the result to the RSA key.
			Assert.Equal (new [] { "2011-04-29" }, Kids (Filter (f => { f.SetAlg ("RS256", SimpleJwkFilter.OmittedOkay); f.SetKty ("RSA"); })));
		}

		[Fact]
		public void VerificationSelectorPicksTheKeyThatSignedTheToken ()
		{
			// None of the copies has a use, so use rules nothing out until a use is set further
			// down.
			var keys = new List<JsonWebKey> { Copy (RsaA, "a", null), Copy (RsaB, "b", null), Copy (Ec, "e", null) };
			var selector = new VerificationJwkSelector ();
			JsonWebSignature Received (string token)
			{
				var jws = new JsonWebSignature ();
				jws.SetCompactSerialization (token);
				return jws;
			}

			var token = JwkTests.Sign ("RS256", RsaB.PrivateKey!, "b");
			var chosen = selector.Select (Received (token), keys);
			Assert.Equal ("b", chosen!.KeyId);
			Assert.True (JwkTests.Verifies (token, chosen.Key));

			// No kid is given, so only the key type implied by ES256 narrows the list, leaving the
			// single EC key.
			Assert.Equal ("e", selector.Select (Received (JwkTests.Sign ("ES256", Ec.PrivateKey!)), keys)!.KeyId);   // the key type follows alg
			Assert.Null (selector.Select (Received (JwkTests.Sign ("ES256", Ec.PrivateKey!, "a")), keys));          // kid and key type disagree
			// HS256 needs a symmetric key and the list holds none, so the result is null.
			Assert.Null (selector.Select (Received (JwkTests.Sign ("HS256", OctJwkGenerator.GenerateJwk (256)!.Key!)), keys));

			// without a kid both RSA keys fit; the one whose signature checks out is chosen
			var noKid = Received (JwkTests.Sign ("RS256", RsaB.PrivateKey!));
			// SelectList returns every fitting RSA candidate in list order, without checking
			// signatures.
			Assert.Equal (new [] { "a", "b" }, Kids (selector.SelectList (noKid, keys)));
			// Tries each candidate's key on the signature and returns the one that verifies.
			Assert.Equal ("b", selector.SelectWithVerifySignatureDisambiguate (noKid, keys)!.KeyId);
			// Marking b for encryption removes it from signature candidates. This changes only the
			// copy in the list, not RsaB.
			keys [1].Use = Use.Encryption;
			Assert.Equal (new [] { "a" }, Kids (selector.SelectList (noKid, keys)));
			// two candidates, neither of which verifies
			var strangers = new List<JsonWebKey> { Copy (RsaA, "x", null), Copy (RsaA, "y", null) };
			// Both candidates are copies of RsaA and neither verifies a RsaB signature, so the
			// result is null rather than an arbitrary pick.
			Assert.Null (selector.SelectWithVerifySignatureDisambiguate (noKid, strangers));
		}

		[Fact]
		public void DecryptionSelectorPicksTheKeyThatDecrypts ()
		{
			// The copies carry their private keys so that Decrypt can take PrivateKey from the
			// chosen key.
			var keys = new List<JsonWebKey> { Copy (RsaA, "sig", Use.Signature, true), Copy (RsaB, "enc", Use.Encryption, true), Copy (Ec, "ec", null, true) };
			var selector = new DecryptionJwkSelector ();
			JsonWebEncryption Received (string alg, Java.Security.IKey key, string? kid)
			{
				var jwe = new JsonWebEncryption { AlgorithmHeaderValue = alg, EncryptionMethodHeaderParameter = "A128GCM", Key = key, Payload = "to " + alg };
				if (kid != null)
					jwe.KeyIdHeaderValue = kid;
				// Re-parsing the compact form gives the selector only what a receiver would see:
				// the headers and ciphertext.
				var received = new JsonWebEncryption ();
				received.SetCompactSerialization (jwe.CompactSerialization);
				return received;
			}
			string Decrypt (JsonWebEncryption jwe)
			{
				// Throws if no key is selected or the selected key has no private part.
				jwe.Key = ((PublicJsonWebKey) selector.Select (jwe, keys)!).PrivateKey;
				return jwe.Payload!;
			}

			var rsa = Received ("RSA-OAEP", RsaB.Key!, null);
			Assert.Equal (new [] { "enc" }, Kids (selector.SelectList (rsa, keys)));   // the sig key is left out, the EC key by its type
			Assert.Equal ("to RSA-OAEP", Decrypt (rsa));
			// The kid "sig" names the key marked for signatures, so no key fits.
			Assert.Null (selector.Select (Received ("RSA-OAEP", RsaB.Key!, "sig"), keys));

			var ecdh = Received ("ECDH-ES+A128KW", Ec.Key!, null);
			// ECDH-ES is matched by key type to the only EC key.
			Assert.Equal ("ec", selector.Select (ecdh, keys)!.KeyId);
			Assert.Equal ("to ECDH-ES+A128KW", Decrypt (ecdh));
			// Direct encryption needs a symmetric key and the list has none, so nothing is
			// selected. The AES key is used only to encrypt the token.
			Assert.Null (selector.Select (Received ("dir", new Org.Jose4j.Keys.AesKey (new byte [16]), null), keys));
		}
	}
}
