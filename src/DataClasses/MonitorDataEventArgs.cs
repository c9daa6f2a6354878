/*
 * Event arguments derived from EventArgs that add no data of their own.
 */
using System;

namespace PerfTuneCommon.DataClasses
{
    public class MonitorDataEventArgs : EventArgs
    {
    }
}
