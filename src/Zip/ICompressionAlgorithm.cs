using System;
using Android.Runtime;

namespace Org.Jose4j.Zip {
	/// <summary>
	/// A JWE "zip" algorithm (RFC 7516, section 4.1.3): the plaintext is compressed before
	/// encryption and decompressed after decryption. DEF (DeflateRFC1951CompressionAlgorithm) is
	/// the one the standard names.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/zip/CompressionAlgorithm", "", "Org.Jose4j.Zip.ICompressionAlgorithmInvoker")]
	public interface ICompressionAlgorithm : global::Org.Jose4j.Jwa.IAlgorithm {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.zip']/interface[@name='CompressionAlgorithm']/method[@name='compress' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("compress", "([B)[B", "GetCompress_arrayBHandler:Org.Jose4j.Zip.ICompressionAlgorithmInvoker, JOSE4j")]
		unsafe byte[]? Compress (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.zip']/interface[@name='CompressionAlgorithm']/method[@name='decompress' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("decompress", "([B)[B", "GetDecompress_arrayBHandler:Org.Jose4j.Zip.ICompressionAlgorithmInvoker, JOSE4j")]
		unsafe byte[]? Decompress (byte[]? p0);
	}
}
