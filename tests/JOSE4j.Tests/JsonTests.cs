/*
 * These tests exercise the bundled JSON parser and writer: JSONValue, JSONObject and
 * ParseException. Parsed text written back out must describe the same data. AssertSameJson
 * compares the two with System.Text.Json.Nodes, so differences in key order or escaping are
 * allowed. Further tests pin which Java number type each literal becomes, check that plain .NET
 * dictionaries and lists are written as JSON, and check the error type and character position of
 * parse failures. The Java collections that parsing returns are read by wrapping their JNI handles
 * in JavaDictionary and JavaList.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using Android.Runtime;
using Org.Jose4j.Json.Internal.Json_simple;
using Org.Jose4j.Json.Internal.Json_simple.Parser;
using Xunit;

namespace JOSE4j.Tests {
	public class JsonTests {
		static void AssertSameJson (string expected, string actual)
		{
			// DeepEquals compares structure and values rather than text, and the failure message
			// prints both documents.
			Assert.True (JsonNode.DeepEquals (JsonNode.Parse (expected), JsonNode.Parse (actual)), $"expected {expected}\nactual   {actual}");
		}

		[Fact]
		public void ParsedTextWritesBackAsTheSameData ()
		{
			// Uses every escape form, a control character and a surrogate pair. 9007199254740993
			// is 2^53+1, which no double holds, so it only survives if integers stay exact.
			const string text = "{ \"s\" : \"q\\\" b\\\\ sl\\/ t\\t n\\n \\u00e9 \\u0001 \\ud83c\\udf0d\",\n"
				+ " \"n\": [0, -12, 9007199254740993, 1.5, -2.5E-3],\n"
				+ " \"b\": [true, false, null],\n"
				+ " \"o\": {\"empty\": {}, \"arr\": [[], [{}]], \"deep\": {\"k\": [1, {\"v\": \"x\"}]}}}";
			var parsed = JSONValue.ParseWithException (text);
			var json = JSONValue.ToJSONString (parsed);
			AssertSameJson (text, json);
			// Checks the digits as text, so a value rounded to double cannot pass.
			Assert.Contains ("9007199254740993", json);
			// The control character U+0001 must be written as an escape, never raw.
			Assert.DoesNotContain ('\u0001', json);

			// DoNotTransfer makes the wrapper view the same Java map without taking ownership of
			// its handle.
			var map = new JavaDictionary<string, string> (parsed.Handle, JniHandleOwnership.DoNotTransfer);
			Assert.Equal ("q\" b\\ sl/ t\t n\n é \u0001 🌍", map ["s"]);
			var numbers = new JavaDictionary<string, IList<Java.Lang.Object>> (parsed.Handle, JniHandleOwnership.DoNotTransfer) ["n"];
			// Integer literals become Java Long, 1.5 does not, and -2.5E-3 prints in Java's double
			// form "-0.0025".
			Assert.Equal (9007199254740993L, Assert.IsType<Java.Lang.Long> (numbers [2]).LongValue ());
			Assert.IsNotType<Java.Lang.Long> (numbers [3]);
			Assert.Equal ("-0.0025", numbers [4].ToString ());
		}

		[Fact]
		public void IntegersBeyondLongBecomeDoubles ()
		{
			// long.MaxValue stays a Long. One past it and one below long.MinValue become doubles,
			// and both round to a magnitude of 2^63.
			var list = JSONValue.ParseWithException ("[9223372036854775807, 9223372036854775808, -9223372036854775809]");
			var items = new JavaList<Java.Lang.Object> (list.Handle, JniHandleOwnership.DoNotTransfer);
			Assert.Equal (long.MaxValue, Assert.IsType<Java.Lang.Long> (items [0]).LongValue ());
			Assert.Equal ("9.223372036854776E18", items [1].ToString ());
			Assert.Equal ("-9.223372036854776E18", items [2].ToString ());
		}

		[Fact]
		public void DotNetValuesWriteAsJson ()
		{
			var obj = new JSONObject (new Dictionary<string, object> {
				["name"] = "a\"b\\c\r\n\u001f",
				["list"] = new List<object> { 1L, 2.5, true, null, "x" },
				["map"] = new Dictionary<string, object> { ["k"] = "v", ["e"] = new List<object> () },
			});
			const string expected = "{\"name\":\"a\\\"b\\\\c\\r\\n\\u001f\",\"list\":[1,2.5,true,null,\"x\"],\"map\":{\"k\":\"v\",\"e\":[]}}";
			AssertSameJson (expected, obj.ToJSONString ());
			AssertSameJson (expected, JSONValue.ToJSONString (obj));
			// Writing, parsing and writing again must give the same data.
			AssertSameJson (expected, JSONValue.ToJSONString (JSONValue.ParseWithException (obj.ToJSONString ())));
			// Quote, backslash, \b \f \n \r \t and other control characters are escaped; '/' and é
			// are left as they are.
			Assert.Equal ("\\\"\\\\\\b\\f\\n\\r\\t\\u0001/é", JSONValue.Escape ("\"\\\b\f\n\r\t\u0001/é"));
		}

		[Fact]
		public void BadTextGivesParseExceptionWithPositionAndType ()
		{
			// Index 7 is the '}' after the trailing comma: a valid token in the wrong place.
			var e = Assert.Throws<ParseException> (() => JSONValue.ParseWithException ("{\"a\":1,}"));
			Assert.Equal (ParseException.ErrorUnexpectedToken, e.ErrorType);
			Assert.Equal (7, e.Position);
			Assert.Contains ("position 7", e.Message);

			// '@' at index 4 cannot start any token, so the error is a character error carrying
			// the offending character.
			e = Assert.Throws<ParseException> (() => JSONValue.ParseWithException ("[1, @]"));
			Assert.Equal (ParseException.ErrorUnexpectedChar, e.ErrorType);
			Assert.Equal (4, e.Position);
			Assert.Equal ("@", e.UnexpectedObject.ToString ());

			// Input that ends at index 3 right after a comma is an unexpected token, with the
			// position equal to the text's length.
			e = Assert.Throws<ParseException> (() => JSONValue.ParseWithException ("[1,"));
			Assert.Equal (ParseException.ErrorUnexpectedToken, e.ErrorType);
			Assert.Equal (3, e.Position);

			// After a complete object, the 'x' at index 8 is rejected rather than ignored.
			e = Assert.Throws<ParseException> (() => JSONValue.ParseWithException ("{\"a\":1} x"));
			Assert.Equal (ParseException.ErrorUnexpectedChar, e.ErrorType);
			Assert.Equal (8, e.Position);

			// Index 4 is the 'x' after the backslash; an unknown escape is a character error.
			e = Assert.Throws<ParseException> (() => JSONValue.ParseWithException ("[\"a\\x\"]"));
			Assert.Equal (ParseException.ErrorUnexpectedChar, e.ErrorType);
			Assert.Equal (4, e.Position);

			Assert.IsAssignableFrom<Java.Lang.Exception> (e);
#pragma warning disable CS0618
			// The obsolete Parse swallows the error and returns null instead of throwing.
			Assert.Null (JSONValue.Parse ("[1,"));
#pragma warning restore CS0618
		}
	}
}
