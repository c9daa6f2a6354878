namespace PerfTuneCommon.Interfaces
{
    /// <summary>
    /// Passes the run status as a plain argument rather than wrapped in EventArgs.
    /// </summary>
    public delegate void TestEventHandler(object sender, StressTestRunStatus status);
}
