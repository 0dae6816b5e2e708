/*
 * True only when the ClientKey is non-null and both its ClientId and ClientSecret are non-empty.
 */
using Galtelix.Auth.Contracts.AccessApi;

namespace Daldetro.Dalvalia.Core.Helpers;

public static class ModelsExtensions
{
    public static bool IsComplete(this ClientKey client)
    {
        return !string.IsNullOrEmpty(client?.ClientId) &&
            !string.IsNullOrEmpty(client?.ClientSecret);
    }
}
