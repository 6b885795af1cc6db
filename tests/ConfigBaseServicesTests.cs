/*
 * Tests ConfigBaseServices against a unit kept in an XML store file. Each test copies the seed
 * file to a fresh temp path and points IPO_UNIT_STORE at it, so every test starts from the same
 * unit, and Dispose deletes the copy. GetUnitConfiguration and SetUnitConfiguration log in and
 * work through that file. SetUnitConfiguration returns an XML report whose SummaryResults give
 * error and warning counts and say whether a reboot was detected and the configuration sent, while
 * the store's restarts attribute counts restart commands. TestChangeIPOConfig is tested offline on
 * a ManagedCfgSystem built from the stored Configuration, with findings collected in a
 * ValidationAuditCollection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Galdevia.IPO.ConfigBaseServices;
using Galdevia.IPO.ConfigBaseServices.Exceptions;
using Galdevia.IPO.ValidationAudit;
using Xunit;

// ConfigBaseServices against the stand-in unit: each test works on its own copy of stubs/ipo_unit_seed.xml.
public class ConfigBaseServicesTests : IDisposable
{
    static readonly IPAddress Unit = IPAddress.Parse("127.0.0.1");
    /// <summary>
    /// Guid of the seeded user named Bob, whose extension is 202.
    /// </summary>
    const string Bob = "82e703d64a036846b7e31dcbc9db1302";
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own temp file.
    /// </summary>
    readonly string store = Path.GetTempFileName();
    readonly ConfigBaseServices services = new ConfigBaseServices();

    public ConfigBaseServicesTests()
    {
        // Overwrite must be true because GetTempFileName has already created the empty file.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ipo_unit_seed.xml"), store, true);
        // The setting is process-wide and is read again at every login, so it must point at this
        // test's copy before any service call.
        Environment.SetEnvironmentVariable("IPO_UNIT_STORE", store);
    }

    public void Dispose()
    {
        File.Delete(store);
    }

    /// <summary>
    /// Wraps user and group change records in the root element both services expect; empty strings
    /// give empty lists, which is the no-change case.
    /// </summary>
    static string Changes(string users, string groups = "")
    {
        return "<GaldeviaIPOConfiguration><Users>" + users + "</Users><Groups>" + groups + "</Groups></GaldeviaIPOConfiguration>";
    }

    string Read()
    {
        return services.GetUnitConfiguration(Unit, 50804, "Administrator", "secret", "");
    }

    XElement Set(string changes, bool batch)
    {
        // The final argument chooses batch mode; the reply is parsed at once so tests can inspect
        // its elements.
        return XElement.Parse(services.SetUnitConfiguration(changes, Unit, 50804, "Administrator", "secret", "", batch));
    }

    /// <summary>
    /// Flattens the four summary values into one string, such as "Errors=0 Warning=0
    /// RebootDetected=False ConfigTransferred=True", so a single assertion checks them all.
    /// </summary>
    static string Summary(XElement results)
    {
        XElement s = results.Element("SummaryResults");
        return string.Join(" ", new[] { "Errors", "Warning", "RebootDetected", "ConfigTransferred" }.Select(n => n + "=" + (string)s.Element(n)));
    }

    XElement UnitInStore()
    {
        // Reads the file directly rather than through the service, so the restarts attribute can
        // be checked without logging in.
        return XDocument.Load(store).Root.Element("Unit");
    }

    /// <summary>
    /// Saves the stored Configuration to a stream and opens it as a ManagedCfgSystem, so
    /// TestChangeIPOConfig runs without a login; edits go to this object, not to the file.
    /// </summary>
    ManagedCfgSystem Config()
    {
        var config = new ManagedCfgSystem();
        var stream = new MemoryStream();
        UnitInStore().Element("Configuration").Save(stream);
        config.OpenConfigStream(stream);
        return config;
    }

    [Fact]
    public void ReadsTheUnitConfigurationAsXml()
    {
        XElement config = XElement.Parse(Read());
        Assert.Equal("pbx1", (string)config.Element("Name"));
        XElement bob = config.Element("Users").Elements("User").Single(u => (string)u.Attribute("Guid") == Bob);
        // Checks Bob's fields and that all three of his keys are call appearances, the layout the
        // key tests below start from.
        Assert.Equal(new[] { "Bob", "Bob B", "202", "true" }, new[] { "Name", "FullName", "Extn", "CannotBeIntruded" }.Select(n => (string)bob.Element(n)));
        Assert.Equal(new[] { "CallAppearance", "CallAppearance", "CallAppearance" }, bob.Descendants("ActionObject").Select(a => a.Value));
        XElement main = config.Element("Groups").Element("Group");
        Assert.Equal(new[] { "Main", "300", "Sequential" }, new[] { "Name", "Extn", "GroupRingMode" }.Select(n => (string)main.Element(n)));
        // Members are shown as extension and enabled flag, for example 201:true.
        Assert.Equal(new[] { "201:true", "202:false" }, main.Descendants("Member").Select(m => (string)m.Attribute("Extn") + ":" + (string)m.Element("Enabled")));
    }

    [Fact]
    public void WrongPasswordOrNoUnit()
    {
        // The two messages follow SecureLogin's two outcomes: a unit that refuses the account
        // gives the authentication status, while no unit at the address gives a host without a
        // service.
        Assert.Equal("Authentication problem", Assert.Throws<IPOCommuncationException>(() => services.GetUnitConfiguration(Unit, 50804, "Administrator", "wrong", "")).Message);
        Assert.Equal("Connection, Authentication problem", Assert.Throws<IPOCommuncationException>(() => services.GetUnitConfiguration(IPAddress.Parse("127.0.0.9"), 50804, "Administrator", "secret", "")).Message);
        // Repeated so the private connection field can be checked straight after a refused read,
        // and then after a refused set.
        Assert.Throws<IPOCommuncationException>(() => services.GetUnitConfiguration(Unit, 50804, "Administrator", "wrong", ""));
        Assert.Null(Connection()); // the refused login is disconnected
        Assert.Throws<IPOCommuncationException>(() => services.SetUnitConfiguration(Changes(""), Unit, 50804, "Administrator", "wrong", "", false));
        Assert.Null(Connection());
    }

    /// <summary>
    /// Reads the private field named service by reflection; null means no connection was kept.
    /// </summary>
    object Connection()
    {
        return typeof(ConfigBaseServices).GetField("service", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(services);
    }

    [Fact]
    public void SetUploadsRestartsAndShowsInTheNextRead()
    {
        // A single per-record upload that adds user Carol, renames Bob and gives him a Directory
        // key on button 4, and adds group Support with member 202.
        XElement results = Set(Changes(
            "<User Opp='Add' Guid='new-1'><Name>Carol</Name><Extn>203</Extn><VoicemailOn>true</VoicemailOn><VoicemailCode>9</VoicemailCode></User>" +
            "<User Opp='Update' Guid='" + Bob + "'><FullName>Robert B</FullName><DSSKeys><DSSKey Key='4' Opp='Add'><ActionObject>Directory</ActionObject></DSSKey></DSSKeys></User>",
            "<Group Opp='Add' Guid='new-2'><Name>Support</Name><Extn>301</Extn><GroupRingMode>Rotary</GroupRingMode><Members><Member Extn='202' Opp='Add'/></Members></Group>"), false);
        // No findings and a transferred configuration; a restarts value of 1 shows exactly one
        // restart command followed the save.
        Assert.Equal("Errors=0 Warning=0 RebootDetected=False ConfigTransferred=True", Summary(results));
        Assert.Equal("1", (string)UnitInStore().Attribute("restarts"));

        XElement config = XElement.Parse(Read());
        XElement bob = config.Element("Users").Elements("User").Single(u => (string)u.Attribute("Guid") == Bob);
        Assert.Equal("Robert B", (string)bob.Element("FullName"));
        Assert.Equal("Directory", bob.Descendants("DSSKey").Single(k => (string)k.Attribute("Key") == "4").Element("ActionObject").Value);
        XElement carol = config.Element("Users").Elements("User").Single(u => (string)u.Element("Name") == "Carol");
        // Carol was sent without keys, yet she has three after the upload.
        Assert.Equal(3, carol.Descendants("DSSKey").Count());
        XElement support = config.Element("Groups").Elements("Group").Single(g => (string)g.Element("Name") == "Support");
        Assert.Equal(new[] { "301", "Rotary", "202" }, new[] { (string)support.Element("Extn"), (string)support.Element("GroupRingMode"), (string)support.Descendants("Member").Single().Attribute("Extn") });
    }

    [Fact]
    public void NothingIsSentWithoutChanges()
    {
        // With no changes nothing is transferred, and the file is identical byte for byte, so
        // there was neither a save nor a restart.
        string before = File.ReadAllText(store);
        Assert.Equal("Errors=0 Warning=0 RebootDetected=False ConfigTransferred=False", Summary(Set(Changes(""), false)));
        Assert.Equal(before, File.ReadAllText(store));
    }

    [Fact]
    public void RenumberingNeedsARebootAndIsNotSent()
    {
        // Changing Bob's extension from 202 to 205 is flagged as needing a reboot and is held
        // back, so restarts stays 0.
        XElement results = Set(Changes("<User Opp='Update' Guid='" + Bob + "'><Extn>205</Extn></User>"), false);
        Assert.Equal("Errors=0 Warning=0 RebootDetected=True ConfigTransferred=False", Summary(results));
        Assert.Contains("requires a reboot", (string)results.Element("ValidationResult").Element("Message"));
        Assert.Equal("0", (string)UnitInStore().Attribute("restarts"));
    }

    [Fact]
    public void EachFindingIsReportedOnce()
    {
        // Deleting a key that does not exist is only a warning, and Assert.Single checks that its
        // message appears once among the results.
        XElement results = Set(Changes("<User Opp='Update' Guid='" + Bob + "'><DSSKeys><DSSKey Key='9' Opp='Delete'/></DSSKeys></User>"), false);
        Assert.StartsWith("Errors=0 Warning=1 ", Summary(results));
        Assert.Single(results.Elements("ValidationResult"), r => (string)r.Element("Message") == "Key 9 does not exist");
    }

    [Fact]
    public void AnErrorFindingBlocksTheUpload()
    {
        // Dave's extension is already in use in the seed; in batch mode that error blocks the
        // upload and no restart follows.
        XElement results = Set(Changes("<User Opp='Add' Guid='new-1'><Name>Dave</Name><Extn>201</Extn></User>"), true);
        Assert.Equal("Errors=1 Warning=0 RebootDetected=False ConfigTransferred=False", Summary(results));
        XElement finding = results.Element("ValidationResult");
        Assert.Equal(new[] { "Error", "Extn" }, new[] { (string)finding.Element("Level"), (string)finding.Element("Field") });
        Assert.Equal("0", (string)UnitInStore().Attribute("restarts"));
    }

    [Fact]
    public void TestChangeMergesIntoTheGivenConfigurationAndLogs()
    {
        ManagedCfgSystem config = Config();
        var log = new ValidationAuditCollection();
        // Returns true and merges the change into config; turning voicemail on logs a warning on
        // the VoicemailOn field.
        Assert.True(services.TestChangeIPOConfig(Changes("<User Opp='Update' Guid='" + Bob + "'><VoicemailOn>true</VoicemailOn></User>"), config, log));
        Assert.True(config.GetUserRecordByName("Bob").VoicemailOn);
        Assert.Contains(log, e => e.AuditType == ValidationAuditCollection.AuditTypeEnum.Warning && e.FieldName == "VoicemailOn");
        Assert.True(log.WarningsCount > 0); // voicemail on without an access code
        Assert.Equal(0, log.ErrorsCount);

        // The log argument is optional; deleting by Guid removes Bob from the configuration.
        Assert.True(services.TestChangeIPOConfig(Changes("<User Opp='Delete' Guid='" + Bob + "'/>"), config));
        Assert.Null(config.GetUserRecordByName("Bob"));
        // A null configuration gives false rather than an exception.
        Assert.False(services.TestChangeIPOConfig(Changes(""), null));
        // None of the TestChangeIPOConfig calls touched the unit.
        Assert.Equal("0", (string)UnitInStore().Attribute("restarts"));
    }

    [Fact]
    public void BadOppAndDuplicateNamesAreRefused()
    {
        ManagedCfgSystem config = Config();
        var log = new ValidationAuditCollection();
        // Opp Replace is not a valid operation, and both Alice and the group Main already exist in
        // the seed.
        services.TestChangeIPOConfig(Changes("<User Opp='Replace' Guid='" + Bob + "'><FullName>X</FullName></User><User Opp='Add' Guid='n1'><Name>Alice</Name></User>",
            "<Group Opp='Add' Guid='n2'><Name>Main</Name></Group>"), config, log);
        Assert.Contains(log, e => e.ValidationMessage == "ProcessUserRecords - Invalid Opp attribute");
        // The record with the invalid Opp is skipped entirely, so Bob's full name is unchanged.
        Assert.Equal("Bob B", config.GetUserRecordByName("Bob").FullName);
        Assert.Equal(2, log.ErrorsCount); // the duplicate user name and the duplicate group name
        Assert.Single(config.Users().Cast<ManagedCfgUser>(), u => u.Name == "Alice");
        // The duplicate adds were refused too, so nothing at all was applied.
        Assert.False(config.AnyModifications);
    }

    [Fact]
    public void CallAppearancesStayContiguous()
    {
        ManagedCfgSystem config = Config();
        var log = new ValidationAuditCollection();
        // Bob has call appearances on buttons 1 to 3; deleting button 2 would leave a gap, so it
        // is refused with an error and the count stays 3.
        services.TestChangeIPOConfig(Changes("<User Opp='Update' Guid='" + Bob + "'><DSSKeys><DSSKey Key='2' Opp='Delete'/></DSSKeys></User>"), config, log);
        Assert.Equal(3, config.GetUserRecordByName("Bob").NumberOfCallAppearances());
        Assert.Contains(log, e => e.ValidationMessage.Contains("must be programmed in a contiguous block"));
        Assert.True(log.ErrorsCount > 0);
        // Deleting the last appearance, button 3, keeps the block contiguous and is allowed,
        // leaving 2.
        services.TestChangeIPOConfig(Changes("<User Opp='Update' Guid='" + Bob + "'><DSSKeys><DSSKey Key='3' Opp='Delete'/></DSSKeys></User>"), config, new ValidationAuditCollection());
        Assert.Equal(2, config.GetUserRecordByName("Bob").NumberOfCallAppearances());

        // A call appearance on a button past the listed keys is not contiguous either.
        log = new ValidationAuditCollection();
        // With appearances now on buttons 1 and 2, one on button 6 would leave a gap and is
        // refused.
        services.TestChangeIPOConfig(Changes("<User Opp='Update' Guid='" + Bob + "'><DSSKeys><DSSKey Key='6' Opp='Add'><ActionObject>CallAppearance</ActionObject></DSSKey></DSSKeys></User>"), config, log);
        Assert.Contains(log, e => e.ValidationMessage == "ValidateKeyChange - Call Appearance keys must be contiguous");
        Assert.Equal(2, config.GetUserRecordByName("Bob").NumberOfCallAppearances());
    }

    [Fact]
    public void ABridgedAppearanceWithoutAButtonTakesTheFirst()
    {
        ManagedCfgSystem config = Config();
        var log = new ValidationAuditCollection();
        // Data names only the user Alice; the stored key data gains ";1", meaning button 1.
        services.TestChangeIPOConfig(Changes("<User Opp='Update' Guid='" + Bob + "'><DSSKeys><DSSKey Key='4' Opp='Add'><ActionObject>BridgedAppearance</ActionObject><Data>Alice</Data></DSSKey></DSSKeys></User>"), config, log);
        Assert.Equal(0, log.ErrorsCount);
        Assert.Equal("Alice;1", config.GetUserRecordByName("Bob").DSSKeys.Cast<ManagedDSSKey>().Single(k => k.KeyNumber == 4).Data);
    }

    [Fact]
    public void AnExportedKeyCanBeSentBack()
    {
        ManagedCfgSystem config = Config();
        var log = new ValidationAuditCollection();
        // The key is accepted without errors, taking Bob from three keys to four.
        services.TestChangeIPOConfig(Changes("<User Opp='Update' Guid='" + Bob + "'><DSSKeys><DSSKey Key='5' Opp='Add'><ActionObject>ForwardHuntgroupCallsOff</ActionObject></DSSKey></DSSKeys></User>"), config, log);
        Assert.Equal(0, log.ErrorsCount);
        Assert.Equal(4, config.GetUserRecordByName("Bob").DSSKeys.Count);
    }

    [Fact]
    public void BatchAppliesEverythingWhilePerRecordRejectsTheFaultyRecord()
    {
        // Carol is valid; Dave reuses extension 201, which is already taken.
        string changes = Changes("<User Opp='Add' Guid='n1'><Name>Carol</Name><Extn>203</Extn></User><User Opp='Add' Guid='n2'><Name>Dave</Name><Extn>201</Extn></User>");
        foreach (bool batch in new[] { true, false })
        {
            ManagedCfgSystem config = Config();
            // TransactionBased follows batch: in batch mode Dave is applied despite his logged
            // error, while per-record mode rejects only his record; Carol is added in both modes.
            var log = new ValidationAuditCollection { TransactionBased = batch };
            services.TestChangeIPOConfig(changes, config, log);
            Assert.NotNull(config.GetUserRecordByName("Carol"));
            Assert.Equal(batch, config.GetUserRecordByName("Dave") != null);
            Assert.True(log.ErrorsCount > 0);
        }
    }
}
