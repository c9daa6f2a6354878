/*
 * Contract for items ordered by a settable SortOrder and identified by a read-only Id.
 */
namespace PerfTuneCommon.Interfaces
{
    public interface ISortableItem
    {
        int SortOrder { get; set; }
        string Id { get; }
    }
}
