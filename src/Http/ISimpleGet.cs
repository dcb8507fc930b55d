/*
 * Exposes a one-method Java interface to .NET: a String goes in and an ISimpleResponse comes back.
 */
using System;
using Android.Runtime;

namespace Org.Jose4j.Http {
	/// <summary>
	/// The third argument names the invoker type the runtime uses to wrap Java objects that
	/// implement this interface.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/http/SimpleGet", "", "Org.Jose4j.Http.ISimpleGetInvoker")]
	public interface ISimpleGet : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.http']/interface[@name='SimpleGet']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Lorg/jose4j/http/SimpleResponse;", "GetGet_Ljava_lang_String_Handler:Org.Jose4j.Http.ISimpleGetInvoker, JOSE4j")]
		unsafe global::Org.Jose4j.Http.ISimpleResponse? Get (string? p0);
	}
}
