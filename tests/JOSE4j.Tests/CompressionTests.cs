/*
 * These tests exercise the "DEF" compression algorithm on three inputs: highly repetitive
 * JSON-like text, random bytes and empty input. They check it against .NET's DeflateStream in both
 * directions, which shows that it reads and writes bare RFC 1951 data with no zlib wrapper.
 * Garbage or truncated input must throw a Java exception rather than return partial data.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Org.Jose4j.Zip;
using Xunit;

namespace JOSE4j.Tests {
	public class CompressionTests {
		/// <summary>
		/// One record is 28 bytes, so 200 copies give 5600 bytes, and the first test demands that
		/// they compress below 560.
		/// </summary>
		static readonly byte [] Repetitive = Encoding.UTF8.GetBytes (string.Concat (Enumerable.Repeat ("{\"sub\":\"alice\",\"aud\":\"bob\"},", 200)));

		[Fact]
		public void CompressesAndDecompressesBack ()
		{
			var alg = new DeflateRFC1951CompressionAlgorithm ();
			var compressed = alg.Compress (Repetitive);
			Assert.True (compressed.Length < Repetitive.Length / 10, $"{compressed.Length} of {Repetitive.Length} bytes");
			Assert.Equal (Repetitive, alg.Decompress (compressed));

			var noise = new byte [5000];
			// A fixed seed keeps the noise reproducible. Random data does not shrink, so only the
			// round trip is checked.
			new Random (7).NextBytes (noise);
			Assert.Equal (noise, alg.Decompress (alg.Compress (noise)));
			// Empty input must come back empty rather than fail.
			Assert.Empty (alg.Decompress (alg.Compress (new byte [0])));
		}

		[Fact]
		public void IsRawDeflateBothWays ()
		{
			var alg = new DeflateRFC1951CompressionAlgorithm ();
			// DeflateStream reads only bare DEFLATE, so reading Compress's output shows that no
			// zlib header or checksum is written.
			using (var inflate = new DeflateStream (new MemoryStream (alg.Compress (Repetitive)), CompressionMode.Decompress)) {
				var back = new MemoryStream ();
				inflate.CopyTo (back);
				Assert.Equal (Repetitive, back.ToArray ());
			}

			var ours = new MemoryStream ();
			// leaveOpen keeps the MemoryStream usable after the DeflateStream is disposed, and
			// disposal writes the final block.
			using (var deflate = new DeflateStream (ours, CompressionLevel.Optimal, true))
				deflate.Write (Repetitive);
			Assert.Equal (Repetitive, alg.Decompress (ours.ToArray ()));
		}

		[Fact]
		public void CorruptOrTruncatedInputFails ()
		{
			var alg = new DeflateRFC1951CompressionAlgorithm ();
			// These four bytes are not a valid deflate stream; the failure message has to mention
			// decompression.
			var e = Assert.ThrowsAny<Java.Lang.Exception> (() => alg.Decompress (new byte [] { 0xff, 0xff, 0xff, 0xff }));
			Assert.Contains ("decompress", e.Message, StringComparison.OrdinalIgnoreCase);
			var compressed = alg.Compress (Repetitive);
			// Half a stream lacks its final block and must throw rather than yield a prefix of the
			// data.
			Assert.ThrowsAny<Java.Lang.Exception> (() => alg.Decompress (compressed.Take (compressed.Length / 2).ToArray ()));
		}
	}
}
