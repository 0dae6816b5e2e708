/*
 * Copies the client id and client secret from the legacy store into MAUI SecureStorage once, then
 * sets a flag in default preferences so later runs return at once. Keys are migrated one after
 * another. A key is written to the new store and removed from the old one only when the legacy
 * value is non-empty.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;

namespace Daldetro.Dalvalia.Droid.MigrationHelpers
{
    internal static class SecureStorageMigration
    {
        private static readonly string[] KeysToMigrate = new string[] { "CLIENTKEY_CLIENTID", "CLIENTKEY_CLIENTSECRET" };
        private const string MigrationDoneKey = "secure_storage_migration_v1_done";

        internal static async Task MigrateIfNeededAsync()
        {
            bool migrationAlreadyDone = Microsoft.Maui.Storage.Preferences.Default.Get(MigrationDoneKey, false);

            if (migrationAlreadyDone)
            {
                return;
            }

            foreach (var key in KeysToMigrate)
            {
                await MigrateKeyAsync(key);
            }

            // The flag is set even when a key failed, because MigrateKeyAsync swallows every
            // exception, so a failed key is not tried again.
            Microsoft.Maui.Storage.Preferences.Default.Set(MigrationDoneKey, true);
        }

        private static async Task MigrateKeyAsync(string key)
        {
            try
            {
                string oldValue = await LegacySecureStorage.GetAsync(key);

                if (!string.IsNullOrEmpty(oldValue))
                {

                    await SecureStorage.Default.SetAsync(key, oldValue);
                    // Removal comes after the new write, so if SetAsync throws, the legacy copy
                    // remains.
                    LegacySecureStorage.Remove(key);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
