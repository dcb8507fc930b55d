/*
 * Binds a one-method Java callback that receives a JsonWebSignature and a java.util.List of
 * JsonWebStructure, surfaced as a .NET IList.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jose4j.Jwt.Consumer {
	/// <summary>
	/// Mirrors IJweCustomizer except for the first parameter type. Both arguments are nullable, so
	/// an implementation should allow for either being null.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/JwsCustomizer", "", "Org.Jose4j.Jwt.Consumer.IJwsCustomizerInvoker")]
	public interface IJwsCustomizer : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/interface[@name='JwsCustomizer']/method[@name='customize' and count(parameter)=2 and parameter[1][@type='org.jose4j.jws.JsonWebSignature'] and parameter[2][@type='java.util.List&lt;org.jose4j.jwx.JsonWebStructure&gt;']]"
		[Register ("customize", "(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/List;)V", "GetCustomize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_Handler:Org.Jose4j.Jwt.Consumer.IJwsCustomizerInvoker, JOSE4j")]
		unsafe void Customize (global::Org.Jose4j.Jws.JsonWebSignature? p0, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure?>? p1);
	}
}
