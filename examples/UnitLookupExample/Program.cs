/*
 * Checks whether a unit address and an address expected to hold no unit are reachable, and prints
 * any details returned. It then scans a range with WhoIs2Manager inside a Windows Forms message
 * loop. A timer ends that loop one second after progress reaches its maximum. Last come a direct
 * lookup and, once SE-central access is enabled, the SE-central lookup.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Galdevia.IPOffice.WhoIs2;
using Galdevia.IPOffice.WhoIs2.Model;
using IPOConfigService.Utilities;

// Finds and identifies units: 003's IsUnitReachable, then 004's model (a WhoIs2Manager scan, a direct
// lookup and the SE-central lookup). Usage: UnitLookupExample.exe [RANGE] [UNIT] [NOBODY]
class UnitLookupExample
{
    [STAThread]
    static void Main(string[] args)
    {
        string range = args.Length > 0 ? args[0] : "127.0.0.1-127.0.0.4";
        IPAddress unit = IPAddress.Parse(args.Length > 1 ? args[1] : "127.0.0.1");
        IPAddress nobody = IPAddress.Parse(args.Length > 2 ? args[2] : "127.0.0.9");

        foreach (IPAddress address in new[] { unit, nobody })
        {
            ConnectionAvailable.LocatedIPOffice details;
            bool reachable = new ConnectionAvailable().IsUnitReachable(address, out details);
            // When no details come back, only the reachable flag is printed.
            Console.WriteLine("IsUnitReachable " + address + ": " + reachable + (details == null ? "" :
                " name " + details.Name + ", type " + details.Type + ", version " + details.Version + ", MAC " + details.Mac + ", base port " + details.Baseport));
        }

        var manager = new WhoIs2Manager { SearchCriteria = range };
        manager.eFoundIPOCallback += lipo => Console.WriteLine("Found: " + lipo);
        // This is the Windows Forms timer, so it ticks only while Application.Run below pumps
        // messages.
        var timer = new Timer { Interval = 1000 };
        manager.efireProgress += (sender, e) =>
        {
            Console.WriteLine("Progress " + e.Progress + " of " + e.MaxValue);
            if (e.Progress == e.MaxValue) timer.Start(); // the manager ends the scan on its next tick
        };
        // The first tick leaves the message loop, so the lookups below run after the scan.
        timer.Tick += (sender, e) => Application.ExitThread();
        Console.WriteLine("Scanning " + range + ": " + manager.StartScan());
        Application.Run();

        Console.WriteLine("GetIPOHostDetails " + unit + ": " + WhoIs2.GetIPOHostDetails(unit));
        // Access is enabled before the SE-central lookup, which is given the unit as both of its
        // addresses.
        LookUpManager.setSECentralAccessEnabled(true);
        LocatedIPOffice central = WhoIs2.GetIPOHostDetailsForSECentral(unit, unit);
        // ?. turns a null result into an empty public address instead of an exception.
        Console.WriteLine("SE central " + unit + ": " + central + ", public address " + central?.PublicIPAddress);
    }
}
