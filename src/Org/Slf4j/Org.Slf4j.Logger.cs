/*
 * Exposes the Java org/slf4j/Logger type to .NET as an obsolete abstract class whose only public
 * member is the root logger name constant.
 */
using Android.Runtime;

using Java.Interop;
using System;

namespace Org.Slf4j
{
    [Register("org/slf4j/Logger", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'Org.Slf4j.ILogger' type. This class will be removed in a future release.")]
    public abstract class Logger : Java.Lang.Object
    {
        [Register("ROOT_LOGGER_NAME")]
        [Obsolete("Use 'Org.Slf4j.ILogger.RootLoggerName'. This class will be removed in a future release.")]
        public const string RootLoggerName = "ROOT";

        /// <summary>
        /// Being internal, this constructor stops code outside this assembly from deriving from or
        /// constructing this class.
        /// </summary>
        internal Logger()
        {
        }
    }
}
