// Stand-in for the unit vendor's configuration SDK (which cannot be had here): a user's programmable
// buttons (DSS keys) and the actions they carry.
using System;

public class ManagedEmulationFunction
{
    public ManagedEmulationFunction(EmulationFunction function)
    {
        eFunction = function;
    }

    public EmulationFunction eFunction { get; private set; }

    public override string ToString()
    {
        return eFunction.ToString();
    }
}

public class ManagedFeatureId
{
    public ManagedFeatureId(ShortCodeFeature feature)
    {
        featureId = feature;
    }

    public ShortCodeFeature featureId { get; private set; }

    public override string ToString()
    {
        return featureId.ToString();
    }
}

public class ManagedDSSKey
{
    private readonly ManagedCfgSystem config;

    /// <param name="unused">Not used by the stand-in.</param>
    public ManagedDSSKey(ManagedCfgSystem config, ManagedCfgUser user, int keyNumber, string label, object actionObject, string data, bool unused)
    {
        this.config = config;
        KeyNumber = keyNumber;
        Label = label;
        ActionObject = actionObject;
        RawData = data;
    }

    /// <summary>Valid key numbers are 1 to MaximumKeys() - 1.</summary>
    public static int MaximumKeys()
    {
        return 49;
    }

    public int KeyNumber { get; private set; }
    public object ActionObject { get; set; }
    public string Label { get; set; }
    public int RingDelay { get; internal set; }

    /// <summary>The key's data as stored: "user;button" for bridged and MADN keys, "user[:...]" for
    /// coverage keys, the user name for BLF keys.</summary>
    public string RawData { get; private set; }

    public string Data
    {
        get { return RawData; }
        set { RawData = value; }
    }

    public object Clone()
    {
        return MemberwiseClone();
    }

    private bool Is(EmulationFunction function)
    {
        ManagedEmulationFunction emu = ActionObject as ManagedEmulationFunction;
        return emu != null && emu.eFunction == function;
    }

    private bool Is(ShortCodeFeature feature)
    {
        ManagedFeatureId sc = ActionObject as ManagedFeatureId;
        return sc != null && sc.featureId == feature;
    }

    public bool IsCallAppearance { get { return Is(EmulationFunction.eCallAppearance); } }
    public bool IsBridgedAppearance { get { return Is(EmulationFunction.eBridgedAppearance); } }
    public bool IsCoverageAppearance { get { return Is(EmulationFunction.eCoverageAppearance); } }
    public bool IsMADNSingleCallAppearance { get { return Is(EmulationFunction.eMADNSingleCallAppearance); } }
    public bool IsMADNMultipleCallAppearance { get { return Is(EmulationFunction.eMADNMultipleCallAppearance); } }
    public bool IsMobileTwinningButton { get { return Is(EmulationFunction.eTwinning); } }

    public bool IsAnAppearance
    {
        get { return IsCallAppearance || IsBridgedAppearance || IsCoverageAppearance || IsMADNSingleCallAppearance || IsMADNMultipleCallAppearance; }
    }

    /// <summary>A call appearance takes no data.</summary>
    public bool AdditionalDataIsForbidden
    {
        get { return IsCallAppearance; }
    }

    /// <summary>Keys that dial something need to know what.</summary>
    public bool AdditionalDataIsMandatory
    {
        get { return Is(EmulationFunction.eAbbreviatedDial) || Is(EmulationFunction.ePage) || Is(ShortCodeFeature.AUTO_DIAL_ID) || Is(ShortCodeFeature.DIAL_PAGE_ID) || Is(ShortCodeFeature.FOLLOW_ME_TO_ID); }
    }

    /// <summary>The user a bridged, MADN, coverage or BLF key points at, or null for other keys.</summary>
    internal string TargetUserName
    {
        get
        {
            if (string.IsNullOrEmpty(RawData)) return null;
            if (IsBridgedAppearance || IsMADNSingleCallAppearance || IsMADNMultipleCallAppearance) return RawData.Split(';')[0];
            if (IsCoverageAppearance) return RawData.Split(':')[0];
            if (Is(EmulationFunction.eBLF)) return RawData;
            return null;
        }
    }

    public ManagedCfgUser GetCoverageUser()
    {
        return IsCoverageAppearance && TargetUserName != null ? config.GetUserRecordByName(TargetUserName) : null;
    }

    public ManagedCfgUser GetBridgedAppearanceUserInfo()
    {
        return (IsBridgedAppearance || IsMADNSingleCallAppearance) && TargetUserName != null ? config.GetUserRecordByName(TargetUserName) : null;
    }

    /// <summary>The 1-based call appearance button of the bridged user; 1 when the data names none.</summary>
    public int GetBridgedAppearanceUserButton()
    {
        string[] parts = (RawData ?? "").Split(';');
        int button;
        return parts.Length > 1 && int.TryParse(parts[1], out button) ? button : 1;
    }

    public ManagedCfgUser BridgeAppUser
    {
        set { RawData = value.Name + ";" + GetBridgedAppearanceUserButton(); }
    }

    public int BridgeAppButton
    {
        set { RawData = (RawData ?? "").Split(';')[0] + ";" + value; }
    }

    public ManagedCfgUser CoverAppUser
    {
        set { RawData = value.Name; }
    }
}
