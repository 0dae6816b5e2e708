/*
 * Defines DALVALIA permission scopes as static Scope values, each pairing a URI under the daldetro
 * scope path with a description.
 */
namespace Galtelix.Auth.Contracts.Dalvalia
{
    public static class Scopes
    {
        /// <summary>
        /// Per its description, this lets a device manage itself, while Devices below covers
        /// viewing and managing DALVALIA devices.
        /// </summary>
        public static Scope DevicesManageSelf = new Scope("https://auth.galtelix.nl/scopes/daldetro/dalvalia.devices.manageself",
           "Allow a DALVALIA device to manage itself");

        public static Scope Devices = new Scope("https://auth.galtelix.nl/scopes/daldetro/dalvalia.devices",
               "View and manage DALVALIA devices");

        public static Scope Data = new Scope("https://auth.galtelix.nl/scopes/daldetro/dalvalia",
            "View and manage DALVALIA data");

        /// <summary>
        /// Each readonly scope appends .readonly to its full counterpart's URI, so dalvalia becomes
        /// dalvalia.readonly.
        /// </summary>
        public static Scope DataReadonly = new Scope("https://auth.galtelix.nl/scopes/daldetro/dalvalia.readonly",
            "View DALVALIA data");


        public static Scope Replenish = new Scope("https://auth.galtelix.nl/scopes/daldetro/dalvalia.replenish",
            "View and manage DALVALIA replenishment data");
        public static Scope ReplenishReadonly = new Scope("https://auth.galtelix.nl/scopes/daldetro/dalvalia.replenish.readonly",
           "View DALVALIA replenishment data");
    }
}
