/*
 * Contract for managing tuning profiles: listing them, getting a default profile, and creating,
 * updating, renaming and deleting them by id.
 */
using Intel.Overclocking.SDK.Profile;
using System.Collections.Generic;

namespace PerfTuneCommon.Interfaces
{
    public interface IProfilesModel
    {
        XtuTuningProfile GetDefaultProfile();
        bool Initialize();
        List<XtuTuningProfile> GetProfiles();
        /// <summary>
        /// The created profile's id comes back through profileId, and the returned bool reports
        /// whether creation succeeded.
        /// </summary>
        bool CreateProfile(XtuTuningProfile profile, out string profileId);
        bool DeleteProfile(string profileId);
        void RenameProfile(string profileId, string newName);
        bool UpdateProfile(XtuTuningProfile profile);
        bool ConformProfileToCurrentStandards(XtuTuningProfile profile);
    }
}
