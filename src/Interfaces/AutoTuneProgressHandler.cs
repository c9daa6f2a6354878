/*
 * Signature for callbacks that receive a sender object and an AutoTuneProgress snapshot.
 */
using PerfTuneCommon.DataClasses;

namespace PerfTuneCommon.Interfaces {
    public delegate void AutoTuneProgressHandler(object sender, AutoTuneProgress progress);
}
