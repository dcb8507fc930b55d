/*
 * Binds the Java org.slf4j.spi.LoggerFactoryBinder interface as two read-only properties that
 * forward to its getters, one returning the logger factory and one returning a string; neither is
 * declared nullable.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Slf4j.Spi
{
	[Register("org/slf4j/spi/LoggerFactoryBinder", "", "Org.Slf4j.Spi.ILoggerFactoryBinderInvoker")]
	public interface ILoggerFactoryBinder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		global::Org.Slf4j.ILoggerFactory LoggerFactory {
			[global::Android.Runtime.Register("getLoggerFactory", "()Lorg/slf4j/ILoggerFactory;", "GetGetLoggerFactoryHandler:Org.Slf4j.Spi.ILoggerFactoryBinderInvoker, JOSE4j")] get;
		}

		/// <summary>
		/// Maps the Java String returned by getLoggerFactoryClassStr to a .NET string.
		/// </summary>
		string LoggerFactoryClassStr {
			[global::Android.Runtime.Register("getLoggerFactoryClassStr", "()Ljava/lang/String;", "GetGetLoggerFactoryClassStrHandler:Org.Slf4j.Spi.ILoggerFactoryBinderInvoker, JOSE4j")] get;
		}
	}
}
