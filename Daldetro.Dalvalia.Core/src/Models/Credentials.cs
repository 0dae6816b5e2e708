/*
 * Body of an OAuth 2.0 style token request, serialized with snake_case JSON names through the
 * inherited ToJson.
 */
using Newtonsoft.Json;

namespace Daldetro.Dalvalia.Core.Models;

public class Credentials : BaseModel
{
    public Credentials () { }

    public Credentials (string clientId, string clientSecret, string username, string password)
    {
        this.ClientId = clientId;
        this.ClientSecret = clientSecret;
        this.Username = username;
        this.Password = password;
        // The four-argument constructor always sets the password grant type. The parameterless
        // constructor leaves every field null. RefreshToken is set only by assignment.
        this.GrantType = "password";
    }

    [JsonProperty("client_id")]
    public string ClientId { get; set; }

    [JsonProperty("client_secret")]
    public string ClientSecret { get; set; }

    [JsonProperty("grant_type")]
    public string GrantType { get; set; }

    [JsonProperty("username")]
    public string Username { get; set; }

    [JsonProperty("password")]
    public string Password { get; set; }
        
    [JsonProperty("refresh_token")]
    public string RefreshToken { get; set; }
}
