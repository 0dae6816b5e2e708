using Newtonsoft.Json;

namespace Daldetro.Dalvalia.Core.Models;

public class BaseModel
{
    #region Methods
    /// <summary>
    /// Converts this instance to json.
    /// </summary>
    /// <returns>
    /// This instance converted to json.
    /// </returns>
    public string ToJson()
    {
        // Serialization follows the JsonProperty names, so Credentials serialize as OAuth-style
        // form keys.
        return JsonConvert.SerializeObject(this, Formatting.Indented);
    }
    #endregion
}
