using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Keys.Resolvers {
	/// <summary>
	/// Picks the key that decrypts a JWE, from its headers (kid, alg, ...) and the structures
	/// around it. The counterpart of IVerificationKeyResolver for encrypted tokens.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/keys/resolvers/DecryptionKeyResolver", "", "Org.Jose4j.Keys.Resolvers.IDecryptionKeyResolverInvoker")]
	public interface IDecryptionKeyResolver : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys.resolvers']/interface[@name='DecryptionKeyResolver']/method[@name='resolveKey' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwe.JsonWebEncryption'] and parameter[2][@type='java.util.List&lt;org.jose4j.jwx.JsonWebStructure&gt;']]"
		[Register ("resolveKey", "(Lorg/jose4j/jwe/JsonWebEncryption;Ljava/util/List;)Ljava/security/Key;", "GetResolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_Handler:Org.Jose4j.Keys.Resolvers.IDecryptionKeyResolverInvoker, JOSE4j")]
		unsafe global::Java.Security.IKey? ResolveKey (global::Org.Jose4j.Jwe.JsonWebEncryption? p0, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? p1);
	}
}
