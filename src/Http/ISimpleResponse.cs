/*
 * Describes a Java response as read-only .NET properties plus one lookup method, each mapped to a
 * Java getter through its Register attribute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jose4j.Http {

	/// <summary>
	/// The members hold no .NET state: each getter maps to a Java method on the wrapped object, so
	/// every read crosses to Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/http/SimpleResponse", "", "Org.Jose4j.Http.ISimpleResponseInvoker")]
	public interface ISimpleResponse : IJavaObject {

		/// <summary>
		/// The descriptor ()Ljava/lang/String; means getBody takes nothing and returns a Java
		/// String, and the nullable annotation allows for a null result.
		/// </summary>
		string? Body {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.http']/interface[@name='SimpleResponse']/method[@name='getBody' and count(parameter)=0]"
			[Register ("getBody", "()Ljava/lang/String;", "GetGetBodyHandler:Org.Jose4j.Http.ISimpleResponseInvoker, JOSE4j")]
			get;
		}

		/// <summary>
		/// Java returns a java.util.Collection of names. Each name can be passed to
		/// GetHeaderValues, which returns a list, so one name can carry more than one value.
		/// </summary>
		global::System.Collections.Generic.ICollection<string?>? HeaderNames {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.http']/interface[@name='SimpleResponse']/method[@name='getHeaderNames' and count(parameter)=0]"
			[Register ("getHeaderNames", "()Ljava/util/Collection;", "GetGetHeaderNamesHandler:Org.Jose4j.Http.ISimpleResponseInvoker, JOSE4j")]
			get;
		}

		int StatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.http']/interface[@name='SimpleResponse']/method[@name='getStatusCode' and count(parameter)=0]"
			[Register ("getStatusCode", "()I", "GetGetStatusCodeHandler:Org.Jose4j.Http.ISimpleResponseInvoker, JOSE4j")]
			get;
		}

		string? StatusMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.http']/interface[@name='SimpleResponse']/method[@name='getStatusMessage' and count(parameter)=0]"
			[Register ("getStatusMessage", "()Ljava/lang/String;", "GetGetStatusMessageHandler:Org.Jose4j.Http.ISimpleResponseInvoker, JOSE4j")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.http']/interface[@name='SimpleResponse']/method[@name='getHeaderValues' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getHeaderValues", "(Ljava/lang/String;)Ljava/util/List;", "GetGetHeaderValues_Ljava_lang_String_Handler:Org.Jose4j.Http.ISimpleResponseInvoker, JOSE4j")]
		unsafe global::System.Collections.Generic.IList<string?>? GetHeaderValues (string? p0);
	}
}
