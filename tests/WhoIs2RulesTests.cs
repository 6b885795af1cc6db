/*
 * Checks static rules of the scan: the host range derived from an address and mask, which search
 * criteria strings are accepted, and how a unit's public address is taken from its raw answer
 * text.
 */
using System.Net;
using Galdevia.IPOffice.WhoIs2;
using Galdevia.IPOffice.WhoIs2.Model;
using Xunit;

public class WhoIs2RulesTests
{
    [Fact]
    public void GetIPRangeSkipsNetworkAndBroadcast()
    {
        IPAddress lower, upper;
        WhoIs2.GetIPRange(IPAddress.Parse("192.168.40.77"), IPAddress.Parse("255.255.255.0"), out lower, out upper);
        Assert.Equal("192.168.40.1", lower.ToString());
        Assert.Equal("192.168.40.254", upper.ToString());
        WhoIs2.GetIPRange(IPAddress.Parse("10.1.2.3"), IPAddress.Parse("255.255.0.0"), out lower, out upper);
        Assert.Equal("10.1.0.1", lower.ToString());
        Assert.Equal("10.1.255.254", upper.ToString());
    }

    /// <summary>
    /// Single addresses and strictly ascending ranges, joined by semicolons with an optional
    /// trailing one, pass; equal-ended or descending ranges, non-address parts and an empty string
    /// fail.
    /// </summary>
    [Theory]
    [InlineData("10.0.0.5", true)]
    [InlineData("10.0.0.1-10.0.0.200", true)]
    [InlineData("10.0.0.200-10.0.1.5", true)]
    [InlineData("10.0.0.1-10.0.0.9;10.0.1.7;", true)]
    [InlineData("10.0.1.5-10.0.0.200", false)]
    [InlineData("10.0.0.9-10.0.0.9", false)]
    [InlineData("10.0.0.1;nothing", false)]
    [InlineData("10.0.0.1-bad", false)]
    [InlineData("", false)]
    public void ValidateSearchCriteria(string criteria, bool valid)
    {
        Assert.Equal(valid, WhoIs2.ValidateSearchCriteria(criteria));
    }

    [Fact]
    public void PublicIPAddressFromPubip()
    {
        string raw = "mac=\"m\" type=\"IP500\" class=\"CPU\" icon=\"cpu\" ver=\"9.0\" name=\"u\" pubip=\"C0A80A0B\"";
        // PublicIPAddress comes from the pubip attribute in the raw text, not from the address
        // argument.
        Assert.Equal("192.168.10.11", new LocatedIPOffice("u", "127.0.0.1", "IP500", "9.0", raw).PublicIPAddress);
        // When pubip is all zeros, PublicIPAddress is null.
        Assert.Null(new LocatedIPOffice("u", "127.0.0.1", "IP500", "9.0", raw.Replace("C0A80A0B", "00000000")).PublicIPAddress);
    }
}
