/*
 * Binds a Java encryption-algorithm interface that extends IAlgorithm and adds a key-descriptor
 * getter and an encrypt/decrypt pair. Encrypt returns a ContentEncryptionParts object, and Decrypt
 * takes that same type as its first argument, so what one side produces is the shape the other
 * consumes. Both also take Headers and a ProviderContext alongside their byte arrays.
 */
using Android.Runtime;

namespace Org.Jose4j.Jwe {
	/// <summary>
	/// Implementers must also supply every IAlgorithm member, such as AlgorithmIdentifier and
	/// KeyType, since this interface inherits them.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jwe/ContentEncryptionAlgorithm", "", "Org.Jose4j.Jwe.IContentEncryptionAlgorithmInvoker")]
	public interface IContentEncryptionAlgorithm : global::Org.Jose4j.Jwa.IAlgorithm {

		/// <summary>
		/// The same ContentEncryptionKeyDescriptor type is a parameter of
		/// IKeyManagementAlgorithm.ManageForEncrypt and ManageForDecrypt, which links the two
		/// algorithm interfaces.
		/// </summary>
		global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? ContentEncryptionKeyDescriptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='ContentEncryptionAlgorithm']/method[@name='getContentEncryptionKeyDescriptor' and count(parameter)=0]"
			[Register ("getContentEncryptionKeyDescriptor", "()Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;", "GetGetContentEncryptionKeyDescriptorHandler:Org.Jose4j.Jwe.IContentEncryptionAlgorithmInvoker, JOSE4j")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='ContentEncryptionAlgorithm']/method[@name='decrypt' and count(parameter)=5 and parameter[1][@type='org.jose4j.jwe.ContentEncryptionParts'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='org.jose4j.jwx.Headers'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("decrypt", "(Lorg/jose4j/jwe/ContentEncryptionParts;[B[BLorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)[B", "GetDecrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler:Org.Jose4j.Jwe.IContentEncryptionAlgorithmInvoker, JOSE4j")]
		unsafe byte[]? Decrypt (global::Org.Jose4j.Jwe.ContentEncryptionParts? p0, byte[]? p1, byte[]? p2, global::Org.Jose4j.Jwx.Headers? p3, global::Org.Jose4j.Jca.ProviderContext? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/interface[@name='ContentEncryptionAlgorithm']/method[@name='encrypt' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='org.jose4j.jwx.Headers'] and parameter[5][@type='byte[]'] and parameter[6][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("encrypt", "([B[B[BLorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionParts;", "GetEncrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler:Org.Jose4j.Jwe.IContentEncryptionAlgorithmInvoker, JOSE4j")]
		unsafe global::Org.Jose4j.Jwe.ContentEncryptionParts? Encrypt (byte[]? p0, byte[]? p1, byte[]? p2, global::Org.Jose4j.Jwx.Headers? p3, byte[]? p4, global::Org.Jose4j.Jca.ProviderContext? p5);
	}
}
