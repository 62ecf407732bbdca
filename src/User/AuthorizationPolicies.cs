/*
 * Registers two claim-based authorization policies under the names "isAdmin" and "isUser". The
 * admin policy needs an authenticated user holding both claims, while the user policy needs only
 * the isUser claim.
 */
using Microsoft.AspNetCore.Authorization;

namespace Landeza.Shared.User;

public static class AuthorizationPolicies
{
    /// <summary>
    /// The strings passed here are the names these policies are looked up by, so renaming them
    /// breaks any authorization that refers to them.
    /// </summary>
    public static void AddCollAnonPolicies(this AuthorizationOptions policiesOptions)
    {
        policiesOptions.AddPolicy("isAdmin", IsAdminPolicy());
        policiesOptions.AddPolicy("isUser", IsUserPolicy());
    }

    public static AuthorizationPolicy IsAdminPolicy()
    {
        // true.ToString().ToLower() yields "true", so each claim is checked against that exact
        // text. An account with isAdmin but without isUser fails this policy.
        return new AuthorizationPolicyBuilder().RequireAuthenticatedUser()
                                               .RequireClaim("isAdmin", true.ToString().ToLower())
                                               .RequireClaim("isUser", true.ToString().ToLower())
                                               .Build();
    }

    public static AuthorizationPolicy IsUserPolicy()
    {
        return new AuthorizationPolicyBuilder().RequireAuthenticatedUser()
                                               .RequireClaim("isUser", true.ToString().ToLower())
                                               .Build();
    }
}
