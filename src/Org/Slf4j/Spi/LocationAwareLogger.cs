using System;
using Org.Slf4j;

namespace Org.Slf4j.Spi;

/// <summary>
/// This interface is implemented by loggers which support instance specific context dependent
/// information.
/// </summary>
/// <remarks>
/// This interface is implemented by loggers which support instance specific context dependent
/// information. Whether the output will actually contain context
/// dependent information is left on the discretion of the logging system administrator.
/// </remarks>
[global::Android.Runtime.Register("org/slf4j/spi/LocationAwareLogger", DoNotGenerateAcw = true)]
[global::System.Obsolete(@"Use the 'Org.Slf4j.Spi.ILocationAwareLogger' type. This class will be removed in a future release.")]
public abstract class LocationAwareLogger : Java.Lang.Object
{
	/// <summary>
	/// This constant represents the TRACE level.
	/// </summary>
	[global::Android.Runtime.Register("TRACE_INT")]
	[System.Obsolete(@"Use 'Org.Slf4j.Spi.ILocationAwareLogger.TraceInt'. This class will be removed in a future release.")]
	public const int TraceInt = 0;
	/// <summary>
	/// Levels rise by 10 from TraceInt, so a higher value means a more severe level.
	/// </summary>
	[global::Android.Runtime.Register("DEBUG_INT")]
	[System.Obsolete(@"Use 'Org.Slf4j.Spi.ILocationAwareLogger.DebugInt'. This class will be removed in a future release.")]
	public const int DebugInt = 10;
	[global::Android.Runtime.Register("INFO_INT")]
	[System.Obsolete(@"Use 'Org.Slf4j.Spi.ILocationAwareLogger.InfoInt'. This class will be removed in a future release.")]
	public const int InfoInt = 20;
	[global::Android.Runtime.Register("WARN_INT")]
	[System.Obsolete(@"Use 'Org.Slf4j.Spi.ILocationAwareLogger.WarnInt'. This class will be removed in a future release.")]
	public const int WarnInt = 30;
	/// <summary>
	/// These are C# constants, so callers compile the values in; changing one needs those callers
	/// rebuilt.
	/// </summary>
	[global::Android.Runtime.Register("ERROR_INT")]
	[System.Obsolete(@"Use 'Org.Slf4j.Spi.ILocationAwareLogger.ErrorInt'. This class will be removed in a future release.")]
	public const int ErrorInt = 40;

	/// <summary>
	/// Each Register name links the member to the Java field of that name.
	/// </summary>
	[global::Android.Runtime.Register("ROOT_LOGGER_NAME")]
	[System.Obsolete(@"Use 'Org.Slf4j.ILogger.RootLoggerName'. This class will be removed in a future release.")]
	public const string RootLoggerName = "ROOT";

	/// <summary>
	/// An internal constructor means only this assembly can derive from this abstract class.
	/// </summary>
	internal LocationAwareLogger()
	{
	}
}
