using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Keys.Resolvers {
	/// <summary>
	/// Picks the key that verifies a JWS, from its headers (kid, x5t, ...) and the structures
	/// around it. A C# class may implement it and be handed to JwtConsumerBuilder; Java then calls
	/// it through the invoker's connector.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/keys/resolvers/VerificationKeyResolver", "", "Org.Jose4j.Keys.Resolvers.IVerificationKeyResolverInvoker")]
	public interface IVerificationKeyResolver : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The list holds the outer structures when the JWS is nested, outermost first; it is empty
		/// for a plain JWS.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys.resolvers']/interface[@name='VerificationKeyResolver']/method[@name='resolveKey' and count(parameter)=2 and parameter[1][@type='org.jose4j.jws.JsonWebSignature'] and parameter[2][@type='java.util.List&lt;org.jose4j.jwx.JsonWebStructure&gt;']]"
		[Register ("resolveKey", "(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/List;)Ljava/security/Key;", "GetResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_Handler:Org.Jose4j.Keys.Resolvers.IVerificationKeyResolverInvoker, JOSE4j")]
		unsafe global::Java.Security.IKey? ResolveKey (global::Org.Jose4j.Jws.JsonWebSignature? p0, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? p1);
	}
}
