namespace Galtelix.Auth.Contracts.AccessApi
{
    /// <summary>
    /// Shares the name Scopes with the Dalvalia class, so code using both namespaces must qualify which
    /// one it means.
    /// </summary>
    public static class Scopes
    {
        /// <summary>
        /// These URIs sit outside the daldetro path used by the Dalvalia scopes.
        /// </summary>
        public static Scope ManageDaldetroClient = new Scope("https://auth.galtelix.nl/scopes/accessapi.daldetro.client",
             "View and manage daldetro clients");
        public static Scope AddDalvaliaClient = new Scope("https://auth.galtelix.nl/scopes/accessapi.dalvalia.client.add",
             "Add DALVALIA client");
        public static Scope DeleteDalvaliaClient = new Scope("https://auth.galtelix.nl/scopes/accessapi.dalvalia.client.delete",
            "Delete a DALVALIA client");
    }
}

namespace Galtelix.Auth.Contracts
{
    public static class ClientTypes
    {
        public const string Daldetro = "daldetro";
        public const string Dalvalia = "daldetro.dalvalia.client";
        public const string GaltelixManagement = "galtelix.management";
    }

    public static class JwtClientClaimConstants
    {
        /// <summary>
        /// Client claims in a token are expected to carry this prefix before names like tenant_id.
        /// </summary>
        public const string ClientClaimPrefix = "client_";
        public const string TenantId = "tenant_id";
        public const string ClientType = "type";
    }
}
