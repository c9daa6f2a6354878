/*
 * Logging levels whose implicit values run from 0 to 3 in declared order, so Information is 3.
 */
namespace PerfTuneCommon.Interfaces
{
    public enum LoggingLevel
    {
        Trace,
        Warning,
        Error,
        Information
    }
}
