using System.Net;

namespace Landeza.Shared.Tests;

public class WebResultTests
{
    [Fact]
    public void Invalidate_sets_invalid_status_and_appends_the_message()
    {
        var result = new WebResult { Data = "old" };

        result.Invalidate("Not found. ", 404).InvalidateHttp("Conflict.", HttpStatusCode.Conflict);

        Assert.True(result.IsInvalid);
        Assert.Equal(409, result.StatusCode);
        Assert.Equal("Not found. Conflict.", result.ErrorMessage);
        Assert.Equal("old", result.Data);

        result.Invalidate<int>("", 500, defaultData: 7);
        Assert.Equal(7, result.Data);
        result.InvalidateHttp<string>("");
        Assert.Null(result.Data);
        Assert.Equal(400, result.StatusCode);
    }

    [Fact]
    public void Invalidate_with_another_result_copies_its_validity_back()
    {
        var result = new WebResult().Invalidate("Failed.");

        result.Invalidate(new WebResult());

        Assert.True(result.IsValid);
        Assert.Equal(200, result.StatusCode);
        Assert.Equal("Failed.", result.ErrorMessage);
    }

    [Fact]
    public void Invalidate_with_validation_errors_writes_one_line_per_property()
    {
        var errors = new ValidationErrors
        {
            Title = "One or more validation errors occurred.",
            Status = 422,
            Errors = { ["Name"] = ["too short", "taken"], ["Email"] = ["invalid"] },
        };

        var result = new WebResult { Data = 1 }.Invalidate(errors);

        Assert.False(result.IsValid);
        Assert.Equal(422, result.StatusCode);
        Assert.Equal("One or more validation errors occurred.\nName: too short,taken\nEmail: invalid", result.ErrorMessage);
        Assert.Null(result.Data);
    }
}
