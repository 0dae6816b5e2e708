/*
 * Reads values written by the older secure storage. Each value sits in the preference file named
 * by Alias as a Base64 string, and it is decrypted with an AndroidKeyStore built on the same
 * alias. GetAsync returns an empty string for a missing or empty entry and the decrypted text
 * otherwise. Remove and RemoveAll touch only that preference file, and the keystore key stays in
 * place.
 */
using Android.Content;
using Android.Security;
using Android.Security.Keystore;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using System;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Droid.MigrationHelpers
{
    /// <summary>
    /// The logic of this class is identical to the replaced Xamarin Secure Storage,
    /// so that the contents stored in secure storage are readable with no data loss.
    /// </summary>
    internal static class LegacySecureStorage
    {
        internal static readonly string Alias = AppInfo.PackageName + ".xamarinessentials";

        public static Task<string> GetAsync(string key)
        {
            // A whitespace-only key throws too, as an ArgumentNullException.
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentNullException(nameof(key));

            string value = string.Empty;
            object locker = new object();

            var encValue = Microsoft.Maui.Storage.Preferences.Get(key, null, Alias);
            if (!string.IsNullOrEmpty(encValue))
            {
                // A stored value that is not valid Base64 makes FromBase64String throw out of
                // GetAsync.
                var encryptedData = Convert.FromBase64String(encValue);

                lock (locker)
                {
                    var androidKeystore = new AndroidKeyStore(Platform.AppContext, Alias, false);
                    value = androidKeystore.Decrypt(encryptedData);
                }
            }

            // All work is done synchronously, and the returned task is already complete.
            return Task.FromResult(value);
        }

        public static bool Remove(string key)
        {
            Microsoft.Maui.Storage.Preferences.Remove(key, Alias);
            // The result is true whatever Preferences.Remove did.
            return true;
        }

        public static void RemoveAll() =>
            Microsoft.Maui.Storage.Preferences.Clear(Alias);
    }
}
