/*
 * Binds a one-method Java interface. IJSONStreamAware writes into a Java Writer, but this member
 * returns its whole output as one String.
 */
using System;
using Android.Runtime;

namespace Org.Jose4j.Json.Internal.Json_simple {
	/// <summary>
	/// Implementers must be Java-peered objects, as IJavaObject requires.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/json/internal/json_simple/JSONAware", "", "Org.Jose4j.Json.Internal.Json_simple.IJSONAwareInvoker")]
	public interface IJSONAware : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple']/interface[@name='JSONAware']/method[@name='toJSONString' and count(parameter)=0]"
		[Register ("toJSONString", "()Ljava/lang/String;", "GetToJSONStringHandler:Org.Jose4j.Json.Internal.Json_simple.IJSONAwareInvoker, JOSE4j")]
		string? ToJSONString ();
	}
}
