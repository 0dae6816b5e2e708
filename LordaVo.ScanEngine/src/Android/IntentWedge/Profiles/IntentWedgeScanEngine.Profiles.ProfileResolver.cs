/*
 * Picks a built-in IntentWedge profile by substring match on Build.Manufacturer. On any other
 * device it falls back to an empty, invalid profile, so Start registers nothing.
 */
using Android.OS;

namespace LordaVo.ScanEngine.Android.IntentWedge.Profiles
{
    public static class ProfileResolver
    {
        public static IProfile ResolveDefaultProfile()
        {
			if (Build.Manufacturer != null)
			{
				// These are the same manufacturer strings that ZebraScanEngine.IsDeviceCompatible
				// checks.
				if (Build.Manufacturer.Contains("Zebra Technologies") || Build.Manufacturer.Contains("Motorola Solutions"))
				{
					// Zebra IntentWedge profile is used for Zebra devices
					return new ZebraIntentWedgeProfile();
				}
				if (Build.Manufacturer.Contains("Velrara"))
				{
					// https://techdocs.velrara.com/bundle/powerscan_837x_integration/page/IntentWedge.html#
					return new VelraraIntentWedgeProfile();
				}
			}

            return Profile.CreateEmptyProfile();
        }
    }

}
