using System.Security.Claims;
using Landeza.Shared.User;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Authorization.Infrastructure;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;

namespace Landeza.Shared.Tests;

public class UserTests
{
    class App(int categories) : IAppPolicyDefaults
    {
        public void ApplyUserDefaults(DefaultPolicy policy) => policy.Timelines_MaxCategories = categories;

        public void ApplyAdminDefaults(DefaultPolicy policy) => policy.Timelines_MaxCategories = categories * 10;
    }

    [Fact]
    public async Task Policies_need_a_signed_in_user_with_the_true_claims()
    {
        var options = new AuthorizationOptions();
        options.AddCollAnonPolicies();
        var service = new DefaultAuthorizationService(
            new DefaultAuthorizationPolicyProvider(Options.Create(options)),
            new DefaultAuthorizationHandlerProvider([new PassThroughAuthorizationHandler()]),
            NullLogger<DefaultAuthorizationService>.Instance,
            new DefaultAuthorizationHandlerContextFactory(),
            new DefaultAuthorizationEvaluator(),
            Options.Create(options));

        static ClaimsPrincipal SignedIn(params string[] claims) =>
            new(new ClaimsIdentity(claims.Select(claim => new Claim(claim, "true")), "Bearer"));

        async Task<bool> Passes(ClaimsPrincipal user, string policy) => (await service.AuthorizeAsync(user, policy)).Succeeded;

        Assert.True(await Passes(SignedIn("isUser"), "isUser"));
        Assert.False(await Passes(SignedIn("isUser"), "isAdmin"));
        Assert.True(await Passes(SignedIn("isUser", "isAdmin"), "isAdmin"));
        Assert.False(await Passes(SignedIn("isAdmin"), "isAdmin"));
        var anonymous = new ClaimsPrincipal(new ClaimsIdentity([new Claim("isUser", "true"), new Claim("isAdmin", "true")]));
        Assert.False(await Passes(anonymous, "isUser"));
        Assert.False(await Passes(anonymous, "isAdmin"));
    }

    [Fact]
    public void Plan_defaults_start_from_the_base_and_apply_each_app_in_order()
    {
        IAppPolicyDefaults[] apps = [new App(5), new App(7)];

        var user = PolicyDefaults.User(apps);
        var admin = PolicyDefaults.Admin(apps);

        Assert.Equal((3, 7), (user.General_MaxAllowedGroups, user.Timelines_MaxCategories));
        Assert.Equal((int.MaxValue, 70), (admin.General_MaxAllowedGroups, admin.Timelines_MaxCategories));
    }

    [Fact]
    public void Signed_in_user_needs_every_asked_policy_and_clears_only_its_secrets()
    {
        var user = new JwtUser
        {
            UserId = "1", Username = "john", Policies = ["isUser", "isAdmin"], Token = "t", Expiration = 99,
            Settings = new ViewUserSettings { LanguageId = "it" },
        };

        Assert.True(user.UserHasPolicies("isUser", "isAdmin"));
        Assert.False(user.UserHasPolicies("isUser", "isOwner"));
        Assert.True(user.UserHasPolicies());
        Assert.False(new JwtUser { Policies = null! }.UserHasPolicies("isUser"));

        user.ClearSecrets();

        Assert.Equal((null, 0L), (user.Token, user.Expiration));
        Assert.Equal(("1", "john", "it"), (user.UserId, user.Username, user.Settings.LanguageId));
    }

    [Fact]
    public void Theme_follows_the_system_until_the_user_opts_out()
    {
        Assert.Equal(ThemeType.System, new ViewUserSettings { ThemeIsDarkMode = true }.ThemeType());
        Assert.Equal(ThemeType.Dark, new ViewUserSettings { PreferSystemTheming = false, ThemeIsDarkMode = true }.ThemeType());
        Assert.Equal(ThemeType.Light, new ViewUserSettings { PreferSystemTheming = false }.ThemeType());
    }

    [Fact]
    public void Form_assist_is_on_when_either_feature_is()
    {
        Assert.True(new ClientConfiguration { IsTranscriptionEnabled = true }.IsFormAssistEnabled);
        Assert.True(new ClientConfiguration { IsExtractionEnabled = true }.IsFormAssistEnabled);
        Assert.False(new ClientConfiguration().IsFormAssistEnabled);
    }
}
