using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Slf4j
{
	/// <summary>
	/// Binds to org/slf4j/Logger, the slf4j logging interface; the algorithms hold one in their
	/// protected log field. Only getName is bound, since the bindings log nothing themselves.
	/// </summary>
	[Register("org/slf4j/Logger", "", "Org.Slf4j.ILoggerInvoker")]
	public interface ILogger : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		[Register ("ROOT_LOGGER_NAME")]
		const string RootLoggerName = "ROOT";

		string? Name {
			[global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.Slf4j.ILoggerInvoker, JOSE4j")] get;
		}
	}
}
