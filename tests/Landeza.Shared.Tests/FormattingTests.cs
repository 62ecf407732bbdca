namespace Landeza.Shared.Tests;

public class FormattingTests
{
    [Fact]
    public void Path_builders_fill_the_placeholder_of_their_template_and_leave_the_culture()
    {
        var groupId = Guid.NewGuid();

        Assert.Equal(ApiPaths.User.POST_BanUser.Replace("{userId}", "u1"), ApiPaths.User.POST_M_BanUser("u1"));
        Assert.Equal(ApiPaths.User.POST_UnbanUser.Replace("{userId}", "u1"), ApiPaths.User.POST_M_UnbanUser("u1"));
        Assert.Equal(ApiPaths.User.DELETE_RemoveUser.Replace("{userId}", "u1"), ApiPaths.User.DELETE_M_RemoveUser("u1"));
        Assert.Equal(ApiPaths.User.DELETE_Group.Replace("{groupId:guid}", groupId.ToString("D")), ApiPaths.User.DELETE_M_Group(groupId));
        Assert.Equal(ApiPaths.User.GET_UserNameExists.Replace("{userName}", "ann"), ApiPaths.User.GET_M_UserNameExists("ann"));
        Assert.Equal("/{culture}/PubApi/Data/Configuration/web", ApiPaths.Data.GET_M_Configuration("web"));
    }

    [Fact]
    public void Icon_helpers_append_their_classes()
    {
        Assert.Equal(FA.Check + " tw:text-error ", FA.Check.AppendColour(IconColour.Danger));
        Assert.Equal(FA.Check + " tw:text-success ", FA.Check.AppendColour(IconColour.Success));
        Assert.Equal(FA.Check, FA.Check.AppendColour(IconColour.None));
        Assert.Equal("fasr fa-check fa-stack-2x", FA.Check.Stacked(2));
        Assert.Equal(FA.Loading + " fa-spin", FA.Loading.AddSpinToIcon());
        Assert.Equal(FA.Loading + " fa-beat-fade", FA.Loading.AddPulse());
        Assert.Equal(FA.ArrowUp + " fa-flip-vertical", FA.ArrowUp.AddYFlipToIcon());
    }

    [Fact]
    public void Numbers_format_with_invariant_separators()
    {
        Assert.Equal("€ 1,234.50", 1234.5m.ToDefaultCurrency());
        Assert.Equal("", ((decimal?)null).ToDefaultCurrency());
        Assert.Equal("1,234.50", ((decimal?)1234.5m).ToDefaultCurrencyNoSign());
        Assert.Equal("1,234,567", 1234567.ToDefaultCount());
        Assert.Equal("1,235", 1234.6.ToDefaultCount());
        Assert.Equal("12.5 %", 12.5m.ToDefaultPercentageWithSign());
        Assert.Equal("12.35", 12.345m.ToDefaultPercentage());
        Assert.Equal("2.5", 2.45m.ToDefaultSize());
        Assert.Equal("3", 3.0m.ToDefaultSize());
        Assert.Equal("2.00", 2m.ToDefaultWeight());
        Assert.Equal("0.500", 0.5m.ToDefaultVolume());
    }

    [Fact]
    public void File_sizes_switch_unit_at_each_threshold()
    {
        Assert.Equal("1023 B", 1023L.ToDefaultFileSize());
        Assert.Equal("1.0 KB", 1024L.ToDefaultFileSize());
        Assert.Equal("1.5 KB", 1536L.ToDefaultFileSize());
        Assert.Equal("1.00 MB", (1024L * 1024).ToDefaultFileSize());
        Assert.Equal("2.50 MB", 2621440L.ToDefaultFileSize());
    }

    [Fact]
    public void Limits_show_the_unlimited_text_only_for_the_sentinel()
    {
        Assert.Equal("unlimited", int.MaxValue.ToDefaultLimit("unlimited"));
        Assert.Equal("2,147,483,646", (int.MaxValue - 1).ToDefaultLimit("unlimited"));
        Assert.Equal("unlimited", short.MaxValue.ToDefaultLimit("unlimited"));
        Assert.Equal("unlimited", int.MaxValue.ToDefaultLimitMBytesFromBytes("unlimited"));
        Assert.Equal("unlimited", long.MaxValue.ToDefaultLimitMBytesFromBytes("unlimited"));
        Assert.Equal("1.50 MB", 1572864.ToDefaultLimitMBytesFromBytes("unlimited"));
    }

    [Fact]
    public void Clock_counts_total_minutes_and_clamps_negative_time()
    {
        Assert.Equal("62:05", 3725000d.ToDefaultClock());
        Assert.Equal("00:59", 59999d.ToDefaultClock());
        Assert.Equal("00:00", (-5000d).ToDefaultClock());
    }
}
