// Stand-in for the unit vendor's configuration SDK (which cannot be had here): the enumerations that
// 002_IPO names. Where 002's reader and writer spell one value two ways, both names are one value.

public enum ValidationErrorType
{
    Critical,
    Error,
    Warning,
    Info,
    Information = Info,
}

public enum EmulationFunction
{
    eDirectory, Directory = eDirectory,
    eAbbreviatedDial, AbbreviatedDial = eAbbreviatedDial,
    eAbbreviatedDialProgram, AbbreviatedDialProgram = eAbbreviatedDialProgram,
    eAccountCode, AccountCode = eAccountCode,
    eBridgedAppearance, BridgeAppearance = eBridgedAppearance,
    eCallAppearance, CallAppearance = eCallAppearance,
    eCallForward, CallForward = eCallForward,
    eCoverageAppearance, CoverageAppearance = eCoverageAppearance,
    eCallPark, CallPark = eCallPark,
    eCallPickup, CallPickup = eCallPickup,
    ePage, GroupPaging = ePage,
    eHuntGroupNightService, HuntGroupNightService = eHuntGroupNightService,
    eTimeOfDay, TimeOfDay = eTimeOfDay,
    eBLF, UserBLF = eBLF,
    eCallScreening, CallScreening = eCallScreening,
    eMADNMultipleCallAppearance, MADNMultiCallAppearance = eMADNMultipleCallAppearance,
    eMADNSingleCallAppearance, MADNSingleCallAppearance = eMADNSingleCallAppearance,
    eACD,
    HuntGroupEnable,
    HuntGroupOutofService,
    Login,
    Logout,
    eTwinning,
}

public enum ShortCodeFeature
{
    AUTO_DIAL_ID, AutoDial = AUTO_DIAL_ID,
    TOGGLE_BAR_AD, Barred = TOGGLE_BAR_AD,
    DIRECT_INTRUDE_ID, CallIntrude = DIRECT_INTRUDE_ID,
    CALL_LISTEN_ID, CallListen = CALL_LISTEN_ID,
    COACH_ONLY_ID, CoachingIntrusion = COACH_ONLY_ID,
    PAUSE_RECORDING_ID, PauseRecording = PAUSE_RECORDING_ID,
    WHISPER_PAGE_ID, WhisperPage = WHISPER_PAGE_ID,
    DIAL_PAGE_ID, DialPaging = DIAL_PAGE_ID,
    RINGER_OFF_ID, DoNotDisturbOn = RINGER_OFF_ID,
    SET_LOGIN_ID, ExtnLogin = SET_LOGIN_ID,
    ALL_LOGOUT_ID, ExtnLogout = ALL_LOGOUT_ID,
    FOLLOW_ME_SELF_ID, FollowMeHere = FOLLOW_ME_SELF_ID,
    FOLLOW_ME_CANCEL_ID, FollowMeHereCancel = FOLLOW_ME_CANCEL_ID,
    FOLLOW_ME_TO_ID, FollowMeTo = FOLLOW_ME_TO_ID,
    FORWARD_HG_ON_RING_ID, ForwardHuntgroupCallsOn = FORWARD_HG_ON_RING_ID,
    FORWARD_OFF_ID, ForwardUnconditionalOn = FORWARD_OFF_ID,
    FORWARD_HG_OFF_RING_ID, ForwardHuntgroupCallsOff = FORWARD_HG_OFF_RING_ID,
    HUNT_SERVICE_IN_ID, HuntGroupEnable = HUNT_SERVICE_IN_ID,
    SET_BUSY_OUT_ID, SetAbsentText = SET_BUSY_OUT_ID,
    SET_HG_NIGHT_SERVICE_ID, SetHuntGroupNightService = SET_HG_NIGHT_SERVICE_ID,
    HUNTGROUP_EXCLUDE_ID, SetHuntGroupOutOfService = HUNTGROUP_EXCLUDE_ID,
    CALL_COLLECT_ID, VoicemailCollect = CALL_COLLECT_ID,
    VM_CALLS_LEAVE_MESSAGE, VoicemailOn = VM_CALLS_LEAVE_MESSAGE,
    VM_DISABLE_VOICEMAIL, VoicemailOff = VM_DISABLE_VOICEMAIL,
    ForwardUnconditionalOff,
    DoNotDisturbOff,
    HuntGroupDisable,
    AccountCode,
    CallPickupAny,
}

/// <summary>The unit's own names of the hunt group ring modes, in the order of RingMode.</summary>
public enum RingType
{
    RingGroup,
    RingHunt,
    RingRotary,
    RingIdle,
}

namespace Galdevia.IPO.FileParser
{
    public enum RingMode
    {
        eCOLLECTIVE,
        eSEQUENTIAL,
        eROTARY,
        eLONGEST_WAITING,
    }

    public static class SupportDefs
    {
        public const int BASE_TEN = 10;
    }
}
