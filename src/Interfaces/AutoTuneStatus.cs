/*
 * States an auto-tune run reports: none, running, completed or failed.
 */
namespace PerfTuneCommon.Interfaces
{
    public enum AutoTuneStatus
    {
        None,
        Running,
        Completed,
        Failed
    }
}
