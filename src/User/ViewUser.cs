/*
 * User view whose Id is kept out of JSON, so a deserialized instance has an empty Guid.
 */
using System.Text.Json.Serialization;

namespace Landeza.Shared.User;

public class ViewUser
{
    [JsonIgnore]
    public Guid Id { get; set; }
    public string UserName { get; set; } = null!;
    public bool HasDonated { get; set; }
    public string? Email { get; set; }
}
