/*
 * Binds a one-method Java callback that receives a JsonWebEncryption along with a list of
 * JsonWebStructure objects.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jose4j.Jwt.Consumer {
	/// <summary>
	/// Customize returns void, so an implementation acts only through the arguments it is given.
	/// IJwsCustomizer has the same shape, with a JsonWebSignature first.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/JweCustomizer", "", "Org.Jose4j.Jwt.Consumer.IJweCustomizerInvoker")]
	public interface IJweCustomizer : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/interface[@name='JweCustomizer']/method[@name='customize' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwe.JsonWebEncryption'] and parameter[2][@type='java.util.List&lt;org.jose4j.jwx.JsonWebStructure&gt;']]"
		[Register ("customize", "(Lorg/jose4j/jwe/JsonWebEncryption;Ljava/util/List;)V", "GetCustomize_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_Handler:Org.Jose4j.Jwt.Consumer.IJweCustomizerInvoker, JOSE4j")]
		unsafe void Customize (global::Org.Jose4j.Jwe.JsonWebEncryption? p0, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure?>? p1);
	}
}
