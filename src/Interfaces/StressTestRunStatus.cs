/*
 * States of a stress test run, with the same four values as the auto-tune status.
 */
namespace PerfTuneCommon.Interfaces
{
    public enum StressTestRunStatus
    {
        None,
        Running,
        Completed,
        Failed
    }
}
