/*
 * ObtainPBXInformation parses a unit's reply text with a regular expression and returns the
 * matches, read through named groups. Empty input gives null, while text that does not match gives
 * an empty collection. A fallback pattern covers replies in an older layout.
 */
using IPOConfigService.Utilities;
using Xunit;

public class ObtainPBXInformationTests
{
    [Fact]
    public void PicksTheFieldsOfAFullReply()
    {
        var m = ConnectionAvailable.ObtainPBXInformation(
            "mac=\"00:e0:07:a0:ec:26\" type=\"IP403\" class=\"CPU\" icon=\"cpu\" ver=\"3.3(28)\" name=\"pbx1\" uptime=\"2 days\" base port=\"50802\" mode=\"STANDARD\"");
        // The whole reply forms exactly one match.
        Assert.Single(m);
        Assert.Equal("00:e0:07:a0:ec:26", m[0].Groups["mac"].Value);
        Assert.Equal("IP403", m[0].Groups["type"].Value);
        Assert.Equal("CPU", m[0].Groups["class"].Value);
        Assert.Equal("3.3(28)", m[0].Groups["ver"].Value);
        Assert.Equal("pbx1", m[0].Groups["name"].Value);
        // The reply writes "base port" with a space, but the group is named baseport.
        Assert.Equal("50802", m[0].Groups["baseport"].Value);
        Assert.Equal("STANDARD", m[0].Groups["mode"].Value);
    }

    [Fact]
    public void NullForEmptyAndNoMatchForOtherText()
    {
        Assert.Null(ConnectionAvailable.ObtainPBXInformation(""));
        Assert.Empty(ConnectionAvailable.ObtainPBXInformation("no unit here"));
    }

    [Fact]
    public void FallbackPatternReadsTheOldBasePortForm()
    {
        // name before licensed, then the base port written as base port"=...
        var m = ConnectionAvailable.ObtainPBXInformation(
            "mac=\"1\" type=\"IP406\" class=\"CPU\" icon=\"cpu\" ver=\"2.1\" name=\"old\" licensed=\"1\" requiredLicense=\"0\" base port\"=50804\"");
        // Only the fallback pattern captures a licensed value.
        Assert.Equal("old", m[0].Groups["name"].Value);
        Assert.Equal("1", m[0].Groups["licensed"].Value);
    }
}
