/*
 * User group view with its members and with creation and update times that default to UTC now.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Landeza.Shared.User;

public class ViewUserGroup
{
    public Guid Id { get; set; }
    public string Name { get; set; } = null!;

    /// <summary>
    /// IsSelected and IsExpanded are kept out of JSON and marked not bindable, so each is false on
    /// any deserialized group.
    /// </summary>
    [Bindable(false)]
    [JsonIgnore]
    public bool IsSelected { get; set; }

    [Bindable(false)]
    [JsonIgnore]
    public bool IsExpanded { get; set; }
    public List<ViewGroupUser> Users { get; set; } = [];
    public DateTime CreationDate { get; set; } = DateTime.UtcNow;
    public DateTime LastUpdateDate { get; set; } = DateTime.UtcNow;
}
