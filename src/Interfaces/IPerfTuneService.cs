/*
 * Contract for a service that is initialized, started and stopped, and that reports its status,
 * apply errors, watchdog support and platform compatibility flags.
 */
using System.Collections.Generic;

namespace PerfTuneCommon.Interfaces
{
    public interface IPerfTuneService
    {
        #region public properties

        bool ApplyErrors { get; }
        bool HasPlatformCompatibilityCodes { get; }
        bool IsWatchdogSupported { get; }
        Dictionary<string, string> Metadata { get; }
        bool WatchdogError { get; }
        /// <summary>
        /// Unlike the other properties, Status has a setter, so code outside the implementation can
        /// also change it.
        /// </summary>
        ServiceStatus Status { get; set; }
        #endregion public properties

        #region public methods

        bool ApplyErrorsExist();
        
        void Initialize();
        /// <summary>
        /// Overload that also takes a direct-connect flag and a simulation file name.
        /// </summary>
        void Initialize(bool directConnect, string simulationFile);

        void Start();

        void Stop();

        bool UIHasPermission();

        IronCity.Common.SystemCompatibility GetSystemCompatibilityFlags();

        #endregion public methods
    }
}
