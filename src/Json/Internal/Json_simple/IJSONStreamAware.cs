/*
 * Binds a one-method Java interface whose output goes through a caller-supplied java.io.Writer
 * rather than a return value.
 */
using Android.Runtime;

namespace Org.Jose4j.Json.Internal.Json_simple {
	/// <summary>
	/// The descriptor (Ljava/io/Writer;)V shows a void return, so a failure while writing can only
	/// surface as a thrown exception.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/json/internal/json_simple/JSONStreamAware", "", "Org.Jose4j.Json.Internal.Json_simple.IJSONStreamAwareInvoker")]
	public interface IJSONStreamAware : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple']/interface[@name='JSONStreamAware']/method[@name='writeJSONString' and count(parameter)=1 and parameter[1][@type='java.io.Writer']]"
		[Register ("writeJSONString", "(Ljava/io/Writer;)V", "GetWriteJSONString_Ljava_io_Writer_Handler:Org.Jose4j.Json.Internal.Json_simple.IJSONStreamAwareInvoker, JOSE4j")]
		unsafe void WriteJSONString (global::Java.IO.Writer? p0);
	}
}
