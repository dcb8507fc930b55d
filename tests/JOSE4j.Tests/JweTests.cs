/*
 * These tests exercise JsonWebEncryption end to end. Each key-management mode is run with both
 * CBC-HMAC and GCM content encryption. Further tests cover DEF compression, decryption with wrong
 * keys and with tampered parts, and fixed published vectors for JWE decryption, Concat KDF,
 * ECDH-ES and PBKDF2. Expected values come either from those vectors or from .NET primitives
 * (SHA256, DeflateStream, the base64url helpers here), so the library is checked against
 * independent code. Encrypt, Open and Decrypt wrap the setup. The static keys, among them two
 * random 2048-bit RSA pairs, are built once and shared by every test.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Java.Security;
using Org.Jose4j.Jwe;
using Org.Jose4j.Jwe.Kdf;
using Org.Jose4j.Jwk;
using Org.Jose4j.Keys;
using Xunit;

namespace JOSE4j.Tests {
	public class JweTests {
		// RFC 7518 appendix C: Bob's static key and Alice's ephemeral key (P-256), and their ECDH shared secret Z.
		const string AliceX = "gI0GAILBdu7T53akrFmMyGcsF3n5dO7MmwNBHKW5SV0", AliceY = "SLW_xSffzlPWrHEVI30DHM_4egVwt3NQqeUD7nMFpps";
		/// <summary>
		/// Includes the private "d", so Bob.PrivateKey can decrypt ECDH-ES messages.
		/// </summary>
		const string BobJwk = "{\"kty\":\"EC\",\"crv\":\"P-256\",\"x\":\"weNJy2HscCSM6AEDTDg04biOvhFhyyWvOHQfeF_PxMQ\"," +
			"\"y\":\"e8lnCO-AlStT-NJVX-crhB7QRYhiix03illJOVAOyck\",\"d\":\"VEmDZpDXXK8p8N0Cndsxs924q6nS1RXFASRl6BfUqdw\"}";
		/// <summary>
		/// Built from AliceX and AliceY, so this key and the "epk" in the hand-built header below
		/// are the same point.
		/// </summary>
		const string AliceJwk = "{\"kty\":\"EC\",\"crv\":\"P-256\",\"x\":\"" + AliceX + "\",\"y\":\"" + AliceY + "\"," +
			"\"d\":\"0_NxaRPUMQoAJt50Gz8YiTr8gRTwyEaCumd-MToTmIo\"}";
		/// <summary>
		/// The expected shared secret, used only as input to the KDF test and not computed here.
		/// </summary>
		static readonly byte [] Z = { 158, 86, 217, 29, 129, 113, 53, 211, 114, 131, 66, 131, 191, 132, 38, 156,
			251, 49, 110, 163, 218, 128, 106, 72, 246, 218, 167, 121, 140, 254, 144, 196 };

		/// <summary>
		/// The '!' only silences nullable warnings; parsing happens here, once for the class.
		/// </summary>
		static readonly PublicJsonWebKey Bob = PublicJsonWebKey.Factory.NewPublicJwk (BobJwk)!;
		static readonly PublicJsonWebKey Alice = PublicJsonWebKey.Factory.NewPublicJwk (AliceJwk)!;
		/// <summary>
		/// New random keys on every run; OtherRsa serves only as the wrong key.
		/// </summary>
		static readonly RsaJsonWebKey Rsa = RsaJwkGenerator.GenerateJwk (2048);
		static readonly RsaJsonWebKey OtherRsa = RsaJwkGenerator.GenerateJwk (2048);
		/// <summary>
		/// The password's UTF-8 bytes wrapped as a key, which PBES2 takes as its password.
		/// </summary>
		static readonly AesKey Password = new AesKey (Encoding.UTF8.GetBytes ("Thus from my lips, by yours, my sin is purged."));

		/// <summary>
		/// Base64url without padding. UnB64 reverses it and pads to a multiple of 4; for example,
		/// 22 characters become 24 with two '='.
		/// </summary>
		static string B64 (byte [] b) => Convert.ToBase64String (b).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');
		static byte [] UnB64 (string s) => Convert.FromBase64String (s.Replace ('-', '+').Replace ('_', '/').PadRight ((s.Length + 3) / 4 * 4, '='));
		/// <summary>
		/// Deterministic key bytes (seed+k)*7, truncated to a byte; for example, Bytes(3, 1) is 7,
		/// 14, 21. Different seeds give different keys.
		/// </summary>
		static byte [] Bytes (int n, int seed) => Enumerable.Range (seed, n).Select (i => (byte) (i * 7)).ToArray ();
		static byte [] Hex (string h) => Convert.FromHexString (h);

		/// <summary>
		/// more runs after the required headers and plaintext are set, and before serialization, so
		/// a caller can add headers or compression.
		/// </summary>
		static string Encrypt (string alg, string enc, IKey key, string text, Action<JsonWebEncryption> more = null)
		{
			using var jwe = new JsonWebEncryption ();
			jwe.AlgorithmHeaderValue = alg;
			jwe.EncryptionMethodHeaderParameter = enc;
			jwe.Key = key;
			jwe.SetPlaintext (text);
			more?.Invoke (jwe);
			return jwe.CompactSerialization!;
		}

		static string Decrypt (string compact, IKey key) => Open (compact, key).PlaintextString!;

		/// <summary>
		/// Only stores the message and key; decryption runs when the plaintext is read, which is
		/// where a failure throws.
		/// </summary>
		static JsonWebEncryption Open (string compact, IKey key)
		{
			var jwe = new JsonWebEncryption ();
			jwe.SetCompactSerialization (compact);
			jwe.Key = key;
			return jwe;
		}

		[Fact]
		public void EachKeyManagementModeRoundTripsWithCbcHmacAndGcm ()
		{
			const string text = "Üben von Xylophon und Querflöte ist ja zweckmäßig.";
			// Each mode gives its algorithm, the encryption key for a given content-key length,
			// the decryption key (null means the same key), and the expected encrypted-key length.
			// AES key wrap adds 8 bytes (32 becomes 40), GCM key wrap adds none, dir and ECDH-ES
			// carry none, and RSA-2048 gives 256.
			var modes = new (string Alg, Func<int, IKey> EncKey, IKey DecKey, Func<int, int> EncryptedKeyLength) [] {
				(KeyManagementAlgorithmIdentifiers.Direct, n => new AesKey (Bytes (n, 1)), null, n => 0),
				(KeyManagementAlgorithmIdentifiers.A128kw, n => new AesKey (Bytes (16, 2)), null, n => n + 8),
				(KeyManagementAlgorithmIdentifiers.A128gcmkw, n => new AesKey (Bytes (16, 3)), null, n => n),
				(KeyManagementAlgorithmIdentifiers.EcdhEs, n => Bob.Key!, Bob.PrivateKey, n => 0),
				(KeyManagementAlgorithmIdentifiers.EcdhEsA128kw, n => Bob.Key!, Bob.PrivateKey, n => n + 8),
				(KeyManagementAlgorithmIdentifiers.Pbes2Hs256A128kw, n => Password, null, n => n + 8),
				(KeyManagementAlgorithmIdentifiers.RsaOaep, n => Rsa.Key!, Rsa.PrivateKey, n => 256),
				// RSA-OAEP-256 sets its own OAEP parameters (SHA-256 in MGF1), another branch of the key wrapping.
				(KeyManagementAlgorithmIdentifiers.RsaOaep256, n => Rsa.Key!, Rsa.PrivateKey, n => 256),
				(KeyManagementAlgorithmIdentifiers.Rsa15, n => Rsa.Key!, Rsa.PrivateKey, n => 256),
			};
			// A128CBC-HS256 uses a 32-byte content key and a 16-byte IV; A128GCM uses a 16-byte
			// key and a 12-byte IV.
			foreach (var (enc, cekLength, ivLength) in new [] {
					(ContentEncryptionAlgorithmIdentifiers.Aes128CbcHmacSha256, 32, 16),
					(ContentEncryptionAlgorithmIdentifiers.Aes128Gcm, 16, 12) }) {
				foreach (var m in modes) {
					var key = m.EncKey (cekLength);
					var compact = Encrypt (m.Alg, enc, key, text);
					var parts = compact.Split ('.');
					Assert.Equal (5, parts.Length);
					// Assert.True with a message is used so that a failure names the mode and
					// encryption method.
					Assert.True (m.EncryptedKeyLength (cekLength) == UnB64 (parts [1]).Length, $"{m.Alg} {enc} encrypted key");
					Assert.Equal (ivLength, UnB64 (parts [2]).Length);
					// Symmetric modes have no separate decryption key, so the encryption key is
					// reused.
					using var receiver = Open (compact, m.DecKey ?? key);
					Assert.Equal (text, receiver.PlaintextString);
					// The content key recovered by the receiver must have the length the
					// encryption method needs.
					Assert.Equal (cekLength, receiver.GetContentEncryptionKey ().Length);
				}
			}
		}

		[Fact]
		public void DeflateCompressesWithRawRfc1951BeforeEncryption ()
		{
			// 23 characters repeated 40 times make 920, so the ciphertext must come to under 230
			// bytes.
			var text = string.Concat (Enumerable.Repeat ("Live long and prosper. ", 40));
			var key = new AesKey (Bytes (16, 5));
			var compact = Encrypt (KeyManagementAlgorithmIdentifiers.Direct, ContentEncryptionAlgorithmIdentifiers.Aes128Gcm, key, text,
				jwe => jwe.EnableDefaultCompression ());
			var parts = compact.Split ('.');
			// Compression is declared in the protected header, which the receiver reads to
			// inflate.
			Assert.Contains ("\"zip\":\"DEF\"", Encoding.UTF8.GetString (UnB64 (parts [0])));
			Assert.True (UnB64 (parts [3]).Length < text.Length / 4);

			using var receiver = Open (compact, key);
			Assert.Equal (text, receiver.PlaintextString);
			Assert.Equal ("DEF", receiver.CompressionAlgorithmHeaderParameter);

			// Under the encryption is a bare DEFLATE stream (no zlib header), as .NET's DeflateStream reads it.
			var deflated = new SimpleAeadCipher (SimpleAeadCipher.GcmTransformationName, 16).Decrypt (key, UnB64 (parts [2]),
				UnB64 (parts [3]), UnB64 (parts [4]), Encoding.ASCII.GetBytes (parts [0]), null)!;
			// The manual decryption above works only because dir uses the key itself as the
			// content key; the ASCII header is the AAD. Inflating the result with .NET proves the
			// format.
			using var inflate = new StreamReader (new DeflateStream (new MemoryStream (deflated), CompressionMode.Decompress));
			Assert.Equal (text, inflate.ReadToEnd ());
		}

		[Fact]
		public void AWrongKeyFails ()
		{
			const string text = "secret";
			const string gcm = ContentEncryptionAlgorithmIdentifiers.Aes128Gcm, cbc = ContentEncryptionAlgorithmIdentifiers.Aes128CbcHmacSha256;
			Assert.ThrowsAny<Java.Lang.Exception> (() => Decrypt (Encrypt (KeyManagementAlgorithmIdentifiers.Direct, gcm, new AesKey (Bytes (16, 1)), text), new AesKey (Bytes (16, 2))));
			Assert.ThrowsAny<Java.Lang.Exception> (() => Decrypt (Encrypt (KeyManagementAlgorithmIdentifiers.A128kw, cbc, new AesKey (Bytes (16, 1)), text), new AesKey (Bytes (16, 2))));
			Assert.ThrowsAny<Java.Lang.Exception> (() => Decrypt (Encrypt (KeyManagementAlgorithmIdentifiers.A128gcmkw, gcm, new AesKey (Bytes (16, 1)), text), new AesKey (Bytes (16, 2))));
			// The ECDH-ES cases decrypt with the other party's private key, so the derived key
			// differs.
			Assert.ThrowsAny<Java.Lang.Exception> (() => Decrypt (Encrypt (KeyManagementAlgorithmIdentifiers.EcdhEs, gcm, Bob.Key!, text), Alice.PrivateKey!));
			Assert.ThrowsAny<Java.Lang.Exception> (() => Decrypt (Encrypt (KeyManagementAlgorithmIdentifiers.EcdhEsA128kw, gcm, Bob.Key!, text), Alice.PrivateKey!));
			Assert.ThrowsAny<Java.Lang.Exception> (() => Decrypt (Encrypt (KeyManagementAlgorithmIdentifiers.Pbes2Hs256A128kw, gcm, Password, text), new AesKey (Encoding.UTF8.GetBytes ("Give me my sin again."))));
			Assert.ThrowsAny<Java.Lang.Exception> (() => Decrypt (Encrypt (KeyManagementAlgorithmIdentifiers.RsaOaep, gcm, Rsa.Key!, text), OtherRsa.PrivateKey!));

			// RSA1_5 hides a failed key decryption behind a random key (RFC 7516 section 11.5): only the content's tag fails.
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => Decrypt (Encrypt (KeyManagementAlgorithmIdentifiers.Rsa15, cbc, Rsa.Key!, text), OtherRsa.PrivateKey!));
			// The RSA1_5 failure surfaces only at the content stage, as a tag error.
			Assert.Contains ("Authentication tag check failed", e.Message);

			// With dir the key must have the content encryption key's length.
			e = Assert.ThrowsAny<Java.Lang.Exception> (() => Encrypt (KeyManagementAlgorithmIdentifiers.Direct, cbc, new AesKey (Bytes (16, 1)), text));
			// A128CBC-HS256 needs a 32-byte key, and this one has 16, so encryption fails and the
			// message mentions 256.
			Assert.Contains ("256", e.Message);
		}

		[Fact]
		public void AChangedCiphertextIvOrHeaderFailsTheIntegrityCheck ()
		{
			foreach (var enc in new [] { ContentEncryptionAlgorithmIdentifiers.Aes128CbcHmacSha256, ContentEncryptionAlgorithmIdentifiers.Aes128Gcm }) {
				var key = new AesKey (Bytes (16, 9));
				// The kid is placed in the protected header so that a tampered header can change
				// it.
				var parts = Encrypt (KeyManagementAlgorithmIdentifiers.A128kw, enc, key, "Live long and prosper.", jwe => jwe.KeyIdHeaderValue = "a").Split ('.');
				Assert.Equal ("Live long and prosper.", Decrypt (string.Join ('.', parts), key));

				string [] Changed (int part, Func<byte [], byte []> change)
				{
					// Each tampered case starts from a fresh copy, so it changes exactly one part.
					var copy = (string []) parts.Clone ();
					copy [part] = B64 (change (UnB64 (parts [part])));
					return copy;
				}
				// The cases flip the low bit of the first ciphertext byte or of the last IV byte,
				// or rewrite the header while keeping it valid JSON.
				var tampered = new [] {
					Changed (3, b => { b [0] ^= 1; return b; }),
					Changed (2, b => { b [^1] ^= 1; return b; }),
					// The protected header is the AAD.
					Changed (0, b => Encoding.UTF8.GetBytes (Encoding.UTF8.GetString (b).Replace ("\"kid\":\"a\"", "\"kid\":\"b\""))),
				};
				foreach (var t in tampered) {
					var e = Assert.ThrowsAny<Java.Lang.Exception> (() => Decrypt (string.Join ('.', t), key));
					// Both CBC-HMAC and GCM report a tag failure rather than returning changed
					// plaintext.
					Assert.Contains ("Authentication tag check failed", e.Message);
				}
			}
		}

		[Fact]
		public void DecryptsTheRfc7516AppendixA3Example ()
		{
			const string compact = "eyJhbGciOiJBMTI4S1ciLCJlbmMiOiJBMTI4Q0JDLUhTMjU2In0." +
				"6KB707dM9YTIgHtLvtgWQ8mKwboJW3of9locizkDTHzBC2IlrT1oOQ." +
				"AxY8DCtDaGlsbGljb3RoZQ." +
				"KDlTtXchhZTGufMYmOYGS4HffxPSUrfmqCHXaI9wOGY." +
				"U0m_YmjN04DJvceFICbCVQ";
			// The example's 16-byte key-wrapping key, used as given.
			using var jwe = Open (compact, new AesKey (UnB64 ("GaheliEvUwQTha7PJ9TREs")));
			Assert.Equal ("Live long and prosper.", jwe.PlaintextString);
			// The 32-byte content key unwrapped from the second part must match the example's
			// value.
			Assert.Equal (new byte [] { 4, 211, 31, 197, 84, 157, 252, 254, 11, 100, 157, 250, 63, 170, 106, 206,
				107, 124, 212, 45, 111, 107, 9, 219, 200, 177, 0, 240, 143, 156, 44, 207 }, jwe.GetContentEncryptionKey ());
		}

		[Fact]
		public void ConcatKdfGivesTheRfc7518AppendixCKey ()
		{
			// KdfUtil takes apu and apv as base64url strings and the output length in bits: 128
			// bits is 16 bytes, one SHA-256 hash cut short.
			Assert.Equal ("VqqN6vgjbSBcIijNcacQGg", B64 (new KdfUtil ().Kdf (Z, 128, "A128GCM", B64 (Encoding.ASCII.GetBytes ("Alice")), B64 (Encoding.ASCII.GetBytes ("Bob")))!));

			// A 4-byte big-endian length prefix; only the low byte is set, so this works for
			// strings shorter than 256 characters.
			static byte [] Len (string s) => new byte [] { 0, 0, 0, (byte) s.Length }.Concat (Encoding.ASCII.GetBytes (s)).ToArray ();
			var kdf = new ConcatKeyDerivationFunction ("SHA-256");
			// Builds OtherInfo by hand: algorithm, party U, party V and the 32-bit length 128. The
			// same result shows KdfUtil builds the same OtherInfo.
			Assert.Equal ("VqqN6vgjbSBcIijNcacQGg", B64 (kdf.Kdf (Z, 128, Len ("A128GCM"), Len ("Alice"), Len ("Bob"), new byte [] { 0, 0, 0, 128 }, null)!));

			// More than one hash: H(00000001 || Z || OtherInfo) || H(00000002 || Z || OtherInfo), cut to the length.
			var otherInfo = Len ("A256CBC-HS512");
			var expected = SHA256.HashData (new byte [] { 0, 0, 0, 1 }.Concat (Z).Concat (otherInfo).ToArray ())
				.Concat (SHA256.HashData (new byte [] { 0, 0, 0, 2 }.Concat (Z).Concat (otherInfo).ToArray ())).Take (48).ToArray ();
			// 384 bits is 48 bytes: one full 32-byte hash plus 16 bytes of the second.
			Assert.Equal (expected, kdf.Kdf (Z, 384, otherInfo));
		}

		[Fact]
		public void EcdhEsDecryptsWithTheRfc7518AppendixCKeys ()
		{
			// Alice's ephemeral key in "epk", Bob decrypts: the content key must be the derived VqqN6vgjbSBcIijNcacQGg.
			var header = B64 (Encoding.UTF8.GetBytes ("{\"alg\":\"ECDH-ES\",\"enc\":\"A128GCM\",\"apu\":\"QWxpY2U\",\"apv\":\"Qm9i\"," +
				"\"epk\":{\"kty\":\"EC\",\"crv\":\"P-256\",\"x\":\"" + AliceX + "\",\"y\":\"" + AliceY + "\"}}"));
			// The content key the KDF test derives, so decryption succeeds only if the receiver
			// derives the same key from the epk and its private key.
			var cek = UnB64 ("VqqN6vgjbSBcIijNcacQGg");
			var iv = Bytes (12, 3);
			// The message is built by hand: the content is encrypted directly under the expected
			// key with the ASCII header as AAD.
			var output = new SimpleAeadCipher (SimpleAeadCipher.GcmTransformationName, 16).Encrypt (new AesKey (cek), iv,
				Encoding.UTF8.GetBytes ("Live long and prosper."), Encoding.ASCII.GetBytes (header), null)!;
			// The encrypted-key part is empty because ECDH-ES in direct mode carries none.
			var compact = $"{header}..{B64 (iv)}.{B64 (output.GetCiphertext ()!)}.{B64 (output.GetTag ()!)}";

			using var jwe = Open (compact, Bob.PrivateKey!);
			Assert.Equal ("Live long and prosper.", jwe.PlaintextString);
			Assert.Equal (cek, jwe.GetContentEncryptionKey ());
		}

		[Fact]
		public void Pbkdf2MatchesRfc6070AndRfc7914Vectors ()
		{
			// Derive takes the password, the salt, the iteration count and the output length in
			// bytes.
			var sha1 = new PasswordBasedKeyDerivationFunction2 ("HmacSHA1");
			var password = Encoding.ASCII.GetBytes ("password");
			var salt = Encoding.ASCII.GetBytes ("salt");
			Assert.Equal (Hex ("0c0420aeb2698345cf5eac70bf2d83c965ad8ee6"), sha1.Derive (password, salt, 1, 20));
			Assert.Equal (Hex ("4b26e5f19ecd8cad1b1bff6b7839d8b12183b633"), sha1.Derive (password, salt, 4096, 20));
			// 25 bytes exceed one 20-byte SHA-1 block, so two blocks are computed and the second
			// is cut.
			Assert.Equal (Hex ("3d2eec4fe41c849b80c8d83662c0e44a8b291a964cf2f07038"), sha1.Derive (
				Encoding.ASCII.GetBytes ("passwordPASSWORDpassword"), Encoding.ASCII.GetBytes ("saltSALTsaltSALTsaltSALTsaltSALTsalt"), 4096, 25));
			// 64 bytes take exactly two SHA-256 blocks.
			Assert.Equal (Hex ("55ac046e56e3089fec1691c22544b605f94185216dde0465e68b9d57c20dacbc49ca9cccf179b645991664b39d77ef317c71b845b1e30bd509112041d3a19783"),
				new PasswordBasedKeyDerivationFunction2 ("HmacSHA256").Derive (Encoding.ASCII.GetBytes ("passwd"), salt, 1, 64));
			// An iteration count of 0 is refused with an exception.
			Assert.ThrowsAny<Java.Lang.Exception> (() => sha1.Derive (password, salt, 0, 20));
		}
	}
}
