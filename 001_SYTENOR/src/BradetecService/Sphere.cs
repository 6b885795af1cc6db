namespace SYTENOR.BradetecService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum SpeechResource {
        
        /// <remarks/>
        RECOG,
        
        /// <remarks/>
        SYNTH,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum SpeechResponseType {
        
        /// <remarks/>
        status,
        
        /// <remarks/>
        @event,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum RecordEndingReason {
        
        /// <remarks/>
        Stopped,
        
        /// <remarks/>
        Digit,
        
        /// <remarks/>
        InitSilence,
        
        /// <remarks/>
        EndSilence,
        
        /// <remarks/>
        MaxDuration,
        
        /// <remarks/>
        EscapeKey,
        
        /// <remarks/>
        Error,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum PrecedenceScope {
        
        /// <remarks/>
        NonPrecedenceCallsOnly,
        
        /// <remarks/>
        PrecedenceCallsOnly,
        
        /// <remarks/>
        PrecedenceScopeAll,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum TimeFormat {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12Hour")]
        Item12Hour,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24Hour")]
        Item24Hour,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum Month {
        
        /// <remarks/>
        January,
        
        /// <remarks/>
        February,
        
        /// <remarks/>
        March,
        
        /// <remarks/>
        April,
        
        /// <remarks/>
        May,
        
        /// <remarks/>
        June,
        
        /// <remarks/>
        July,
        
        /// <remarks/>
        August,
        
        /// <remarks/>
        September,
        
        /// <remarks/>
        October,
        
        /// <remarks/>
        November,
        
        /// <remarks/>
        December,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum Sort {
        
        /// <remarks/>
        Number,
        
        /// <remarks/>
        LastName,
        
        /// <remarks/>
        FullName,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum ForwardingProfileState {
        
        /// <remarks/>
        Scheduled,
        
        /// <remarks/>
        Forced,
        
        /// <remarks/>
        Disabled,
        
        /// <remarks/>
        Handset,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum ForwardingConditionType {
        
        /// <remarks/>
        Exclusive,
        
        /// <remarks/>
        Inclusive,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum UserResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        NoPermission,
        
        /// <remarks/>
        NoSuchUser,
        
        /// <remarks/>
        NoSuchBuddyListForUser,
        
        /// <remarks/>
        InvalidBuddyListName,
        
        /// <remarks/>
        BuddyListTooLong,
        
        /// <remarks/>
        NoPreferredAddress,
        
        /// <remarks/>
        NoPermissionToMonitorUser,
        
        /// <remarks/>
        OtherFailure,
        
        /// <remarks/>
        UsernameTooLong,
        
        /// <remarks/>
        BuddyListNameTooLong,
        
        /// <remarks/>
        AddressStringTooLong,
        
        /// <remarks/>
        BuddyListExistsForUser,
        
        /// <remarks/>
        InvalidBuddyListNameForUser,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum ForwardingResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        NoSuchTerminal,
        
        /// <remarks/>
        NoSuchProfile,
        
        /// <remarks/>
        NoPermission,
        
        /// <remarks/>
        OtherFailure,
        
        /// <remarks/>
        ProfileAlreadyExists,
        
        /// <remarks/>
        InvalidProfileName,
        
        /// <remarks/>
        TerminalStringTooLong,
        
        /// <remarks/>
        AddressStringTooLong,
        
        /// <remarks/>
        ProfileNameTooLong,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum SessionResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        ServiceDown,
        
        /// <remarks/>
        NoPermission,
        
        /// <remarks/>
        EventQueueOutOfRange,
        
        /// <remarks/>
        ReasonTooLong,
        
        /// <remarks/>
        InvalidRequest,
        
        /// <remarks/>
        ApplicationStringTooLong,
        
        /// <remarks/>
        HostStringTooLong,
        
        /// <remarks/>
        InfoStringTooLong,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        date,
        
        /// <remarks/>
        dayOfWeek,
        
        /// <remarks/>
        digits,
        
        /// <remarks/>
        digitsNADN,
        
        /// <remarks/>
        duration,
        
        /// <remarks/>
        file,
        
        /// <remarks/>
        money,
        
        /// <remarks/>
        month,
        
        /// <remarks/>
        number,
        
        /// <remarks/>
        ordinalNumber,
        
        /// <remarks/>
        recordingTag,
        
        /// <remarks/>
        silence,
        
        /// <remarks/>
        @string,
        
        /// <remarks/>
        time,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum ProxyResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        NoPermission,
        
        /// <remarks/>
        InvalidCredentials,
        
        /// <remarks/>
        InvalidRequest,
        
        /// <remarks/>
        NoResponse,
        
        /// <remarks/>
        OtherFailure,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum MediaControlResult {
        
        /// <remarks/>
        OtherFailure,
        
        /// <remarks/>
        RequestInProgress,
        
        /// <remarks/>
        RequestPending,
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        InvalidRequest,
        
        /// <remarks/>
        ServiceUnavailable,
        
        /// <remarks/>
        PromptNotFound,
        
        /// <remarks/>
        RequestTerminated,
        
        /// <remarks/>
        NoPermission,
        
        /// <remarks/>
        NoSuchMediaAddress,
        
        /// <remarks/>
        TerminalIsBusy,
        
        /// <remarks/>
        TerminalUnavailable,
        
        /// <remarks/>
        InternalError,
        
        /// <remarks/>
        CallTerminated,
        
        /// <remarks/>
        AddressStringTooLong,
        
        /// <remarks/>
        DestinationStringTooLong,
        
        /// <remarks/>
        LocaleStringTooLong,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum MicrobrowserResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        NoPermission,
        
        /// <remarks/>
        NoSuchTerminal,
        
        /// <remarks/>
        NoMicrobrowserOnTerminal,
        
        /// <remarks/>
        NoResponseFromTerminal,
        
        /// <remarks/>
        InvalidRequestElement,
        
        /// <remarks/>
        OtherFailure,
        
        /// <remarks/>
        AlertStringTooLong,
        
        /// <remarks/>
        ContentStringTooLong,
        
        /// <remarks/>
        RedirectStringTooLong,
        
        /// <remarks/>
        AddressStringTooLong,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum TextChatResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        NoPermission,
        
        /// <remarks/>
        NoSuchTerminal,
        
        /// <remarks/>
        UserOffline,
        
        /// <remarks/>
        UserUnreachable,
        
        /// <remarks/>
        TextChatUnavailable,
        
        /// <remarks/>
        OtherFailure,
        
        /// <remarks/>
        AddressStringTooLong,
        
        /// <remarks/>
        DisplayNameTooLong,
        
        /// <remarks/>
        TextFieldTooLong,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum MonitoringResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        NoPermission,
        
        /// <remarks/>
        NoSuchTerminal,
        
        /// <remarks/>
        OtherFailure,
        
        /// <remarks/>
        TerminalStringTooLong,
        
        /// <remarks/>
        AddressStringTooLong,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum PresenceState {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Offline,
        
        /// <remarks/>
        Online,
        
        /// <remarks/>
        Busy,
        
        /// <remarks/>
        BeRightBack,
        
        /// <remarks/>
        Away,
        
        /// <remarks/>
        OnThePhone,
        
        /// <remarks/>
        OutToLunch,
        
        /// <remarks/>
        InAMeeting,
        
        /// <remarks/>
        Invisible,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.spherecom.com/")]
    public enum PresenceResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        NoPermission,
        
        /// <remarks/>
        UserOffline,
        
        /// <remarks/>
        NoSuchTerminal,
        
        /// <remarks/>
        InvalidPresenceState,
        
        /// <remarks/>
        OtherFailure,
        
        /// <remarks/>
        PresenceNoteTooLarge,
        
        /// <remarks/>
        PresenceStringTooLong,
        
        /// <remarks/>
        AddressStringTooLong,
    }
}
