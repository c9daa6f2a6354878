/*
 * Single-method contract for types that carry out a shutdown action.
 */
namespace PerfTuneCommon.Interfaces
{
    public interface IShutdown
    {
        void PerformShutdown();
    }
}
