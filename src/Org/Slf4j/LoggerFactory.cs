namespace Org.Slf4j;

/// <summary>
/// The org.slf4j.LoggerFactory class is a utility class producing Loggers for various logging APIs, most notably for
/// log4j, logback and jdk14 logging.
/// </summary>
/// <remarks>
/// The org.slf4j.LoggerFactory class is a utility class producing Loggers for various logging APIs, most notably for
/// log4j, logback and jdk14 logging. Other implementations such as org.slf4j.impl.BarLogger are possible by changing
/// the binding library located in org.slf4j.impl.
/// </remarks>
public class LoggerFactory
{
	/// <summary>
	/// The only constructor is private, so this class can be neither created nor subclassed from
	/// outside.
	/// </summary>
	private LoggerFactory()
	{
	}
}
