/*
 * Binds the Java org.slf4j.spi.MarkerFactoryBinder interface as two read-only properties
 * forwarding to its getters, one for the marker factory and one for a string.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Slf4j.Spi
{
	[Register("org/slf4j/spi/MarkerFactoryBinder", "", "Org.Slf4j.Spi.IMarkerFactoryBinderInvoker")]
	public interface IMarkerFactoryBinder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		global::Org.Slf4j.IMarkerFactory MarkerFactory {
			[global::Android.Runtime.Register("getMarkerFactory", "()Lorg/slf4j/IMarkerFactory;", "GetGetMarkerFactoryHandler:Org.Slf4j.Spi.IMarkerFactoryBinderInvoker, JOSE4j")] get;
		}

		/// <summary>
		/// The ()Ljava/lang/String; signature maps the Java String return to this non-nullable .NET
		/// string.
		/// </summary>
		string MarkerFactoryClassStr {
			[global::Android.Runtime.Register("getMarkerFactoryClassStr", "()Ljava/lang/String;", "GetGetMarkerFactoryClassStrHandler:Org.Slf4j.Spi.IMarkerFactoryBinderInvoker, JOSE4j")] get;
		}
	}
}
