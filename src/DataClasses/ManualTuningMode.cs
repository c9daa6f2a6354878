namespace PerfTuneCommon.DataClasses
{

    /// <summary>
    /// manual tuning mode
    /// </summary>
    public enum ManualTuningMode
    {
        /// <summary>
        /// invalid mode - poor H/W
        /// </summary>
        None,

        /// <summary>
        /// pseudo DC mode run P-states search only at Turbo frequency
        /// </summary>
        Normal,

        /// <summary>
        /// pseudo DC mode run P-states search only at Turbo frequency
        /// </summary>
        DC,

        /// <summary>
        /// full AC mode run P-states search three times for Cores, Turbo and Uncore frequencies
        /// </summary>
        AC,

        /// <summary>
        /// full AC mode with UserControl=Active
        ///   UserControl 'Active' implies that the DC/AC autotune did not find maximal P-states
        ///   for the CPU under test. The Scenario Info window needs to report this exception
        ///   so that end user may decide whether to accept this state
        /// </summary>
        ACDCActive
    }
}
