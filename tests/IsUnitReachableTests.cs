/*
 * IsUnitReachable probes one address and returns true with filled details when a unit answers, or
 * false with null details when nothing does.
 */
using System.Net;
using IPOConfigService.Utilities;
using Xunit;

// Against the unit stand-in started by tests/run.sh (units on 127.0.0.1-3, nothing on 127.0.0.9).
public class IsUnitReachableTests
{
    [Fact]
    public void AUnitAnswersWithItsDetails()
    {
        ConnectionAvailable.LocatedIPOffice details;
        Assert.True(new ConnectionAvailable().IsUnitReachable(IPAddress.Parse("127.0.0.2"), out details));
        // Baseport is compared as a ushort, because a boxed int would not equal the boxed ushort.
        Assert.Equal(new object[] { "pbx2", "127.0.0.2", "IP500 V2", "10.0.0.0 build 5", "00:e0:07:b1:00:02", (ushort)50802, "10.0(0)/5" },
            new object[] { details.Name, details.IPAddress, details.Type, details.Version, details.Mac, details.Baseport, details.BranchVersion });
    }

    [Fact]
    public void NothingListeningIsNotReachable()
    {
        ConnectionAvailable.LocatedIPOffice details;
        Assert.False(new ConnectionAvailable().IsUnitReachable(IPAddress.Parse("127.0.0.9"), out details));
        Assert.Null(details);
    }
}
