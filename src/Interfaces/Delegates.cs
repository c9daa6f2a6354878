/*
 * Delegate signatures for monitor data updates, monitor on/off changes, proposed tuning change
 * lists, and stress-test run status notifications.
 */
using Intel.Overclocking.SDK.Profile;
using PerfTuneCommon.DataClasses;

namespace PerfTuneCommon.Interfaces
{
    public delegate void MonitorDataChangedHandler(object sender, MonitorDataEventArgs e);
    public delegate void MonitorStateChangeDelegate(bool monitorOn);
    public delegate void ProposeProfileDelegate(XtuTuningChangeList newProfileChangeList);
    public delegate void TestEventHandler(object sender, StressTestRunStatus status);
}
