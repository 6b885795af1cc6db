/*
 * Runs a client session against a call server and prints each result. It starts a session,
 * monitors every address entry and places a call from the first terminal to the second. It then
 * takes the call ids from the events and uses them to answer, hold, unhold, transfer and hang up.
 * After that it sets presence, sends a text chat, switches the forwarding profile and prints call
 * history. The only shared state is received, the highest event id printed so far, which
 * PrintEvents reads and raises on each fetch.
 */
using System;
using System.Linq;
using SYTENOR.BradetecService;

// Does a caller's part with BradetecClient: session, monitoring, call control, presence, text chat,
// forwarding profiles, call history and events.
// Usage: BradetecExample.exe [SERVER[:PORT]] [USER] [PASSWORD]
class BradetecExample
{
    static int Main(string[] args)
    {
        // The first argument is SERVER[:PORT]; the user name and password come from the second and
        // third arguments, each with a built-in default when absent.
        string server = args.Length > 0 ? args[0] : "localhost:8081";
        // A failed session start ends the program with exit code 1 before any other call.
        if (!BradetecClient.StartSession(server, args.Length > 1 ? args[1] : "bradetec", args.Length > 2 ? args[2] : "secret"))
            return 1;
        Console.WriteLine("Session: " + BradetecClient.Session);

        // A null list of address entries is treated as empty.
        AddressEntry[] entries = BradetecClient.AddressEntries() ?? new AddressEntry[0];
        foreach (AddressEntry entry in entries)
            Console.WriteLine("Address entry: " + entry.address.value + " " + entry.name);
        Address[] terminals = entries.Select(e => e.address).ToArray();
        Console.WriteLine("StartMonitoring: " + BradetecClient.StartMonitoring(terminals));

        // The run needs at least two address entries; with fewer, this indexing throws
        // IndexOutOfRangeException.
        Address me = terminals[0], other = terminals[1];
        ulong received = 0;
        Console.WriteLine("MakeCall " + me.value + " -> " + other.value + ": " + BradetecClient.MakeCall(me, other.value));
        int outgoing = 0, incoming = 0;
        // A single fetch follows MakeCall. The last CallDialing event gives the caller's call id
        // and the last CallRinging event gives the receiver's. If neither arrives, both stay 0 and
        // the later call-control steps are given call 0.
        foreach (Event ev in PrintEvents(ref received))
        {
            if (ev.type == "CallDialing") outgoing = ev.call;
            if (ev.type == "CallRinging") incoming = ev.call;
        }
        // Answer, hold, unhold and transfer act on the receiving terminal's call, while the hangup
        // below uses the caller's own call id.
        Console.WriteLine("AnswerCall " + incoming + ": " + BradetecClient.AnswerCall(other, incoming));
        Console.WriteLine("HoldCall " + incoming + ": " + BradetecClient.HoldCall(other, incoming));
        Console.WriteLine("UnholdCall " + incoming + ": " + BradetecClient.UnholdCall(other, incoming));
        Console.WriteLine("TransferCall " + incoming + " -> 202: " + BradetecClient.TransferCall(other, incoming, "202"));
        Console.WriteLine("HangupCall " + outgoing + ": " + BradetecClient.HangupCall(me, outgoing));

        Console.WriteLine("SetPresence Away: " + BradetecClient.SetPresence(me, PresenceState.Away, "back soon"));
        Console.WriteLine("SendTextChat: " + BradetecClient.SendTextChat(other, "Ann", "hello", TextChatFont.Default, 1));

        string active = null;
        // active is passed by ref and filled with the active profile's name; a null profile list
        // is treated as empty.
        ForwardingProfile[] profiles = BradetecClient.ForwardingProfiles(me, ref active) ?? new ForwardingProfile[0];
        Console.WriteLine("Forwarding profiles: " + string.Join(", ", profiles.Select(p => p.name)) + "; active " + active);
        // Picks the first profile whose name differs from the active one, or null when none does.
        string next = profiles.Select(p => p.name).FirstOrDefault(n => n != active);
        Console.WriteLine("ModifyForwardingProfile " + next + " Forced: " + BradetecClient.ModifyForwardingProfile(me, next, ForwardingProfileState.Forced));
        // Reads the profiles again only to refresh active after the change; the returned list is
        // not used.
        BradetecClient.ForwardingProfiles(me, ref active);
        Console.WriteLine("Active profile now: " + active);

        foreach (Address t in new[] { me, other })
            foreach (CallLog log in BradetecClient.CallHistory(t, 10) ?? new CallLog[0])
                Console.WriteLine("History of " + t.value + ": " + log.originator.address.value + " -> " + log.receiver.address.value + " " + log.outcome + " " + log.outcomeText);

        // Two more fetches pick up events raised by the later calls, and each one advances
        // received.
        PrintEvents(ref received);
        PrintEvents(ref received);
        Console.WriteLine("FetchEventsFailed: " + BradetecClient.FetchEventsFailed() + ", SessionLost: " + BradetecClient.SessionLost());
        return 0;
    }

    /// <summary>
    /// Fetches events from the given id, prints them and raises received to the largest id seen;
    /// for example, received 0 and ids 3, 5, 4 leave it at 5. It returns the array so the caller
    /// can scan the events.
    /// </summary>
    static Event[] PrintEvents(ref ulong received)
    {
        Event[] events = BradetecClient.FetchEvents(received) ?? new Event[0];
        foreach (Event ev in events)
        {
            Console.WriteLine("Event " + ev.id + ": " + ev.type + " on " + ev.terminal.value + " call " + ev.call + " " + ev.info);
            received = Math.Max(received, ev.id);
        }
        return events;
    }
}
