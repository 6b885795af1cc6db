// Stand-in for the unit vendor's configuration SDK (which cannot be had here): one unit's whole
// configuration, held in memory and read from and written to a stream in the stand-in's own XML form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

public class LanSettings
{
    public IPAddress IPAddress { get; internal set; }
}

public class ManagedCfgSystem : IDisposable
{
    private readonly List<ManagedCfgUser> users = new List<ManagedCfgUser>();
    private readonly List<ManagedCfgHuntGroup> groups = new List<ManagedCfgHuntGroup>();
    private readonly List<ManagedCfgExtn> extensions = new List<ManagedCfgExtn>();
    private readonly List<ManagedCfgUserRights> rights = new List<ManagedCfgUserRights>();
    private string fingerPrint = "";

    public string Name { get; private set; }
    public int MajorVersion { get; private set; }
    public int MinorVersion { get; private set; }
    public int BuildVersion { get; private set; }
    public LanSettings Lan1 { get; private set; }
    public bool AnyModifications { get; private set; }

    /// <summary>Set once a committed change renumbers an existing user or hunt group, which the
    /// unit only takes with a reboot.</summary>
    public bool RequiresReboot { get; private set; }

    public ArrayList Users() { return new ArrayList(users); }
    public ArrayList HuntGroups() { return new ArrayList(groups); }
    public IEnumerable Extensions() { return extensions; }
    public IEnumerable UserRights() { return rights; }

    public ManagedCfgUser GetUserRecordByName(string name)
    {
        return users.FirstOrDefault(u => u.Name == name);
    }

    public ManagedRecord GetHuntGroupRecord(string name)
    {
        return groups.FirstOrDefault(g => g.Name == name);
    }

    public ManagedRecord GetListItemByGuid(ManagedRecord.ManagedRecordType type, string guid)
    {
        IEnumerable<ManagedRecord> list = type == ManagedRecord.ManagedRecordType.User ? users.Cast<ManagedRecord>() : groups.Cast<ManagedRecord>();
        return list.FirstOrDefault(r => r.ManagedGUID == guid);
    }

    /// <summary>A new record with a fresh identity; it joins the configuration only on Update.</summary>
    public ManagedRecord NewItem(ManagedRecord.ManagedRecordType type)
    {
        string guid = Guid.NewGuid().ToString("N");
        if (type == ManagedRecord.ManagedRecordType.User)
            return new ManagedCfgUser { Config = this, ManagedGUID = guid, Name = "", FullName = "", Password = "", Extn = "", VoicemailCode = "", UserRights = "", PhoneType = new PhoneTypeInfo { Native = "" } };
        return new ManagedCfgHuntGroup { Config = this, ManagedGUID = guid, Name = "", Extn = "", NoAnswerTime = "15", VoicemailCode = "", GroupRingMode = new RingModeInfo(), GroupMembers = new ArrayList() };
    }

    internal void Commit(ManagedRecord record)
    {
        if (record is ManagedCfgUser)
            Replace(users, (ManagedCfgUser)record, u => u.Extn);
        else
            Replace(groups, (ManagedCfgHuntGroup)record, g => g.Extn);
        AnyModifications = true;
    }

    private void Replace<T>(List<T> list, T record, Func<T, string> extn) where T : ManagedRecord
    {
        int at = list.FindIndex(r => r.Equals(record));
        if (at < 0)
        {
            list.Add(record);
            return;
        }
        if (extn(list[at]) != extn(record))
            RequiresReboot = true;
        list[at] = record;
    }

    public void DeleteItem(ManagedRecord record)
    {
        if (users.RemoveAll(u => u.Equals(record)) + groups.RemoveAll(g => g.Equals(record)) > 0)
            AnyModifications = true;
    }

    public ICollection ValidateConfig()
    {
        ArrayList findings = new ArrayList();
        foreach (Galdevia.IPO.FileParser.ValidatedRecord record in users.Cast<Galdevia.IPO.FileParser.ValidatedRecord>().Concat(groups))
            findings.AddRange(record.ValidateAllFields());
        return findings;
    }

    /// <summary>The issues the configuration already has, as the unit's services report them.</summary>
    public ICollection ValidateConfigurationServices()
    {
        return ValidateConfig();
    }

    public void FingerPrint(int major, int minor, int build)
    {
        fingerPrint = major + "." + minor + "." + build + " " + DateTime.UtcNow.ToString("o");
    }

    public void Dispose()
    {
    }

    // ----- the stream form: <Configuration> with Extension, UserRights, User (Key) and HuntGroup (Member)

    public void OpenConfigStream(MemoryStream stream)
    {
        stream.Position = 0;
        XElement root = XElement.Load(stream);
        Name = (string)root.Attribute("name");
        MajorVersion = (int)root.Attribute("major");
        MinorVersion = (int)root.Attribute("minor");
        BuildVersion = (int)root.Attribute("build");
        fingerPrint = (string)root.Attribute("fingerPrint") ?? "";
        Lan1 = new LanSettings { IPAddress = IPAddress.Parse((string)root.Attribute("lan1")) };
        foreach (XElement e in root.Elements("Extension"))
            extensions.Add(new ManagedCfgExtn { ManagedGUID = (string)e.Attribute("guid"), Id = (int)e.Attribute("id"), Extn = (string)e.Attribute("extn"), PhoneType = new PhoneTypeInfo { Native = (string)e.Attribute("phoneType") }, Module = (int)e.Attribute("module"), Port = (int)e.Attribute("port") });
        foreach (XElement e in root.Elements("UserRights"))
            rights.Add(new ManagedCfgUserRights { Name = (string)e.Attribute("name") });
        foreach (XElement e in root.Elements("User"))
        {
            var user = new ManagedCfgUser
            {
                Config = this, ManagedGUID = (string)e.Attribute("guid"), Name = Text(e, "name"), FullName = Text(e, "fullName"),
                Password = Text(e, "password"), Extn = Text(e, "extn"), CanIntrude = Flag(e, "canIntrude"), CannotBeIntruded = Flag(e, "cannotBeIntruded"),
                VoicemailOn = Flag(e, "voicemailOn"), VoicemailCode = Text(e, "voicemailCode"), ExDir = Flag(e, "exDir"), UserRights = Text(e, "userRights"),
                PhoneType = new PhoneTypeInfo { Native = Text(e, "phoneType") }, PhoneTypeIndex = (int?)e.Attribute("phoneTypeIndex") ?? 0,
                SourceNumbers = new ArrayList(e.Elements("SourceNumber").Select(s => s.Value).ToArray()),
            };
            user.DSSKeys = new ArrayList(e.Elements("Key").Select(k => new ManagedDSSKey(this, user, (int)k.Attribute("number"), Text(k, "label"), Action(Text(k, "action")), Text(k, "data"), false) { RingDelay = (int?)k.Attribute("ringDelay") ?? 0 }).ToArray());
            users.Add(user);
        }
        foreach (XElement e in root.Elements("HuntGroup"))
        {
            var ring = new RingModeInfo();
            ring.SetValue((Galdevia.IPO.FileParser.RingMode)(int)(RingType)Enum.Parse(typeof(RingType), Text(e, "ringMode")));
            groups.Add(new ManagedCfgHuntGroup
            {
                Config = this, ManagedGUID = (string)e.Attribute("guid"), Name = Text(e, "name"), Extn = Text(e, "extn"), NoAnswerTime = Text(e, "noAnswerTime"),
                VoicemailTime = (uint?)e.Attribute("voicemailTime") ?? 0, VoicemailOn = Flag(e, "voicemailOn"), VoicemailCode = Text(e, "voicemailCode"),
                GroupRingMode = ring, PBXAddress = Text(e, "pbxAddress"),
                GroupMembers = new ArrayList(e.Elements("Member").Select(m => new ManagedGroupMember(null, Flag(m, "enabled"), false, Text(m, "extn"), false)).ToArray()),
            });
        }
        AnyModifications = false;
        RequiresReboot = false;
    }

    public void SaveConfigStream(MemoryStream stream)
    {
        var root = new XElement("Configuration",
            new XAttribute("name", Name), new XAttribute("major", MajorVersion), new XAttribute("minor", MinorVersion),
            new XAttribute("build", BuildVersion), new XAttribute("lan1", Lan1.IPAddress), new XAttribute("fingerPrint", fingerPrint),
            extensions.Select(x => new XElement("Extension", new XAttribute("guid", x.ManagedGUID), new XAttribute("id", x.Id), new XAttribute("extn", x.Extn),
                new XAttribute("phoneType", x.PhoneType.Native), new XAttribute("module", x.Module), new XAttribute("port", x.Port))),
            rights.Select(r => new XElement("UserRights", new XAttribute("name", r.Name))),
            users.Select(u => new XElement("User", new XAttribute("guid", u.ManagedGUID), new XAttribute("name", u.Name ?? ""),
                new XAttribute("fullName", u.FullName ?? ""), new XAttribute("password", u.Password ?? ""), new XAttribute("extn", u.Extn ?? ""),
                new XAttribute("canIntrude", u.CanIntrude), new XAttribute("cannotBeIntruded", u.CannotBeIntruded), new XAttribute("voicemailOn", u.VoicemailOn),
                new XAttribute("voicemailCode", u.VoicemailCode ?? ""), new XAttribute("exDir", u.ExDir), new XAttribute("userRights", u.UserRights ?? ""),
                new XAttribute("phoneType", u.PhoneType.Native ?? ""), new XAttribute("phoneTypeIndex", u.PhoneTypeIndex),
                (u.SourceNumbers ?? new ArrayList()).Cast<object>().Select(s => new XElement("SourceNumber", s)),
                u.DSSKeys.Cast<ManagedDSSKey>().Select(k => new XElement("Key", new XAttribute("number", k.KeyNumber), new XAttribute("label", k.Label ?? ""),
                    new XAttribute("action", ActionText(k.ActionObject)), new XAttribute("data", k.RawData ?? ""), new XAttribute("ringDelay", k.RingDelay))))),
            groups.Select(g => new XElement("HuntGroup", new XAttribute("guid", g.ManagedGUID), new XAttribute("name", g.Name ?? ""), new XAttribute("extn", g.Extn ?? ""),
                new XAttribute("noAnswerTime", g.NoAnswerTime ?? ""), new XAttribute("voicemailTime", g.VoicemailTime), new XAttribute("voicemailOn", g.VoicemailOn),
                new XAttribute("voicemailCode", g.VoicemailCode ?? ""), new XAttribute("ringMode", g.GroupRingMode.Native), new XAttribute("pbxAddress", g.PBXAddress ?? ""),
                g.GroupMembers.Cast<ManagedGroupMember>().Select(m => new XElement("Member", new XAttribute("extn", m.Extn), new XAttribute("enabled", m.Enabled))))));
        root.Save(stream);
    }

    private static string Text(XElement e, string name)
    {
        return (string)e.Attribute(name) ?? "";
    }

    private static bool Flag(XElement e, string name)
    {
        return (bool?)e.Attribute(name) ?? false;
    }

    private static object Action(string text)
    {
        if (text.StartsWith("emulation:"))
            return new ManagedEmulationFunction((EmulationFunction)Enum.Parse(typeof(EmulationFunction), text.Substring(10)));
        if (text.StartsWith("feature:"))
            return new ManagedFeatureId((ShortCodeFeature)Enum.Parse(typeof(ShortCodeFeature), text.Substring(8)));
        return null;
    }

    private static string ActionText(object action)
    {
        if (action is ManagedEmulationFunction) return "emulation:" + ((ManagedEmulationFunction)action).eFunction;
        if (action is ManagedFeatureId) return "feature:" + ((ManagedFeatureId)action).featureId;
        return "";
    }
}
