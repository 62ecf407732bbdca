using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Landeza.Shared;
using Landeza.Shared.Json;
using Landeza.Shared.User;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: dotnet run --project examples/Landeza.Shared.Example -- <username> <password>");
    return 2;
}

var form = new LoginForm { Username = args[0], Password = args[1] };
var errors = new List<ValidationResult>();
if (!Validator.TryValidateObject(form, new ValidationContext(form), errors, validateAllProperties: true))
{
    foreach (var error in errors)
    {
        Console.WriteLine(error.ErrorMessage);
    }
    return 1;
}

Console.WriteLine(JsonSerializer.Serialize(form, LandezaJson.Web));
Console.WriteLine(ApiPaths.User.POST_Login.Replace("{culture}", "en"));

IAppPolicyDefaults[] apps = [new TimelinesApp()];
foreach (var (role, limits) in new[] { ("user", PolicyDefaults.User(apps)), ("admin", PolicyDefaults.Admin(apps)) })
{
    Console.WriteLine($"{role}: groups {limits.General_MaxAllowedGroups.ToDefaultLimit("unlimited")}, " +
                      $"timeline events {limits.Timelines_MaxYearlyEvents.ToDefaultLimit("unlimited")}, " +
                      $"categories {limits.Timelines_MaxCategories.ToDefaultLimit("unlimited")}");
}
return 0;

/// <summary>One app of the caller's, setting its own limits for users and admins.</summary>
class TimelinesApp : IAppPolicyDefaults
{
    public void ApplyUserDefaults(DefaultPolicy policy)
    {
        policy.Timelines_MaxYearlyEvents = 1000;
        policy.Timelines_MaxCategories = 10;
    }

    public void ApplyAdminDefaults(DefaultPolicy policy)
    {
        policy.Timelines_MaxYearlyEvents = int.MaxValue;
        policy.Timelines_MaxCategories = 100;
    }
}
