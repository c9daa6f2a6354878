/*
 * Holds one snapshot of an auto-tune run: its status, log lines, remaining and elapsed times,
 * start time, current task and stage text, a saved profile and two failure flags, all as plain
 * settable properties.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using PerfTuneCommon.Interfaces;

namespace PerfTuneCommon.DataClasses {
    public class AutoTuneProgress {
        public AutoTuneProgress() {
            // Starts empty so lines can be added to a new instance without creating a list first.
            Log = new List<string>();
        }

        public AutoTuneStatus Status { get; set; }
        public List<string> Log { get; set; }
        public TimeSpan TaskTimeRemaining { get; set; }
        public TimeSpan SessionTimeRemaining { get; set; }
        public string TaskDescription { get; set; }
        public string StageDescription { get; set; }
        public DateTime StartTime { get; set; }
        public TimeSpan ElapsedTime { get; set; }
        public SavedProfile Profile { get; set; }
        public bool FailThermal { get; set; }
        public bool FailDefaults { get; set; }
    }
}
