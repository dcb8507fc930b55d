/*
 * Binds a Java callback interface of nine members. It has paired start and end calls for the whole
 * input, objects, arrays and object entries, plus Primitive for single values. Every member except
 * StartJSON and EndJSON returns a Java boolean (descriptor Z), which passes an answer back to the
 * caller after each event; those two return void. StartObjectEntry takes a String and Primitive
 * takes a Java.Lang.Object. They are the only members with arguments, so all other events carry no
 * data of their own.
 */
using System;
using Android.Runtime;

namespace Org.Jose4j.Json.Internal.Json_simple.Parser {
	/// <summary>
	/// Primitive receives a Java.Lang.Object rather than a .NET primitive, so an implementer must
	/// inspect its Java type before using it. Implementing this interface from .NET means deriving
	/// from a Java-peered base such as Java.Lang.Object. The connector string on each member names
	/// the invoker method that lets Java call back into the managed override. Changing a Register
	/// name or JNI descriptor therefore breaks that lookup at run time, not at build time.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/json/internal/json_simple/parser/ContentHandler", "", "Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker")]
	public interface IContentHandler : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']/method[@name='endArray' and count(parameter)=0]"
		[Register ("endArray", "()Z", "GetEndArrayHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker, JOSE4j")]
		bool EndArray ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']/method[@name='endJSON' and count(parameter)=0]"
		[Register ("endJSON", "()V", "GetEndJSONHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker, JOSE4j")]
		void EndJSON ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']/method[@name='endObject' and count(parameter)=0]"
		[Register ("endObject", "()Z", "GetEndObjectHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker, JOSE4j")]
		bool EndObject ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']/method[@name='endObjectEntry' and count(parameter)=0]"
		[Register ("endObjectEntry", "()Z", "GetEndObjectEntryHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker, JOSE4j")]
		bool EndObjectEntry ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']/method[@name='primitive' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("primitive", "(Ljava/lang/Object;)Z", "GetPrimitive_Ljava_lang_Object_Handler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker, JOSE4j")]
		bool Primitive (global::Java.Lang.Object? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']/method[@name='startArray' and count(parameter)=0]"
		[Register ("startArray", "()Z", "GetStartArrayHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker, JOSE4j")]
		bool StartArray ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']/method[@name='startJSON' and count(parameter)=0]"
		[Register ("startJSON", "()V", "GetStartJSONHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker, JOSE4j")]
		void StartJSON ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']/method[@name='startObject' and count(parameter)=0]"
		[Register ("startObject", "()Z", "GetStartObjectHandler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker, JOSE4j")]
		bool StartObject ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']/method[@name='startObjectEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startObjectEntry", "(Ljava/lang/String;)Z", "GetStartObjectEntry_Ljava_lang_String_Handler:Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandlerInvoker, JOSE4j")]
		bool StartObjectEntry (string? p0);
	}
}
