/*
 * An empty data class that declares no fields, properties or methods.
 */
namespace PerfTuneCommon.DataClasses
{
    public class ComponentInfo
    {
    }
}
