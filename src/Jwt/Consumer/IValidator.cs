/*
 * Binds a one-method Java interface that takes a JwtContext and answers with a String.
 */
using System;
using Android.Runtime;

namespace Org.Jose4j.Jwt.Consumer {
	/// <summary>
	/// The return is a nullable Java String (descriptor Ljava/lang/String;), so implementers can
	/// return null as well as text.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/Validator", "", "Org.Jose4j.Jwt.Consumer.IValidatorInvoker")]
	public interface IValidator : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/interface[@name='Validator']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.JwtContext']]"
		[Register ("validate", "(Lorg/jose4j/jwt/consumer/JwtContext;)Ljava/lang/String;", "GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler:Org.Jose4j.Jwt.Consumer.IValidatorInvoker, JOSE4j")]
		unsafe string? Validate (global::Org.Jose4j.Jwt.Consumer.JwtContext? p0);
	}
}
