using System.Text.Json;
using System.Text.Json.Serialization;
using Landeza.Shared.Json;
using Landeza.Shared.User;

namespace Landeza.Shared.Tests;

[JsonSerializable(typeof(LandezaJsonTests.RegisteredModel))]
internal partial class TestJsonContext : JsonSerializerContext;

/// <summary>LandezaJson is static state: every test that changes it stays in this class.</summary>
public class LandezaJsonTests
{
    public class RegisteredModel
    {
        public int Count { get; set; }
    }

    /// <summary>Public and in no context, so Verify flags it once this assembly is registered.</summary>
    public class UnlistedModel
    {
        public int Count { get; set; }
    }

    class FallbackModel
    {
        public int Count { get; set; }
    }

    [Fact]
    public void Shared_models_round_trip_in_camel_case_through_the_shared_context()
    {
        var form = new LoginForm { Username = "john", Password = "Secret1x", DarkThemeIndexColour = 12 };

        var json = JsonSerializer.Serialize(form, LandezaJson.Web);
        var back = JsonSerializer.Deserialize<LoginForm>(json, LandezaJson.Web)!;

        Assert.Contains("\"username\":\"john\"", json);
        Assert.Equal((form.Username, form.Password, form.DarkThemeIndexColour), (back.Username, back.Password, back.DarkThemeIndexColour));
        Assert.Same(SharedJsonContext.Default, LandezaJson.Web.GetTypeInfo(typeof(LoginForm)).OriginatingResolver);

        var configuration = JsonSerializer.Serialize(new ClientConfiguration { IsExtractionEnabled = true }, LandezaJson.Web);
        Assert.Contains("\"isFormAssistEnabled\":true", configuration);
        Assert.False(JsonSerializer.Deserialize<ClientConfiguration>("""{"isFormAssistEnabled":true}""", LandezaJson.Web)!.IsFormAssistEnabled);
    }

    [Fact]
    public void Strict_mode_throws_for_an_unregistered_type_else_the_fallback_is_reported_once()
    {
        var reported = new List<Type>();
        try
        {
            LandezaJson.Strict = true;
            Assert.Throws<NotSupportedException>(() => JsonSerializer.Serialize(new FallbackModel(), LandezaJson.Indented));

            LandezaJson.Strict = false;
            LandezaJson.FallbackUsed = reported.Add;
            Assert.Equal("""{"count":1}""", JsonSerializer.Serialize(new FallbackModel { Count = 1 }, LandezaJson.Web));
            Assert.Equal("""{"Count":1}""", JsonSerializer.Serialize(new FallbackModel { Count = 1 }, LandezaJson.Plain));
            Assert.Equal([typeof(FallbackModel)], reported.Where(type => type == typeof(FallbackModel)));
        }
        finally
        {
            LandezaJson.Strict = false;
            LandezaJson.FallbackUsed = null;
        }
    }

    [Fact]
    public void Registered_contexts_serve_their_types_and_Verify_names_unregistered_models()
    {
        LandezaJson.Verify();

        LandezaJson.Register(TestJsonContext.Default);
        Assert.Same(TestJsonContext.Default, LandezaJson.CamelCase.GetTypeInfo(typeof(RegisteredModel)).OriginatingResolver);
        Assert.Equal("""{"count":2}""", JsonSerializer.Serialize(new RegisteredModel { Count = 2 }, LandezaJson.CamelCase));

        LandezaJson.RegisterDtos(TestJsonContext.Default);
        var error = Assert.Throws<InvalidOperationException>(LandezaJson.Verify);
        Assert.Contains(typeof(UnlistedModel).FullName!, error.Message);
        Assert.DoesNotContain(typeof(RegisteredModel).FullName!, error.Message);
    }
}
