namespace Landeza.Shared.User;

/// <summary>
/// One per app: fills in that app's limits on the policy that PolicyDefaults builds. The
/// library's caller implements it and hands the apps in.
/// </summary>
public interface IAppPolicyDefaults
{
    void ApplyUserDefaults(DefaultPolicy policy);
    void ApplyAdminDefaults(DefaultPolicy policy);
}
