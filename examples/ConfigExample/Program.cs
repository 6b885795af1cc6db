/*
 * Makes three calls on one ConfigBaseServices instance with the same address, port 50804, account
 * and password: read, apply an XML change set, read again. The last read lets the two printed
 * configurations be compared to see what the change did.
 */
using System;
using System.Net;
using Galdevia.IPO.ConfigBaseServices;

// Reads a unit's configuration, sends a change (adds a user, updates one, adds a hunt group), prints
// the results, and reads the configuration again.
// Usage: ConfigExample.exe [ADDRESS] [ACCOUNT] [PASSWORD]   (the unit stand-in: setting IPO_UNIT_STORE)
class ConfigExample
{
    static void Main(string[] args)
    {
        // With no argument the loopback address is used; a malformed address makes IPAddress.Parse
        // throw before anything is contacted.
        IPAddress unit = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
        // Each argument position defaults on its own, so giving only an address keeps the default
        // account and password.
        string account = args.Length > 1 ? args[1] : "Administrator", password = args.Length > 2 ? args[2] : "secret";
        var services = new ConfigBaseServices();

        Console.WriteLine("Configuration before:");
        Console.WriteLine(services.GetUnitConfiguration(unit, 50804, account, password, ""));

        // Each element's Opp attribute says whether it is added or updated; the updated user is
        // named by its existing Guid, and the nested DSSKey and Member entries carry their own
        // Opp.
        const string changes = @"<GaldeviaIPOConfiguration>
  <Users>
    <User Opp=""Add"" Guid=""new-1""><Name>Carol</Name><FullName>Carol C</FullName><Extn>203</Extn><VoicemailOn>true</VoicemailOn><VoicemailCode>4321</VoicemailCode></User>
    <User Opp=""Update"" Guid=""82e703d64a036846b7e31dcbc9db1302"">
      <FullName>Robert B</FullName>
      <DSSKeys><DSSKey Key=""4"" Opp=""Add""><Label>Dir</Label><ActionObject>Directory</ActionObject></DSSKey></DSSKeys>
    </User>
  </Users>
  <Groups>
    <Group Opp=""Add"" Guid=""new-2""><Name>Support</Name><Extn>301</Extn><GroupRingMode>Rotary</GroupRingMode>
      <Members><Member Extn=""202"" Opp=""Add""><Enabled>true</Enabled></Member></Members></Group>
  </Groups>
</GaldeviaIPOConfiguration>";
        Console.WriteLine();
        Console.WriteLine("Results of the change:");
        Console.WriteLine(services.SetUnitConfiguration(changes, unit, 50804, account, password, "", false));

        Console.WriteLine();
        Console.WriteLine("Configuration after:");
        Console.WriteLine(services.GetUnitConfiguration(unit, 50804, account, password, ""));
    }
}
