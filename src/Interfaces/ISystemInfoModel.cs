/*
 * Contract for a model that can be initialized and that returns a list of system component
 * descriptions.
 */
using System.Collections.Generic;
using PerfTuneCommon.DataClasses;

namespace PerfTuneCommon.Interfaces
{
    public interface ISystemInfoModel
    {
        List<ComponentInfo> GetSystemComponents();

        bool Initialize();
    }
}
