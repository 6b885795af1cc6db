/*
 * Exercises the scanning model against units answering on loopback. It covers the manager's range
 * scan with its found-unit callback and progress events, the replacement of a running scan, and
 * the lower-level scan object's start, stop and active count. It also covers single-address
 * lookups and lookups made through a primary unit while SE-central access is switched on. The
 * manager advances on timer ticks, so every test pumps the message loop until a condition holds or
 * time runs out. Tests that enable the static SE-central setting switch it off again in a finally
 * block, so it cannot leak into later tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Galdevia.IPOffice.WhoIs2;
using Galdevia.IPOffice.WhoIs2.Model;
using Xunit;

// The scanning model against the unit stand-in started by tests/run.sh (units on 127.0.0.1-3 and 127.0.4.250).
public class UnitLookupTests
{

    [Fact]
    public void ManagerScanFindsTheUnitsAndReportsProgress()
    {
        var found = new List<string>();
        var progress = new List<string>();
        var manager = new WhoIs2Manager { SearchCriteria = "127.0.0.1-127.0.0.4" };
        manager.eFoundIPOCallback += lipo => { lock (found) found.Add(lipo.ToString()); };
        manager.efireProgress += (s, e) => progress.Add(e.Progress + "/" + e.MaxValue);
        Assert.True(manager.StartScan());
        // Progress steps once per address, so a four-address range is finished at 4/4; the pump
        // gives up after 20 seconds, and the assertions below then fail instead of hanging.
        MessageLoop.Pump(() => progress.Contains("4/4"), 20);
        MessageLoop.Pump(() => false, 1); // the manager's next tick ends the scan
        // Counting the events, pumping one more second and comparing the counts shows that no
        // progress event fires once the scan has ended.
        int events = progress.Count;
        MessageLoop.Pump(() => false, 1);
        Assert.Equal(events, progress.Count); // the timer has stopped
        // Only three names appear because one address in the range has no unit, and they are
        // sorted because the order of arrival is not fixed.
        Assert.Equal(new[] { "oldpbx, 127.0.0.3, IP406 V2, 4.2(17)", "pbx1, 127.0.0.1, IP500 V2, 11.1.3.0 build 17", "pbx2, 127.0.0.2, IP500 V2, 10.0.0.0 build 5" },
            found.OrderBy(f => f));
        Assert.Equal("4/4", progress.Last());
    }

    [Fact]
    public void ANewScanStopsThePreviousOne()
    {
        var found = new List<string>();
        // The unit at the far end of this wide range would only be reached late, so its name
        // showing up would mean the second StartScan did not cancel the first.
        var manager = new WhoIs2Manager { SearchCriteria = "127.0.1.1-127.0.4.254" }; // farpbx (127.0.4.250) comes last
        manager.eFoundIPOCallback += lipo => { lock (found) found.Add(lipo.Name); };
        Assert.True(manager.StartScan());
        manager.SearchCriteria = "127.0.0.2";
        Assert.True(manager.StartScan());
        MessageLoop.Pump(() => false, 3);
        Assert.Equal(new[] { "pbx2" }, found);
    }

    [Fact]
    public void InvalidCriteriaStartNothing()
    {
        // A descending range fails validation, so StartScan returns false and no scan is started.
        Assert.False(new WhoIs2Manager { SearchCriteria = "127.0.0.4-127.0.0.1" }.StartScan());
    }

    [Fact]
    public void StopScanEndsAScanEarly()
    {
        var whoIs = new WhoIs2();
        whoIs.Intialise();
        int checkedCount = 0;
        whoIs.eCheckingIPO += (s, a) => Interlocked.Increment(ref checkedCount);
        whoIs.Scan(IPAddress.Parse("127.0.1.1"), IPAddress.Parse("127.0.1.254"));
        // Right after Scan, before Start, one check is pending for each of the 254 addresses in
        // the range.
        Assert.Equal(254, whoIs.ActiveCount);
        whoIs.Start();
        // Stopping immediately after starting leaves most addresses unchecked; the active count
        // must still drain to zero and scanning must end.
        whoIs.StopScan();
        MessageLoop.Pump(() => !whoIs.IsStillScanning(), 20);
        Assert.False(whoIs.IsStillScanning());
        Assert.Equal(0, whoIs.ActiveCount);
        // How many were checked before the stop depends on scheduling; a scan that ran on checks all 254.
        Assert.InRange(checkedCount, 0, 253);
    }

    [Fact]
    public void HostDetailsOfOneAddress()
    {
        Assert.Equal("pbx2, 127.0.0.2, IP500 V2, 10.0.0.0 build 5", WhoIs2.GetIPOHostDetails(IPAddress.Parse("127.0.0.2")).ToString());
        // An address with no unit answering gives null rather than an exception.
        Assert.Null(WhoIs2.GetIPOHostDetails(IPAddress.Parse("127.0.0.9")));
    }

    [Fact]
    public void SECentralLookupThroughThePrimary()
    {
        LookUpManager.setSECentralAccessEnabled(true);
        try
        {
            IPAddress primary = IPAddress.Parse("127.0.0.1");
            LocatedIPOffice self = WhoIs2.GetIPOHostDetailsForSECentral(primary, primary);
            Assert.Equal("pbx1, 127.0.0.1, IP500 V2, 11.1.3.0 build 17", self.ToString());
            Assert.Equal("203.0.113.10", self.PublicIPAddress);
            // A unit other than the primary is also resolved by asking through the primary.
            Assert.Equal("oldpbx", WhoIs2.GetIPOHostDetailsForSECentral(IPAddress.Parse("127.0.0.3"), primary).Name);
            Assert.Null(WhoIs2.GetIPOHostDetailsForSECentral(IPAddress.Parse("127.0.0.9"), primary));
        }
        finally { LookUpManager.setSECentralAccessEnabled(false); }
    }

    [Fact]
    public void SECentralScanAsksEachUnitOnBothPathsInEverySearch()
    {
        LookUpManager.setSECentralAccessEnabled(true);
        try
        {
            var whoIs = new WhoIs2();
            whoIs.Intialise();
            var found = new List<string>();
            // The listener fails, as one whose window has gone would; the scan still ends.
            whoIs.eFoundIPO += (s, lipo) => { lock (found) found.Add(lipo.Name); throw new InvalidOperationException("listener gone"); };
            // Two searches on the same object show that a second Scan and Start still find every
            // unit, even after the listener threw during the first search.
            for (int search = 1; search <= 2; search++)
            {
                lock (found) found.Clear();
                whoIs.Scan(IPAddress.Parse("127.0.0.1"), IPAddress.Parse("127.0.0.3"));
                whoIs.Start();
                MessageLoop.Pump(() => !whoIs.IsStillScanning(), 20);
                Assert.False(whoIs.IsStillScanning());
                // Each unit answers on TCP 50802 and on its SE-central page.
                Assert.Equal(new[] { search + " oldpbx", search + " oldpbx", search + " pbx1", search + " pbx1", search + " pbx2", search + " pbx2" },
                    found.Select(n => search + " " + n).OrderBy(n => n));
            }
        }
        finally { LookUpManager.setSECentralAccessEnabled(false); }
    }
}
