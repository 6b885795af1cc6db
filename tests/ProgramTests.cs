/*
 * Runs SYTENOR.exe under mono as a separate process with the server address and the bradetec
 * account, then checks both its console output and, through the Administration web service, the
 * state left on the server. The options exercised set the station profile, first and last names,
 * and do-not-disturb for the extension given with -e. Values are chosen against the current state
 * (the other profile, a last name suffixed with TickCount), so each run makes a real change
 * whatever earlier runs left behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SYTENOR.AdministrationService;
using Xunit;

// SYTENOR.exe run as its users run it, against the telephony stand-in started by tests/run.sh.
public class ProgramTests
{
    const string Server = "localhost:8081";

    static string Run(params string[] args)
    {
        var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SYTENOR.exe");
        // The executable path is quoted, while the test's own options are appended separated by
        // spaces.
        var psi = new ProcessStartInfo("mono", "\"" + exe + "\" -s " + Server + " -u bradetec -p secret " + string.Join(" ", args))
        { UseShellExecute = false, RedirectStandardOutput = true };
        using (var p = Process.Start(psi))
        {
            // Reading all output before WaitForExit keeps the child from stalling on a full output
            // pipe.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }
    }

    static Administration Admin()
    {
        return new Administration { Url = "https://" + Server + "/AdministrationService", Credentials = new System.Net.NetworkCredential("bradetec", "secret") };
    }

    static Station StationOf(string ext)
    {
        // Stations are found by address id, "ext_" followed by the extension; Single requires
        // exactly one.
        return Admin().searchStations(new searchStationsRequest { addressId = "ext_" + ext }).stations.Single();
    }

    static User UserById(string id)
    {
        return Admin().listConfig(new listConfigRequest { configObjectType = ConfigObjectType.User }).users.Single(u => u.id == id);
    }

    [Fact]
    public void ChangesTheStationProfile()
    {
        // Chooses whichever of the two profiles is not currently set, so the change is observable.
        string profile = StationOf("200").profile == "Sales" ? "Exec" : "Sales";
        string output = Run("-e 200 -np " + profile);
        Assert.Contains("Change request for: 200   " + profile, output);
        Assert.Contains("Changing station profile to: " + profile, output);
        Assert.Equal(profile, StationOf("200").profile);
    }

    [Fact]
    public void UnknownProfileLeavesTheStationAlone()
    {
        string before = StationOf("200").profile;
        // An unknown profile is reported and the station keeps its profile.
        Assert.Contains("Can't find class service profile.", Run("-e 200 -np Nope"));
        Assert.Equal(before, StationOf("200").profile);
    }

    [Fact]
    public void UnknownExtension()
    {
        Assert.Contains("Can't find the station bound to extension", Run("-e 999 -np Sales"));
    }

    [Fact]
    public void ChangesTheNamesOfTheAddressAndOfTheUserCentricUser()
    {
        // The TickCount suffix makes the new name differ from anything earlier runs wrote.
        string last = "Lee" + Environment.TickCount;
        string before = UserById("u1").lastName;
        string output = Run("-e 200 -f Ann -l " + last);
        // u2 is the user-centric user holding ext_200, so both its name and the address name
        // change.
        Assert.Contains("Found ext_200 in user u2", output);
        var address = Admin().searchAddresses(new searchAddressesRequest { addressValue = "200" }).addresses.Single();
        Assert.Equal(new[] { "Ann", last }, new[] { address.firstName, address.lastName });
        Assert.Equal(last, UserById("u2").lastName);
        Assert.Equal(before, UserById("u1").lastName); // not user-centric: left alone

        // A name that is not given stays as it was.
        Run("-e 200 -f Bo");
        address = Admin().searchAddresses(new searchAddressesRequest { addressValue = "200" }).addresses.Single();
        Assert.Equal(new[] { "Bo", last }, new[] { address.firstName, address.lastName });
        Assert.Equal(new[] { "Bo", last }, new[] { UserById("u2").firstName, UserById("u2").lastName });
    }

    [Fact]
    public void NoUserCentricUserHoldsTheExtension()
    {
        string last = "Cole" + Environment.TickCount;
        string output = Run("-e 202 -f Cy -l " + last);
        // u3 is searched but does not hold the extension, so only the address is renamed.
        Assert.Contains("Searching for extension in user u3", output);
        Assert.DoesNotContain("Found ", output);
        Assert.Equal(last, Admin().searchAddresses(new searchAddressesRequest { addressValue = "202" }).addresses.Single().lastName);
        Assert.NotEqual(last, UserById("u3").lastName);
    }

    [Fact]
    public void BothNamesBlank()
    {
        // With only -e given, both the profile and the name changes are reported as missing.
        string output = Run("-e 200");
        Assert.Contains("Profile name not specified.", output);
        Assert.Contains("First and Last name are both blank.", output);
    }

    [Fact]
    public void SetsAndClearsDoNotDisturb()
    {
        // The seed's station 200 carries no doNotDisturb element, so the flag must be sent on its own.
        Assert.Contains("DND changed.", Run("-e 200 -dnd 1"));
        // The flag is read from the station's first address.
        Assert.True(StationOf("200").addresses[0].doNotDisturb);
        Assert.Contains("Setting DND to disabled.", Run("-e 200 -dnd 0"));
        Assert.False(StationOf("200").addresses[0].doNotDisturb);
    }
}
