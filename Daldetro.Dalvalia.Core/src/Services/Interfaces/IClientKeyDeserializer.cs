/*
 * Turns Base64 text into a ClientKey from the access contracts.
 */
using Galtelix.Auth.Contracts.AccessApi;

namespace Daldetro.Dalvalia.Core.Services.Interfaces
{
    public interface IClientKeyDeserializer
    {
        ClientKey DeserializeClientKeyFromBase64(string base64Data);
    }
}
