/*
 * Turns a base64 string into a ClientKey by decoding it to bytes, reading them as ASCII JSON and
 * deserializing with Newtonsoft. Input that is not valid base64 throws FormatException.
 */
using System;
using System.Text;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Newtonsoft.Json;
using Galtelix.Auth.Contracts.AccessApi;

namespace Daldetro.Dalvalia.Core.Services;

public class ClientKeyDeserializer : IClientKeyDeserializer
{
    public ClientKey DeserializeClientKeyFromBase64(string base64Data)
    {
        var base64JsonBytes = Convert.FromBase64String(base64Data);
        var jsonString = Encoding.ASCII.GetString(base64JsonBytes);
        return JsonConvert.DeserializeObject<ClientKey>(jsonString);
    }
}
