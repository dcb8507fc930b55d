using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Slf4j
{
	/// <summary>
	/// Binds to org/slf4j/ILoggerFactory, what LoggerFactoryBinder hands out: loggers by name.
	/// </summary>
	[Register("org/slf4j/ILoggerFactory", "", "Org.Slf4j.ILoggerFactoryInvoker")]
	public interface ILoggerFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register("getLogger", "(Ljava/lang/String;)Lorg/slf4j/Logger;", "GetGetLogger_Ljava_lang_String_Handler:Org.Slf4j.ILoggerFactoryInvoker, JOSE4j")]
		global::Org.Slf4j.ILogger? GetLogger(string? p0);
	}
}
