/*
 * Saves and reads a client id and client secret pair in MAUI SecureStorage under two fixed keys,
 * and can wipe the storage.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using Galtelix.Auth.Contracts.AccessApi;

namespace Daldetro.Dalvalia.Core.Services
{
    public class SecureStorageService
    {
        const string CLIENTKEY_CLIENTID = "CLIENTKEY_CLIENTID";
        const string CLIENTKEY_CLIENTSECRET = "CLIENTKEY_CLIENTSECRET";

        public SecureStorageService()
        {
        }

        public async Task SetClient(ClientKey client)
        {
            // Stored as two separate entries. If the first write succeeds and the second throws,
            // only the id is saved.
            await SecureStorage.Default.SetAsync(CLIENTKEY_CLIENTID, client.ClientId);
            await SecureStorage.Default.SetAsync(CLIENTKEY_CLIENTSECRET, client.ClientSecret);
        }

        public async Task<ClientKey> GetClient()
        {
            var clientId = await SecureStorage.Default.GetAsync(CLIENTKEY_CLIENTID);
            var secret = await SecureStorage.Default.GetAsync(CLIENTKEY_CLIENTSECRET);
            // SecureStorage returns null for a missing key, so either field may be null if nothing
            // was saved.
            return new ClientKey { ClientId = clientId, ClientSecret = secret };
        }

        public void ClearAllData()
        {
            // RemoveAll clears every SecureStorage entry for the app, not just these two keys.
            SecureStorage.Default.RemoveAll();
        }
    }
}
