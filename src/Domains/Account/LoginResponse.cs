/*
 * Carries the JWT string returned from a login, serialized under the JSON key jwtToken.
 */
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared.Domains.Account;

public class LoginResponse
{
    /// <summary>
    /// Gives System.Text.Json a parameterless constructor for deserializing.
    /// </summary>
    public LoginResponse() { }
    public LoginResponse(string jwtToken)
    {
        JwtToken = jwtToken;
    }

    [JsonPropertyName("jwtToken")]
    public string JwtToken { get; set; }
}
