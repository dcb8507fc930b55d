/*
 * Binds a Java key-management interface, itself an IAlgorithm, with separate encrypt and decrypt
 * paths. On encrypt, ManageForEncrypt takes a java.security.Key, a ContentEncryptionKeyDescriptor,
 * Headers, a byte array and a ProviderContext, and returns ContentEncryptionKeys. On decrypt,
 * PrepareForDecrypt turns a Key, Headers and ProviderContext into a CryptoPrimitive.
 * ManageForDecrypt then takes that CryptoPrimitive type first, along with a byte array, the
 * descriptor, Headers and ProviderContext, and returns a Key. The descriptor is the same type
 * IContentEncryptionAlgorithm exposes.
 */
using Android.Runtime;

namespace Org.Jose4j.Jwe {
	/// <summary>
	/// ValidateEncryptionKey and ValidateDecryptionKey return void, so they have no result to
	/// signal rejection with, and a rejection would have to be thrown. Each receives an
	/// IContentEncryptionAlgorithm alongside the key. Java exceptions are not part of these C#
	/// signatures, so callers get no compile-time hint of what may be thrown. Every Key argument
	/// crosses as Java.Security.IKey, so a .NET key object must first be wrapped as a Java key.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jwe/KeyManagementAlgorithm", "", "Org.Jose4j.Jwe.IKeyManagementAlgorithmInvoker")]
	public interface IKeyManagementAlgorithm : global::Org.Jose4j.Jwa.IAlgorithm {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='manageForDecrypt' and count(parameter)=5 and parameter[1][@type='org.jose4j.jwa.CryptoPrimitive'] and parameter[2][@type='byte[]'] and parameter[3][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[4][@type='org.jose4j.jwx.Headers'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("manageForDecrypt", "(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", "GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler:Org.Jose4j.Jwe.IKeyManagementAlgorithmInvoker, JOSE4j")]
		unsafe global::Java.Security.IKey? ManageForDecrypt (global::Org.Jose4j.Jwa.CryptoPrimitive? p0, byte[]? p1, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? p2, global::Org.Jose4j.Jwx.Headers? p3, global::Org.Jose4j.Jca.ProviderContext? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='manageForEncrypt' and count(parameter)=5 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[3][@type='org.jose4j.jwx.Headers'] and parameter[4][@type='byte[]'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("manageForEncrypt", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", "GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler:Org.Jose4j.Jwe.IKeyManagementAlgorithmInvoker, JOSE4j")]
		unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeys? ManageForEncrypt (global::Java.Security.IKey? p0, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? p1, global::Org.Jose4j.Jwx.Headers? p2, byte[]? p3, global::Org.Jose4j.Jca.ProviderContext? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='prepareForDecrypt' and count(parameter)=3 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwx.Headers'] and parameter[3][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("prepareForDecrypt", "(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler:Org.Jose4j.Jwe.IKeyManagementAlgorithmInvoker, JOSE4j")]
		unsafe global::Org.Jose4j.Jwa.CryptoPrimitive? PrepareForDecrypt (global::Java.Security.IKey? p0, global::Org.Jose4j.Jwx.Headers? p1, global::Org.Jose4j.Jca.ProviderContext? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='validateDecryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[Register ("validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler:Org.Jose4j.Jwe.IKeyManagementAlgorithmInvoker, JOSE4j")]
		unsafe void ValidateDecryptionKey (global::Java.Security.IKey? p0, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='KeyManagementAlgorithm']/method[@name='validateEncryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[Register ("validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler:Org.Jose4j.Jwe.IKeyManagementAlgorithmInvoker, JOSE4j")]
		unsafe void ValidateEncryptionKey (global::Java.Security.IKey? p0, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? p1);
	}
}
