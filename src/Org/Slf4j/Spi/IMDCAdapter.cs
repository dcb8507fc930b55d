/*
 * Binds the Java org.slf4j.spi.MDCAdapter interface: per-key string operations Put, Get, Remove
 * and Clear, plus whole-map reads and writes through CopyOfContextMap and SetContextMap. A
 * java.util.Map is shown in .NET as IDictionary<string, string>.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;


namespace Org.Slf4j.Spi
{
	[Register("org/slf4j/spi/MDCAdapter", "", "Org.Slf4j.Spi.IMDCAdapterInvoker")]
	public interface IMDCAdapter : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		IDictionary<string, string>? CopyOfContextMap {
			[global::Android.Runtime.Register("getCopyOfContextMap", "()Ljava/util/Map;", "GetGetCopyOfContextMapHandler:Org.Slf4j.Spi.IMDCAdapterInvoker, JOSE4j")] get;
		}

		[global::Android.Runtime.Register("clear", "()V", "GetClearHandler:Org.Slf4j.Spi.IMDCAdapterInvoker, JOSE4j")]
		void Clear();

		/// <summary>
		/// The return is declared nullable, so a key with no value can come back as null.
		/// </summary>
		[global::Android.Runtime.Register("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, JOSE4j")]
		string? Get(string p0);

		[global::Android.Runtime.Register("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, JOSE4j")]
		void Put(string p0, string p1);

		[global::Android.Runtime.Register("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, JOSE4j")]
		void Remove(string p0);

		/// <summary>
		/// Accepts null per its nullable parameter; the signature (Ljava/util/Map;)V takes one Map
		/// and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register("setContextMap", "(Ljava/util/Map;)V", "GetSetContextMap_Ljava_util_Map_Handler:Org.Slf4j.Spi.IMDCAdapterInvoker, JOSE4j")]
		void SetContextMap(IDictionary<string, string>? p0);
	}
}
