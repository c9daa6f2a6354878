// Stand-in for the tuning SDK's profile types, which no package registry serves: empty classes,
// since no code of this library reads a member of them.
namespace Intel.Overclocking.SDK.Profile
{
    public class XtuTuningProfile
    {
    }

    public class XtuTuningChangeList
    {
    }
}
