// Stand-in for the tuning SDK's compatibility flags, which no package registry serves.
using System;

namespace IronCity.Common
{
    [Flags]
    public enum SystemCompatibility
    {
        None = 0
    }
}
