using System;
using Android.Runtime;

namespace Org.Jose4j.Lang {
	/// <summary>
	/// A source of random bytes, for keys, IVs and salts. DefaultByteGenerator is the bound
	/// implementation, over SecureRandom.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/lang/ByteGenerator", "", "Org.Jose4j.Lang.IByteGeneratorInvoker")]
	public interface IByteGenerator : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/interface[@name='ByteGenerator']/method[@name='randomBytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("randomBytes", "(I)[B", "GetRandomBytes_IHandler:Org.Jose4j.Lang.IByteGeneratorInvoker, JOSE4j")]
		unsafe byte[]? RandomBytes (int length);
	}
}
