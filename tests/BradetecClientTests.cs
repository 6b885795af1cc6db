/*
 * Drives BradetecClient's static API end to end against the telephony server at localhost:8081,
 * covering sessions, address listing, monitoring, call control, transfer, presence, text chat,
 * forwarding profiles and event fetching. Most tests start a session and monitor Ann (200) and Bob
 * (201) through StartMonitored, act, and then read back what happened through Events. Events keeps
 * a running highest event id so each fetch returns only what is new. Failures are checked by
 * capturing what the client writes to the console with Console_, because the methods under test
 * report problems there rather than by throwing.
 */
using System;
using System.IO;
using System.Linq;
using SYTENOR.BradetecService;
using Xunit;

// BradetecClient as a caller uses it, against the telephony stand-in started by tests/run.sh.
public class BradetecClientTests
{
    const string Server = "localhost:8081";
    /// <summary>
    /// Ann and Bob are the first two of the three extensions the server lists, so calls between
    /// them need no setup.
    /// </summary>
    static readonly Address Ann = new Address { type = "ext", value = "200" }, Bob = new Address { type = "ext", value = "201" };

    /// <summary>
    /// Swaps Console.Out for a StringWriter while action runs and returns what was written; the
    /// finally puts the old writer back even when an assertion inside action throws, so later
    /// output does not land in a buffer nobody reads.
    /// </summary>
    static string Console_(Action action)
    {
        var old = Console.Out;
        var sw = new StringWriter();
        Console.SetOut(sw);
        try { action(); } finally { Console.SetOut(old); }
        return sw.ToString();
    }

    /// <summary>
    /// Starts a session with the valid account and monitors both terminals, asserting each step;
    /// the call, presence and chat tests expect events for exactly these two terminals.
    /// </summary>
    static void StartMonitored()
    {
        Assert.True(BradetecClient.StartSession(Server, "bradetec", "secret"));
        Assert.True(BradetecClient.StartMonitoring(new[] { Ann, Bob }));
    }

    /// <summary>
    /// FetchEvents returns null when nothing is new, so null becomes an empty array. received is
    /// raised to the largest id seen so the next fetch asks only for later events; for example, ids
    /// 4, 5 and 6 leave it at 6, and an empty fetch leaves it unchanged.
    /// </summary>
    static Event[] Events(ref ulong received)
    {
        Event[] events = BradetecClient.FetchEvents(received) ?? new Event[0];
        if (events.Length > 0) received = events.Max(e => e.id);
        return events;
    }

    [Fact]
    public void WrongPasswordStartsNoSession()
    {
        // A refused password makes StartSession return false while the underlying WebException is
        // written to the console.
        Assert.Contains("WebException", Console_(() => Assert.False(BradetecClient.StartSession(Server, "bradetec", "wrong"))));
    }

    [Fact]
    public void StartsASessionAndListsTheAddresses()
    {
        Assert.True(BradetecClient.StartSession(Server, "bradetec", "secret"));
        Assert.StartsWith("S-", BradetecClient.Session);
        Assert.Equal(new[] { "200", "201", "202" }, BradetecClient.AddressEntries().Select(e => e.address.value));
        // Monitoring a list that contains the unknown terminal 999 still returns true; the bad
        // entry is reported only in the output.
        string output = Console_(() => Assert.True(BradetecClient.StartMonitoring(new[] { Ann, new Address { type = "ext", value = "999" } })));
        Assert.Contains("No such terminal 999", output);
    }

    [Fact]
    public void CallControlFromMakeCallToHangup()
    {
        StartMonitored();
        ulong received = 0;
        Assert.True(BradetecClient.MakeCall(Ann, "201"));
        Event[] events = Events(ref received);
        // One MakeCall yields two call ids: Ann's outgoing leg in CallDialing and Bob's incoming
        // leg in CallRinging. Each later command must use the leg that belongs to the terminal it
        // names.
        int outgoing = events.Single(e => e.type == "CallDialing").call, incoming = events.Single(e => e.type == "CallRinging").call;
        Assert.Equal("201", events.Single(e => e.type == "CallRinging").terminal.value);

        // Holding a call that is still ringing is refused; once Bob answers, hold and unhold write
        // nothing, which is how success shows here.
        Assert.Contains("Invalid call state", Console_(() => BradetecClient.HoldCall(Bob, incoming)));
        Assert.Equal("", Console_(() => BradetecClient.AnswerCall(Bob, incoming)));
        Assert.Equal("", Console_(() => BradetecClient.HoldCall(Bob, incoming)));
        Assert.Equal("", Console_(() => BradetecClient.UnholdCall(Bob, incoming)));
        Assert.Equal("", Console_(() => BradetecClient.HangupCall(Ann, outgoing)));
        // Hanging up Ann's leg ends the call, so a second hangup on the same id finds nothing.
        Assert.Contains("No such call", Console_(() => BradetecClient.HangupCall(Ann, outgoing)));
        // Answering connects both legs, hold and unhold toggle Bob's leg, and the single hangup
        // ends both, giving six events in this order.
        Assert.Equal(new[] { "CallConnected", "CallConnected", "CallHeld", "CallConnected", "CallEnded", "CallEnded" },
            Events(ref received).Select(e => e.type));

        // With a count of 1, CallHistory returns only Bob's latest entry, the call just ended.
        CallLog last = BradetecClient.CallHistory(Bob, 1).Single();
        Assert.Equal(new[] { "200", "201" }, new[] { last.originator.address.value, last.receiver.address.value });
        Assert.Equal(CallOutcome.Answered, last.outcome);
    }

    [Fact]
    public void TransferMovesTheCallAwayAndBadInputIsReported()
    {
        StartMonitored();
        ulong received = 0;
        BradetecClient.MakeCall(Ann, "201");
        int incoming = Events(ref received).Single(e => e.type == "CallRinging").call;
        BradetecClient.AnswerCall(Bob, incoming);
        // An empty target is rejected and the call stays up, which lets the transfer to 202 on the
        // next line succeed.
        Assert.Contains("This is an invalid number", Console_(() => BradetecClient.TransferCall(Bob, incoming, "")));
        Assert.Equal("", Console_(() => BradetecClient.TransferCall(Bob, incoming, "202")));
        Assert.Equal("Transferred to 202", BradetecClient.CallHistory(Bob, 1).Single().outcomeText);
        Assert.Contains("No such address", Console_(() => BradetecClient.MakeCall(new Address { type = "ext", value = "999" }, "200")));
    }

    [Fact]
    public void PresenceAndTextChatReachTheMonitoredTerminal()
    {
        StartMonitored();
        ulong received = 0;
        // This first fetch drains whatever is already pending, so the final comparison sees only
        // the presence and chat events.
        Events(ref received);
        Assert.True(BradetecClient.SetPresence(Ann, PresenceState.Away, "lunch"));
        Assert.True(BradetecClient.SendTextChat(Bob, "Ann", "hello", TextChatFont.Default, 1));
        // Unknown cannot be set; since the final list holds only two events, the refused change
        // produced none.
        Assert.Contains("This state cannot be set", Console_(() => BradetecClient.SetPresence(Ann, PresenceState.Unknown, "")));
        Assert.Equal(new[] { "Presence 200 Away", "TextChat 201 Ann: hello" },
            Events(ref received).Select(e => e.type + " " + e.terminal.value + " " + e.info));
    }

    [Fact]
    public void ForwardingProfilesAreListedAndChanged()
    {
        Assert.True(BradetecClient.StartSession(Server, "bradetec", "secret"));
        string active = null;
        ForwardingProfile[] profiles = BradetecClient.ForwardingProfiles(Ann, ref active);
        Assert.Equal(new[] { "Office", "Mobile" }, profiles.Select(p => p.name));
        // Picks whichever profile is not active, so the test makes a real change no matter which
        // one earlier runs left active; Forced makes it the active one.
        string other = active == "Office" ? "Mobile" : "Office";
        Assert.True(BradetecClient.ModifyForwardingProfile(Ann, other, ForwardingProfileState.Forced));
        BradetecClient.ForwardingProfiles(Ann, ref active);
        Assert.Equal(other, active);
        Assert.Contains("No such profile", Console_(() => BradetecClient.ModifyForwardingProfile(Ann, "Nope", ForwardingProfileState.Forced)));
    }

    [Fact]
    public void NoEventsAvailableIsNotAFailure()
    {
        StartMonitored();
        ulong received = 0;
        // Setting presence guarantees at least one event, so the fetch after it can drain the
        // queue completely.
        BradetecClient.SetPresence(Ann, PresenceState.Online, "");
        Assert.NotEmpty(Events(ref received));
        // Once received holds the last id, a further fetch yields null, and neither failure flag
        // is set: here null means nothing new, not an error.
        Assert.Null(BradetecClient.FetchEvents(received));
        Assert.False(BradetecClient.FetchEventsFailed());
        Assert.False(BradetecClient.SessionLost());
    }

    // BradetecClient keeps its session in static fields, so these run in a domain of their own.
    [Fact]
    public void RefusedSessionThenCallsReportTheLostSession()
    {
        // The new domain reuses this domain's setup so the same assemblies load, while
        // BradetecClient's static state starts empty; results come back as strings through SetData
        // and GetData.
        var domain = AppDomain.CreateDomain("fresh", null, AppDomain.CurrentDomain.SetupInformation);
        try
        {
            domain.DoCallBack(RefusedSessionInFreshDomain);
            // Reads as started False, an empty Session (hence the double space), then the lost
            // flag after MakeCall, FetchEventsFailed, and SessionLost after the fetch, each True.
            Assert.Equal("False  True True True", domain.GetData("result"));
            Assert.Contains("You don't have permission to use this service", (string)domain.GetData("output"));
        }
        finally { AppDomain.Unload(domain); }
    }

    /// <summary>
    /// Static, so the callback carries no test instance into the other domain.
    /// </summary>
    static void RefusedSessionInFreshDomain()
    {
        bool started = false;
        AppDomain.CurrentDomain.SetData("output", Console_(() => started = BradetecClient.StartSession(Server, "admin", "admin")));
        string session = BradetecClient.Session;
        // MakeCall without a session is what sets the lost flag read next; the fetch afterwards
        // then fails as well.
        BradetecClient.MakeCall(Ann, "201");
        bool lost = BradetecClient.SessionLost();
        BradetecClient.FetchEvents(0);
        AppDomain.CurrentDomain.SetData("result", started + " " + session + " " + lost + " " + BradetecClient.FetchEventsFailed() + " " + BradetecClient.SessionLost());
    }
}
