/*
 * Group member entry whose CreationDate defaults to UTC now when built.
 */
namespace Landeza.Shared.User;

public class ViewGroupUser
{
    public string? UserName { get; set; }
    public DateTime CreationDate { get; set; } = DateTime.UtcNow;
}
