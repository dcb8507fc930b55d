/*
 * Exposes a Java org.slf4j.event.LoggingEvent object to .NET as an interface whose read-only
 * properties and one method each forward to the Java method named in its Register attribute. That
 * attribute also gives the method's JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Slf4j.Event
{
	/// <summary>
	/// The third argument names the invoker type that wraps a Java object implementing this
	/// interface when no managed class implements it.
	/// </summary>
	[Register("org/slf4j/event/LoggingEvent", "", "Org.Slf4j.Event.ILoggingEventInvoker")]
	public interface ILoggingEvent : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		Level Level {
			[global::Android.Runtime.Register("getLevel", "()Lorg/slf4j/event/Level;", "GetGetLevelHandler:Org.Slf4j.Event.ILoggingEventInvoker, JOSE4j")] get;
		}

		string? LoggerName {
			[global::Android.Runtime.Register("getLoggerName", "()Ljava/lang/String;", "GetGetLoggerNameHandler:Org.Slf4j.Event.ILoggingEventInvoker, JOSE4j")] get;
		}

		global::Org.Slf4j.IMarker? Marker {
			[global::Android.Runtime.Register("getMarker", "()Lorg/slf4j/Marker;", "GetGetMarkerHandler:Org.Slf4j.Event.ILoggingEventInvoker, JOSE4j")] get;
		}

		string? Message {
			[global::Android.Runtime.Register("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Org.Slf4j.Event.ILoggingEventInvoker, JOSE4j")] get;
		}

		string? ThreadName {
			[global::Android.Runtime.Register("getThreadName", "()Ljava/lang/String;", "GetGetThreadNameHandler:Org.Slf4j.Event.ILoggingEventInvoker, JOSE4j")] get;
		}

		global::Java.Lang.Throwable? Throwable {
			[global::Android.Runtime.Register("getThrowable", "()Ljava/lang/Throwable;", "GetGetThrowableHandler:Org.Slf4j.Event.ILoggingEventInvoker, JOSE4j")] get;
		}

		/// <summary>
		/// The JNI return code J is a Java long, hence the 64-bit property type.
		/// </summary>
		long TimeStamp {
			[global::Android.Runtime.Register("getTimeStamp", "()J", "GetGetTimeStampHandler:Org.Slf4j.Event.ILoggingEventInvoker, JOSE4j")] get;
		}


		/// <summary>
		/// Returns the event's message arguments as a Java Object array, or null; the signature
		/// ()[Ljava/lang/Object; marks the array return.
		/// </summary>
		[global::Android.Runtime.Register("getArgumentArray", "()[Ljava/lang/Object;", "GetGetArgumentArrayHandler:Org.Slf4j.Event.ILoggingEventInvoker, JOSE4j")]
		global::Java.Lang.Object[]? GetArgumentArray();
	}
}
