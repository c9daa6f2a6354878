/*
 * Contract for loggers: one method taking a level, the message text and a source tag.
 */
namespace PerfTuneCommon.Interfaces
{
    public interface ILogging
    {
        void LogString(LoggingLevel level, string data, string source);
    }
}
