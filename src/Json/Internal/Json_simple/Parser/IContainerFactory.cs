/*
 * Binds a Java factory interface with two parameterless methods. One produces a java.util.List and
 * the other a java.util.Map, surfaced to .NET as the non-generic IList and IDictionary.
 */
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jose4j.Json.Internal.Json_simple.Parser {
	/// <summary>
	/// Unlike most members in these bindings, both return types lack the nullable annotation. The
	/// Register name creatArrayContainer is what JNI looks up, so renaming the C# method is
	/// harmless, but changing that string breaks the binding.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/json/internal/json_simple/parser/ContainerFactory", "", "Org.Jose4j.Json.Internal.Json_simple.Parser.IContainerFactoryInvoker")]
	public interface IContainerFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContainerFactory']/method[@name='creatArrayContainer' and count(parameter)=0]"
		[Register ("creatArrayContainer", "()Ljava/util/List;", "GetCreatArrayContainerHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContainerFactoryInvoker, JOSE4j")]
		unsafe global::System.Collections.IList CreatArrayContainer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContainerFactory']/method[@name='createObjectContainer' and count(parameter)=0]"
		[Register ("createObjectContainer", "()Ljava/util/Map;", "GetCreateObjectContainerHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContainerFactoryInvoker, JOSE4j")]
		unsafe global::System.Collections.IDictionary CreateObjectContainer ();
	}
}
