/*
 * These tests exercise Base64Url, the URL-safe unpadded base64 codec, through both its static and
 * its instance members, and also the line-wrapped standard base64 of SimplePEMEncoder. Most
 * expected values are computed with .NET's Convert and then turned into the URL alphabet, so two
 * independent implementations check each other. Java failures arrive as their C# exception peers.
 * The last test runs the static codec from eight threads at once to check that round trips still
 * hold when calls overlap.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Org.Jose4j.Base64url;
using Xunit;

namespace JOSE4j.Tests {
	public class Base64UrlTests {
		[Fact]
		public void EncodesAndDecodesBytesWithTheUrlAlphabetAndNoPadding ()
		{
			// 0xfb 0xff 0xbf split into 6-bit groups 62, 63, 62, 63, the two indices where the URL
			// alphabet ('-' and '_') differs from '+' and '/'. 0x00 0x10 are 16 bits, which give
			// three characters and no '=' padding.
			var bytes = new byte [] { 0xfb, 0xff, 0xbf, 0x00, 0x10 };
			Assert.Equal ("-_-_ABA", Base64Url.Encode (bytes));
			Assert.Equal (bytes, Base64Url.Decode ("-_-_ABA"));
			// Five bytes are 40 bits, which give seven characters; a padded encoder would add one
			// '='.
			Assert.Equal ("Zm9vYmE", Base64Url.Encode (Encoding.ASCII.GetBytes ("fooba")));
		}

		[Fact]
		public void InstanceAndStaticFormsAgreeOnNonAsciiText ()
		{
			const string text = "Grüße, 世界 🌍";
			// The expected text is built independently: standard base64 with its padding trimmed
			// and '+' and '/' swapped for '-' and '_'.
			var utf8 = Convert.ToBase64String (Encoding.UTF8.GetBytes (text)).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');
			var b = new Base64Url ();
			Assert.Equal (utf8, Base64Url.EncodeUtf8ByteRepresentation (text));
			Assert.Equal (utf8, b.Base64UrlEncodeUtf8ByteRepresentation (text));
			Assert.Equal (text, Base64Url.DecodeToUtf8String (utf8));
			Assert.Equal (text, b.Base64UrlDecodeToUtf8String (utf8));
			// With an explicit charset, ü and ß become single ISO-8859-1 bytes, and decoding with
			// the same charset restores the text.
			var latin1 = Base64Url.Encode ("Grüße", "ISO-8859-1");
			Assert.Equal (Encoding.Latin1.GetBytes ("Grüße"), b.Base64UrlDecode (latin1));
			Assert.Equal ("Grüße", b.Base64UrlDecodeToString (latin1, "ISO-8859-1"));
		}

		[Fact]
		public void AnUnknownCharsetReachesCSharpAsTheJavaExceptionPeer ()
		{
			// Charset names are resolved on the Java side, so an unknown one surfaces as a Java
			// RuntimeException naming the charset.
			var e = Assert.ThrowsAny<Java.Lang.RuntimeException> (() => Base64Url.DecodeToString ("YWJj", "no-such-charset"));
			Assert.Contains ("no-such-charset", e.Message);
		}

		[Fact]
		public void PemEncodingWrapsAt76AndRoundTrips ()
		{
			// 200 bytes encode to 268 characters (67 groups of 4): three full 76-character lines
			// and a last line of 40.
			var bytes = Enumerable.Range (0, 200).Select (i => (byte) i).ToArray ();
			var pem = SimplePEMEncoder.Encode (bytes);
			// Splitting on either CRLF or LF keeps the test independent of the line ending the
			// encoder writes.
			var lines = pem.Split (new [] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
			Assert.All (lines.Take (lines.Length - 1), l => Assert.Equal (76, l.Length));
			// The joined lines must equal plain padded base64, so the wrapping adds nothing but
			// line breaks.
			Assert.Equal (Convert.ToBase64String (bytes), string.Concat (lines));
			Assert.Equal (bytes, SimplePEMEncoder.Decode (pem));
		}

		[Fact]
		public void CallsFromManyThreadsAtOnce ()
		{
			Parallel.For (0, 8, t => {
				for (int i = 0; i < 50; i++) {
					// Each thread encodes distinct 4-byte values t*1000+i and checks that they
					// round-trip.
					var bytes = BitConverter.GetBytes (t * 1000 + i);
					Assert.Equal (bytes, Base64Url.Decode (Base64Url.Encode (bytes)));
				}
			});
		}
	}
}
