/*
 * Binds the Java org.slf4j.spi.LocationAwareLogger interface, which adds to ILogger a single Log
 * call taking the level as an integer, along with the level constants that integer is drawn from.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Slf4j.Spi
{
	[Register("org/slf4j/spi/LocationAwareLogger", "", "Org.Slf4j.Spi.ILocationAwareLoggerInvoker")]
	public interface ILocationAwareLogger : global::Org.Slf4j.ILogger, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Levels step by ten from TraceInt 0 up to ErrorInt 40, so a larger value means a more
		/// severe level.
		/// </summary>
		[Register ("DEBUG_INT")]
		const int DebugInt = (int) 10;

		[Register ("ERROR_INT")]
		const int ErrorInt = (int) 40;

		[Register ("INFO_INT")]
		const int InfoInt = (int) 20;

		[Register ("TRACE_INT")]
		const int TraceInt = (int) 0;

		[Register ("WARN_INT")]
		const int WarnInt = (int) 30;

		
		[global::Android.Runtime.Register("log", "(Lorg/slf4j/Marker;Ljava/lang/String;ILjava/lang/String;[Ljava/lang/Object;Ljava/lang/Throwable;)V", "GetLog_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_Handler:Org.Slf4j.Spi.ILocationAwareLoggerInvoker, JOSE4j")]
		void Log(global::Org.Slf4j.IMarker p0, string p1, int p2, string p3, global::Java.Lang.Object[]? p4, global::Java.Lang.Throwable? p5);
	}
}
