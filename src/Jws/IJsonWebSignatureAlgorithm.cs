/*
 * Binds a Java signature-algorithm interface, an IAlgorithm, with a two-step sign path and a
 * one-step verify path. PrepareForSign turns a Key and ProviderContext into a CryptoPrimitive.
 * Sign then takes that CryptoPrimitive type with a byte array and returns a byte array.
 * VerifySignature needs no prepared primitive: it takes two byte arrays, a Key and a
 * ProviderContext directly and answers with a boolean (descriptor Z).
 */
using Android.Runtime;

namespace Org.Jose4j.Jws {
	/// <summary>
	/// ValidateSigningKey and ValidateVerificationKey take only the key and return void, so a
	/// rejected key can only be signalled by a thrown exception, not by a result. VerifySignature
	/// instead returns a bool, so a false result and a thrown exception are two separate outcomes a
	/// caller has to handle.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jws/JsonWebSignatureAlgorithm", "", "Org.Jose4j.Jws.IJsonWebSignatureAlgorithmInvoker")]
	public interface IJsonWebSignatureAlgorithm : global::Org.Jose4j.Jwa.IAlgorithm {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/interface[@name='JsonWebSignatureAlgorithm']/method[@name='prepareForSign' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("prepareForSign", "(Ljava/security/Key;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_Handler:Org.Jose4j.Jws.IJsonWebSignatureAlgorithmInvoker, JOSE4j")]
		unsafe global::Org.Jose4j.Jwa.CryptoPrimitive? PrepareForSign (global::Java.Security.IKey? p0, global::Org.Jose4j.Jca.ProviderContext? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/interface[@name='JsonWebSignatureAlgorithm']/method[@name='sign' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwa.CryptoPrimitive'] and parameter[2][@type='byte[]']]"
		[Register ("sign", "(Lorg/jose4j/jwa/CryptoPrimitive;[B)[B", "GetSign_Lorg_jose4j_jwa_CryptoPrimitive_arrayBHandler:Org.Jose4j.Jws.IJsonWebSignatureAlgorithmInvoker, JOSE4j")]
		unsafe byte[]? Sign (global::Org.Jose4j.Jwa.CryptoPrimitive? p0, byte[]? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/interface[@name='JsonWebSignatureAlgorithm']/method[@name='validateSigningKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("validateSigningKey", "(Ljava/security/Key;)V", "GetValidateSigningKey_Ljava_security_Key_Handler:Org.Jose4j.Jws.IJsonWebSignatureAlgorithmInvoker, JOSE4j")]
		unsafe void ValidateSigningKey (global::Java.Security.IKey? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/interface[@name='JsonWebSignatureAlgorithm']/method[@name='validateVerificationKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("validateVerificationKey", "(Ljava/security/Key;)V", "GetValidateVerificationKey_Ljava_security_Key_Handler:Org.Jose4j.Jws.IJsonWebSignatureAlgorithmInvoker, JOSE4j")]
		unsafe void ValidateVerificationKey (global::Java.Security.IKey? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/interface[@name='JsonWebSignatureAlgorithm']/method[@name='verifySignature' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.security.Key'] and parameter[3][@type='byte[]'] and parameter[4][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("verifySignature", "([BLjava/security/Key;[BLorg/jose4j/jca/ProviderContext;)Z", "GetVerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_Handler:Org.Jose4j.Jws.IJsonWebSignatureAlgorithmInvoker, JOSE4j")]
		unsafe bool VerifySignature (byte[]? p0, global::Java.Security.IKey? p1, byte[]? p2, global::Org.Jose4j.Jca.ProviderContext? p3);
	}
}
