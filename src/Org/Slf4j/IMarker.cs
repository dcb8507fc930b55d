using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Slf4j
{
	/// <summary>
	/// Binds to org/slf4j/Marker, a named tag on a log statement; Java declares it Serializable.
	/// </summary>
	[Register("org/slf4j/Marker", "", "Org.Slf4j.IMarkerInvoker")]
	public interface IMarker : global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		string? Name {
			[global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.Slf4j.IMarkerInvoker, JOSE4j")] get;
		}
	}
}
