/*
 * Exercises the byte, big-integer, MAC, RSA and EC key helpers, and provider selection, through
 * xUnit facts that share no state beyond constants. Sign builds a compact JWS from a key,
 * algorithm and payload, and Verify parses one and checks it with a key. The RSA and EC facts
 * build keys from the numbers that .NET's own RSA and ECDsa export, via Big, and check signatures
 * both ways against .NET. The ES256 fact also verifies the RFC 7515 A.3 example with a key built
 * from its coordinates.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Java.Security;
using Org.Jose4j.Base64url;
using Org.Jose4j.Jca;
using Org.Jose4j.Jwk;
using Org.Jose4j.Jws;
using Org.Jose4j.Keys;
using Org.Jose4j.Lang;
using Org.Jose4j.Mac;
using Xunit;

namespace JOSE4j.Tests {
	public class KeyAndByteUtilTests {
		// RFC 7515 appendix A.3: the ES256 example key (public part) and the JWS made with it.
		const string A3X = "f83OJ3D2xF1Bg8vub9tLe1gHMzV76e8Tus9uPHvRVEU";
		const string A3Y = "x_FEzRu9m36HLN_tue659LNpXW6pCyStikYjKIWI5a0";
		const string A3Jws = "eyJhbGciOiJFUzI1NiJ9"
			+ ".eyJpc3MiOiJqb2UiLA0KICJleHAiOjEzMDA4MTkzODAsDQogImh0dHA6Ly9leGFtcGxlLmNvbS9pc19yb290Ijp0cnVlfQ"
			+ ".DtEhU3ljbEg8L38VWAfUAqOyKAM6-Xx-F4GawxaepmXFCgfTjDxw5djxLa8ISlSApmWQxfKTUJqPP3-Kg6NU1Q";

		/// <summary>
		/// .NET exports key numbers as unsigned big-endian octets, so they must be read as
		/// non-negative; {0x80} gives 128, not -128, as asserted below.
		/// </summary>
		static Java.Math.BigInteger Big (byte [] bytes) => BigEndianBigInteger.FromBytes (bytes);

		/// <summary>
		/// Reading CompactSerialization is what performs the signing, so a bad key or provider
		/// fails here.
		/// </summary>
		static string Sign (IKey key, string alg, string payload)
		{
			var jws = new JsonWebSignature { Payload = payload, AlgorithmHeaderValue = alg, Key = key };
			return jws.CompactSerialization;
		}

		/// <summary>
		/// The result of VerifySignature is returned as is; the EC fact expects false, not an
		/// exception, for a changed signature.
		/// </summary>
		static bool Verify (IKey key, string compact)
		{
			var jws = new JsonWebSignature ();
			jws.SetCompactSerialization (compact);
			jws.Key = key;
			return jws.VerifySignature ();
		}

		[Fact]
		public void ByteUtilWorksBigEndianAndOnSlices ()
		{
			// Integers come out most significant byte first, and -2 shows the four-byte two's
			// complement form.
			Assert.Equal (new byte [] { 1, 2, 3, 4 }, ByteUtil.GetBytes (0x01020304));
			Assert.Equal (new byte [] { 0xff, 0xff, 0xff, 0xfe }, ByteUtil.GetBytes (-2));
			Assert.Equal (new byte [] { 1, 2, 3, 4, 5, 6, 7, 8 }, ByteUtil.GetBytes (0x0102030405060708L));
			// 1L << 32 sets only bit 32, which lands in byte index 3 of the eight.
			Assert.Equal (new byte [] { 0, 0, 0, 1, 0, 0, 0, 0 }, ByteUtil.GetBytes (1L << 32));
			// Only the low 8 bits are kept: 0x1ff becomes 0xff, which is -1 as a signed byte;
			// GetInt maps it back to 255.
			Assert.Equal ((sbyte) -1, ByteUtil.GetByte (0x1ff));
			Assert.Equal (255, ByteUtil.GetInt ((sbyte) -1));
			Assert.Equal (new [] { 255, 128, 0, 1 }, ByteUtil.ConvertSignedTwosCompToUnsigned (new byte [] { 0xff, 0x80, 0, 1 }));
			Assert.Equal (new byte [] { 0xff, 0x80, 0, 1 }, ByteUtil.ConvertUnsignedToSignedTwosComp (new [] { 255, 128, 0, 1 }));

			Assert.Equal (new byte [] { 1, 2, 3 }, ByteUtil.Concat (new byte [] { 1, 2 }, new byte [0], new byte [] { 3 }));
			var ten = Enumerable.Range (0, 10).Select (i => (byte) i).ToArray ();
			// The arguments are start index then length: from index 2, three bytes.
			Assert.Equal (new byte [] { 2, 3, 4 }, ByteUtil.SubArray (ten, 2, 3));
			// Five bytes split at 5 / 2 = 2, so the right half takes the extra byte.
			Assert.Equal (new byte [] { 0, 1 }, ByteUtil.LeftHalf (new byte [] { 0, 1, 2, 3, 4 }));
			Assert.Equal (new byte [] { 2, 3, 4 }, ByteUtil.RightHalf (new byte [] { 0, 1, 2, 3, 4 }));
			// 8 + 3 = 11 runs past the ten bytes, and a Java runtime exception is expected.
			Assert.ThrowsAny<Java.Lang.RuntimeException> (() => ByteUtil.SubArray (ten, 8, 3));

			// Bit length is octets times 8: 32 × 8 = 256.
			Assert.Equal (256, ByteUtil.BitLength (new byte [32]));
			// Bits are rounded up to whole octets: 129 / 8 = 16.125 gives 17, while 128 gives
			// exactly 16.
			Assert.Equal (17, ByteUtil.ByteLength (129));
			Assert.Equal (16, ByteUtil.ByteLength (128));
		}

		[Fact]
		public void SecureEqualsComparesContentAndLength ()
		{
			Assert.True (ByteUtil.SecureEquals (new byte [] { 1, 2, 3 }, new byte [] { 1, 2, 3 }));
			Assert.False (ByteUtil.SecureEquals (new byte [] { 1, 2, 3 }, new byte [] { 1, 2, 4 }));
			// The arrays differ only in the top bit of the first byte, which must still count.
			Assert.False (ByteUtil.SecureEquals (new byte [] { 0x80, 2, 3 }, new byte [] { 0, 2, 3 }));
			// A matching prefix is not enough when the lengths differ.
			Assert.False (ByteUtil.SecureEquals (new byte [] { 1, 2 }, new byte [] { 1, 2, 0 }));
			Assert.True (ByteUtil.SecureEquals (new byte [0], new byte [0]));
		}

		[Fact]
		public void RandomBytesHaveTheRequestedLength ()
		{
			var gen = new DefaultByteGenerator ();
			var a = gen.RandomBytes (33);
			Assert.Equal (33, a.Length);
			// Two 33-byte random draws matching is vanishingly unlikely, which this assertion
			// relies on.
			Assert.NotEqual (a, gen.RandomBytes (33));
			// Zero length gives an empty array, not null.
			Assert.Empty (gen.RandomBytes (0));
			Assert.Equal (17, ByteUtil.RandomBytes (17).Length);
		}

		[Fact]
		public void BigEndianBigIntegerIsUnsignedAndMinimal ()
		{
			Assert.Equal ("65537", BigEndianBigInteger.FromBase64Url ("AQAB").ToString ());
			Assert.Equal ("128", Big (new byte [] { 0x80 }).ToString ());
			Assert.Equal ("65535", Big (new byte [] { 0, 0, 0xff, 0xff }).ToString ());
			Assert.Equal ("AQAB", BigEndianBigInteger.ToBase64Url (new Java.Math.BigInteger ("65537")));
			Assert.Equal (new byte [] { 0xff }, BigEndianBigInteger.ToByteArray (new Java.Math.BigInteger ("255")));
			// Zero encodes as one zero octet, not as an empty array.
			Assert.Equal (new byte [] { 0 }, BigEndianBigInteger.ToByteArray (new Java.Math.BigInteger ("0")));
			// The second argument pads with leading zeros up to that length.
			Assert.Equal (new byte [] { 0, 0, 0, 0xff }, BigEndianBigInteger.ToByteArray (new Java.Math.BigInteger ("255"), 4));
			// 65537 needs three octets, and a length of 2 does not truncate it, so the length acts
			// only as a minimum.
			Assert.Equal (new byte [] { 1, 0, 1 }, BigEndianBigInteger.ToByteArray (new Java.Math.BigInteger ("65537"), 2));
			Assert.Equal ("AAD_", BigEndianBigInteger.ToBase64Url (new Java.Math.BigInteger ("255"), 3));
			var big = "340282366920938463463374607431768211455"; // 2^128 - 1: 16 octets of 0xff
			// The top bit is set, yet no extra sign octet is added: 16 octets, not 17.
			Assert.Equal (Enumerable.Repeat ((byte) 0xff, 16), BigEndianBigInteger.ToByteArray (new Java.Math.BigInteger (big)));
			Assert.ThrowsAny<Java.Lang.RuntimeException> (() => BigEndianBigInteger.ToByteArray (new Java.Math.BigInteger ("-1")));
		}

		[Fact]
		public void MacUtilComputesRfc4231TestCase2 ()
		{
			// The raw-byte key serves as the HMAC key, and its algorithm still reads "AES".
			var key = new AesKey (Encoding.ASCII.GetBytes ("Jefe"));
			Assert.Equal ("AES", key.Algorithm);
			var data = Encoding.ASCII.GetBytes ("what do ya want for nothing?");
			var expected = Convert.FromHexString ("5bdcc146bf60754e6a042426089575c75a003f089d2739839dec58b964ec3843");
			// The one-step initialized MAC and the GetMac then InitMacWithKey path must give the
			// same RFC 4231 value.
			Assert.Equal (expected, MacUtil.GetInitializedMac (MacUtil.HmacSha256, key).DoFinal (data));
			var mac = MacUtil.GetMac (MacUtil.HmacSha256);
			MacUtil.InitMacWithKey (mac, key);
			Assert.Equal (expected, mac.DoFinal (data));

			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => MacUtil.GetMac ("HmacNoSuchHash"));
			Assert.Contains ("HmacNoSuchHash", e.Message);
			var rsaPublic = new RsaKeyUtil ().GenerateKeyPair (2048).Public;
			// An RSA public key is refused as an HMAC key.
			Assert.ThrowsAny<Java.Lang.Exception> (() => MacUtil.InitMacWithKey (MacUtil.GetMac (MacUtil.HmacSha256), rsaPublic));
		}

		[Fact]
		public void RsaKeysFromTheirNumbersSignLikeDotNet ()
		{
			using var rsa = RSA.Create (2048);
			var p = rsa.ExportParameters (true);
			var util = new RsaKeyUtil ();
			var pub = util.PublicKey (Big (p.Modulus), Big (p.Exponent));
			// plain has only the modulus and private exponent, while crt has every CRT part;
			// PKCS#1 v1.5 signing is deterministic, so both must match .NET's bytes exactly.
			var plain = util.PrivateKey (Big (p.Modulus), Big (p.D));
			var crt = util.PrivateKey (Big (p.Modulus), Big (p.Exponent), Big (p.D), Big (p.P), Big (p.Q), Big (p.DP), Big (p.DQ), Big (p.InverseQ));

			foreach (IKey key in new IKey [] { plain, crt }) {
				var jws = Sign (key, AlgorithmIdentifiers.RsaUsingSha256, "{\"iss\":\"joe\"}");
				var parts = jws.Split ('.');
				// The JWS signing input is the ASCII of header, a dot, then payload.
				var expected = rsa.SignData (Encoding.ASCII.GetBytes (parts [0] + "." + parts [1]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
				Assert.Equal (expected, Base64Url.Decode (parts [2]));
				Assert.True (Verify (pub, jws));
			}

			var pem = RsaKeyUtil.PemEncode (pub);
			Assert.StartsWith ("-----BEGIN PUBLIC KEY-----", pem);
			// With the PEM armor lines stripped, the base64 body must decode to the same
			// SubjectPublicKeyInfo DER that .NET exports.
			Assert.Equal (rsa.ExportSubjectPublicKeyInfo (), SimplePEMEncoder.Decode (pem.Replace ("-----BEGIN PUBLIC KEY-----", "").Replace ("-----END PUBLIC KEY-----", "")));
			Assert.Equal (pub.GetEncoded (), util.FromPemEncoded (pem).GetEncoded ());
		}

		[Fact]
		public void EcKeysFromTheirNumbersOnP256 ()
		{
			// The JWK here is used only to obtain the P-256 curve parameters.
			var jwk = (EllipticCurveJsonWebKey) JsonWebKey.Factory.NewJwk ($"{{\"kty\":\"EC\",\"crv\":\"P-256\",\"x\":\"{A3X}\",\"y\":\"{A3Y}\"}}");
			var spec = jwk.ECPublicKey.Params;
			var util = new EcKeyUtil ();

			// The RFC's public key, built from its coordinates, verifies the RFC's signature.
			var a3 = util.PublicKey (BigEndianBigInteger.FromBase64Url (A3X), BigEndianBigInteger.FromBase64Url (A3Y), spec);
			Assert.True (Verify (a3, A3Jws));
			// One character ten from the end lies inside the signature; swapping A and B always
			// changes it.
			var at = A3Jws.Length - 10;
			Assert.False (Verify (a3, A3Jws.Substring (0, at) + (A3Jws [at] == 'A' ? 'B' : 'A') + A3Jws.Substring (at + 1)));

			// A private key from its number matches the public key from the same .NET key pair.
			using var ecdsa = ECDsa.Create (ECCurve.NamedCurves.nistP256);
			var p = ecdsa.ExportParameters (true);
			var priv = util.PrivateKey (Big (p.D), spec);
			var pub = util.PublicKey (Big (p.Q.X), Big (p.Q.Y), spec);
			var jws = Sign (priv, AlgorithmIdentifiers.EcdsaUsingP256CurveAndSha256, "payload");
			var parts = jws.Split ('.');
			// ES256 signatures are fixed-width r then s, so .NET must verify in IEEE P1363 format
			// rather than DER.
			Assert.True (ecdsa.VerifyData (Encoding.ASCII.GetBytes (parts [0] + "." + parts [1]), Base64Url.Decode (parts [2]), HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation));
			Assert.True (Verify (pub, jws));

			// A point off the curve is refused.
			var y = (byte []) p.Q.Y.Clone ();
			y [31] ^= 1;
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => util.PublicKey (Big (p.Q.X), Big (y), spec));
			Assert.Contains ("curve", e.Message);

			var pair = util.GenerateKeyPair (spec);
			// A generated key pair must map back to the P-256 curve name.
			Assert.Equal ("P-256", new EllipticCurveJsonWebKey ((Java.Security.Interfaces.IECPublicKey) pair.Public).CurveName);
		}

		[Fact]
		public void ProviderContextFallsBackToTheGeneralProvider ()
		{
			var ctx = new ProviderContext ();
			var jws = new JsonWebSignature { Payload = "p", AlgorithmHeaderValue = AlgorithmIdentifiers.HmacSha256, Key = new AesKey (new byte [32]) };
			jws.SetProviderContext (ctx);
			// An unknown general provider makes signing fail, with its name in the error.
			ctx.SuppliedKeyProviderContext.GeneralProvider = "NoSuchProvider";
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => jws.CompactSerialization);
			Assert.Contains ("NoSuchProvider", e.ToString ());
			// A MAC-specific provider takes precedence over the general one, so signing now
			// succeeds and yields three dot-separated parts.
			ctx.SuppliedKeyProviderContext.MacProvider = "SunJCE";
			Assert.Equal (3, jws.CompactSerialization.Split ('.').Length);
		}
	}
}
