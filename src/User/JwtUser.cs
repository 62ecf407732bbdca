/*
 * Holds a user's id, name, email, granted policy names, token with expiration and settings. It can
 * drop the token data and check whether a set of policy names is present.
 */
using System.Text.Json.Serialization;

namespace Landeza.Shared.User;

public class JwtUser
{
    /// <summary>
    /// Kept out of JSON, so it never travels with the serialized user and is false after
    /// deserialization.
    /// </summary>
    [JsonIgnore]
    public bool StateHasChanged { get; set; }
    public string? UserId { get; set; }
    public string? Username { get; set; }
    public string? Email { get; set; } = null!;
    public List<string> Policies { get; set; } = [];
    public string? Token { get; set; }
    public long Expiration { get; set; }

    public ViewUserSettings Settings { get; set; } = new();

    /// <summary>
    /// Clears only the token and its expiration; identity, policies and settings stay as they were.
    /// </summary>
    public void ClearSecrets()
    {
        Token = null;
        Expiration = 0;
    } 

    /// <summary>
    /// Returns true only if every requested name appears in Policies. Passing no names returns
    /// true, and a null Policies list makes any non-empty request false, because null != true.
    /// </summary>
    public bool UserHasPolicies(params string[] policies)
    {
        var isAllowed = true;
        foreach (var policy in policies)
        {
            if (Policies?.Any(p => p == policy) != true)
            {
                isAllowed = false;
                break;
            }
        }

        return isAllowed;
    }
}
