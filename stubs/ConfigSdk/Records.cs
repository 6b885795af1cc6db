// Stand-in for the unit vendor's configuration SDK (which cannot be had here): the configuration
// records that 002_IPO reads and edits, held in memory. Clone gives an independent copy, Update
// commits it into its configuration, and validation finds faults from the records themselves.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Galdevia.IPO.FileParser;

public abstract class ManagedRecord : IDisposable
{
    public enum ManagedRecordType
    {
        User,
        USER = User,
        HuntGroup,
        HUNT_GROUP = HuntGroup,
    }

    internal ManagedCfgSystem Config;

    public string ManagedGUID { get; internal set; }

    internal abstract ManagedRecordType RecordType { get; }

    /// <summary>The validation key: the Guid text whose byte-reordered form is ManagedGUID.</summary>
    internal string Key
    {
        get
        {
            byte[] bytes = new byte[16];
            for (int i = 0; i < 16; i++)
                bytes[i] = Convert.ToByte(ManagedGUID.Substring(2 * i, 2), 16);
            return new Guid(bytes).ToString();
        }
    }

    public object Clone()
    {
        ManagedRecord copy = (ManagedRecord)MemberwiseClone();
        copy.CopyLists();
        return copy;
    }

    internal abstract void CopyLists();

    /// <summary>Commits this copy into its configuration, replacing the record of the same identity.</summary>
    public void Update()
    {
        Config.Commit((ManagedRecord)Clone());
    }

    public void Dispose()
    {
    }

    public override bool Equals(object obj)
    {
        ManagedRecord other = obj as ManagedRecord;
        return other != null && other.RecordType == RecordType && other.ManagedGUID == ManagedGUID;
    }

    public override int GetHashCode()
    {
        return ManagedGUID.GetHashCode();
    }
}

public class ValidationErrorInfo
{
    internal ValidationErrorInfo(ManagedRecord record, ValidationErrorType type, string field, string error)
    {
        RecordType = record.RecordType;
        Key = record.Key;
        ErrorType = type;
        Field = field;
        Error = error;
    }

    public ManagedRecord.ManagedRecordType RecordType { get; private set; }
    public ValidationErrorType ErrorType { get; private set; }
    public string Key { get; private set; }
    public string Field { get; private set; }
    public string Error { get; private set; }
}

namespace Galdevia.IPO.FileParser
{
    public abstract class ValidatedRecord : ManagedRecord
    {
        public string GetKey()
        {
            return ManagedGUID;
        }

        public ArrayList ValidateAllFields()
        {
            ArrayList findings = new ArrayList();
            if (string.IsNullOrEmpty(RecordName))
                findings.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, "Name", "The name must not be empty"));
            string extn = RecordExtn;
            if (!string.IsNullOrEmpty(extn))
            {
                if (!extn.All(char.IsDigit))
                    findings.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, "Extn", "The extension number must be digits only"));
                ValidatedRecord owner = Config.Users().Cast<ValidatedRecord>().Concat(Config.HuntGroups().Cast<ValidatedRecord>())
                    .FirstOrDefault(r => !r.Equals(this) && r.RecordExtn == extn);
                if (owner != null)
                    findings.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, "Extn", "Extension " + extn + " is already used by " + owner.RecordName));
            }
            AddOwnFindings(findings);
            return findings;
        }

        internal abstract string RecordName { get; }

        internal abstract string RecordExtn { get; }

        internal abstract void AddOwnFindings(ArrayList findings);
    }
}

public class PhoneTypeInfo
{
    public string Native { get; internal set; }
}

public class ManagedCfgUser : ValidatedRecord
{
    public string Name { get; set; }
    public string FullName { get; set; }
    public string Password { get; set; }
    public string Extn { get; set; }
    public bool CanIntrude { get; set; }
    public bool CannotBeIntruded { get; set; }
    public bool VoicemailOn { get; set; }
    public string VoicemailCode { get; set; }
    public bool ExDir { get; set; }
    public string UserRights { get; set; }
    public ArrayList SourceNumbers { get; set; }
    public PhoneTypeInfo PhoneType { get; internal set; }
    public int PhoneTypeIndex { get; internal set; }

    private ArrayList dssKeys = new ArrayList();

    /// <summary>The keys, kept in key-number order.</summary>
    public ArrayList DSSKeys
    {
        get { return dssKeys; }
        set
        {
            dssKeys = new ArrayList(value);
            dssKeys.Sort(Comparer<ManagedDSSKey>.Create((a, b) => a.KeyNumber.CompareTo(b.KeyNumber)));
        }
    }

    /// <summary>A list of the record's current keys that the caller may edit.</summary>
    public ArrayList OriginalDSSKeys
    {
        get { return new ArrayList(dssKeys); }
    }

    /// <summary>Pseudo-users, those without an extension, cannot take calls on appearances.</summary>
    public bool IsRealUser
    {
        get { return !string.IsNullOrEmpty(Extn); }
    }

    internal override ManagedRecordType RecordType
    {
        get { return ManagedRecordType.User; }
    }

    internal override string RecordName
    {
        get { return Name; }
    }

    internal override string RecordExtn
    {
        get { return Extn; }
    }

    internal override void CopyLists()
    {
        dssKeys = new ArrayList(dssKeys);
        SourceNumbers = SourceNumbers == null ? null : new ArrayList(SourceNumbers);
    }

    public int NumberOfCallAppearances()
    {
        return dssKeys.Cast<ManagedDSSKey>().Count(k => k.IsCallAppearance);
    }

    /// <summary>A new user gets call appearances on buttons 1 to 3.</summary>
    public void CreateDefaultCallApprearances()
    {
        for (int key = 1; key <= 3; key++)
            dssKeys.Add(new ManagedDSSKey(Config, this, key, (char)('a' + key - 1) + "=", new ManagedEmulationFunction(EmulationFunction.eCallAppearance), "", false));
    }

    /// <summary>The stand-in keeps no per-user short codes, so there is nothing to refresh.</summary>
    public void UpdateShortCodeList()
    {
    }

    public static ManagedCfgUser FindGloballyByExtn(ManagedCfgSystem config, string extn)
    {
        return config.Users().Cast<ManagedCfgUser>().FirstOrDefault(u => u.Extn == extn);
    }

    internal override void AddOwnFindings(ArrayList findings)
    {
        if (VoicemailOn && string.IsNullOrEmpty(VoicemailCode))
            findings.Add(new ValidationErrorInfo(this, ValidationErrorType.Warning, "VoicemailOn", "Voicemail is on without an access code"));
        foreach (ManagedDSSKey key in dssKeys)
        {
            string target = key.TargetUserName;
            if (target != null && Config.GetUserRecordByName(target) == null)
                findings.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, "DSSKey", "Key " + key.KeyNumber + " names user " + target + ", who does not exist"));
        }
    }
}

public class RingModeInfo
{
    public RingType Native { get; private set; }

    public void SetValue(RingMode mode)
    {
        Native = (RingType)(int)mode;
    }
}

public class ManagedGroupMember
{
    public ManagedGroupMember(ManagedCfgUser user, bool enabled, bool unused1, string extn, bool unused2)
    {
        Extn = extn;
        Enabled = enabled;
    }

    public string Extn { get; private set; }
    public bool Enabled { get; set; }
}

public class ManagedCfgHuntGroup : ValidatedRecord
{
    public string Name { get; set; }
    public string Extn { get; set; }
    public string NoAnswerTime { get; set; }
    public uint VoicemailTime { get; set; }
    public bool VoicemailOn { get; set; }
    public string VoicemailCode { get; set; }
    public RingModeInfo GroupRingMode { get; set; }
    public ArrayList GroupMembers { get; set; }
    public string PBXAddress { get; set; }

    internal override ManagedRecordType RecordType
    {
        get { return ManagedRecordType.HuntGroup; }
    }

    internal override string RecordName
    {
        get { return Name; }
    }

    internal override string RecordExtn
    {
        get { return Extn; }
    }

    internal override void CopyLists()
    {
        GroupMembers = new ArrayList(GroupMembers.Cast<ManagedGroupMember>().Select(m => new ManagedGroupMember(null, m.Enabled, false, m.Extn, false)).ToArray());
    }

    public bool IsMember(ManagedCfgUser user)
    {
        return GroupMembers.Cast<ManagedGroupMember>().Any(m => m.Extn == user.Extn);
    }

    internal override void AddOwnFindings(ArrayList findings)
    {
        if (GroupMembers.Count == 0)
            findings.Add(new ValidationErrorInfo(this, ValidationErrorType.Info, "Group Member", "The group has no members"));
        foreach (ManagedGroupMember member in GroupMembers)
            if (ManagedCfgUser.FindGloballyByExtn(Config, member.Extn) == null)
                findings.Add(new ValidationErrorInfo(this, ValidationErrorType.Error, "Group Member", "No user has extension " + member.Extn));
    }
}

public class ManagedCfgExtn
{
    public string ManagedGUID { get; internal set; }
    public int Id { get; internal set; }
    public string Extn { get; internal set; }
    public PhoneTypeInfo PhoneType { get; internal set; }
    public int Module { get; internal set; }
    public int Port { get; internal set; }
}

public class ManagedCfgUserRights
{
    public string Name { get; internal set; }
}
