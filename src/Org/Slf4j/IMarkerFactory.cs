using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Slf4j
{
	/// <summary>
	/// Binds to org/slf4j/IMarkerFactory, what MarkerFactoryBinder hands out: markers by name.
	/// </summary>
	[Register("org/slf4j/IMarkerFactory", "", "Org.Slf4j.IMarkerFactoryInvoker")]
	public interface IMarkerFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register("getMarker", "(Ljava/lang/String;)Lorg/slf4j/Marker;", "GetGetMarker_Ljava_lang_String_Handler:Org.Slf4j.IMarkerFactoryInvoker, JOSE4j")]
		global::Org.Slf4j.IMarker? GetMarker(string? p0);
	}
}
