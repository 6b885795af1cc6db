namespace SYTENOR.AdministrationService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class ForwardingCondition {
        
        private ForwardingConditionType typeField;
        
        private uint timeField;
        
        private bool enabledField;
        
        private AddressType forwardingAddressTypeField;
        
        private string forwardingAddressNumberField;
        
        private CallOrigin callOriginField;
        
        private bool callOriginFieldSpecified;
        
        private string callerIDField;
        
        private string outsideServiceField;
        
        private string destinationNameField;
        
        private PresenceTriggers presenceField;
        
        private PrecedenceScope precedenceScopeField;
        
        private bool precedenceScopeFieldSpecified;
        
        public ForwardingConditionType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public uint time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public AddressType forwardingAddressType {
            get {
                return this.forwardingAddressTypeField;
            }
            set {
                this.forwardingAddressTypeField = value;
            }
        }
        
        public string forwardingAddressNumber {
            get {
                return this.forwardingAddressNumberField;
            }
            set {
                this.forwardingAddressNumberField = value;
            }
        }
        
        public CallOrigin callOrigin {
            get {
                return this.callOriginField;
            }
            set {
                this.callOriginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool callOriginSpecified {
            get {
                return this.callOriginFieldSpecified;
            }
            set {
                this.callOriginFieldSpecified = value;
            }
        }
        
        public string callerID {
            get {
                return this.callerIDField;
            }
            set {
                this.callerIDField = value;
            }
        }
        
        public string outsideService {
            get {
                return this.outsideServiceField;
            }
            set {
                this.outsideServiceField = value;
            }
        }
        
        public string destinationName {
            get {
                return this.destinationNameField;
            }
            set {
                this.destinationNameField = value;
            }
        }
        
        public PresenceTriggers presence {
            get {
                return this.presenceField;
            }
            set {
                this.presenceField = value;
            }
        }
        
        public PrecedenceScope precedenceScope {
            get {
                return this.precedenceScopeField;
            }
            set {
                this.precedenceScopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precedenceScopeSpecified {
            get {
                return this.precedenceScopeFieldSpecified;
            }
            set {
                this.precedenceScopeFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class PresenceTriggers {
        
        private bool awayField;
        
        private bool awayFieldSpecified;
        
        private bool beRightBackField;
        
        private bool beRightBackFieldSpecified;
        
        private bool outToLunchField;
        
        private bool outToLunchFieldSpecified;
        
        private bool busyField;
        
        private bool busyFieldSpecified;
        
        private bool inAMeetingField;
        
        private bool inAMeetingFieldSpecified;
        
        private bool offlineField;
        
        private bool offlineFieldSpecified;
        
        private bool appearOfflineField;
        
        private bool appearOfflineFieldSpecified;
        
        private bool onlineField;
        
        private bool onlineFieldSpecified;
        
        private bool onThePhoneField;
        
        private bool onThePhoneFieldSpecified;
        
        private bool outOfOfficeField;
        
        private bool outOfOfficeFieldSpecified;
        
        public bool away {
            get {
                return this.awayField;
            }
            set {
                this.awayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool awaySpecified {
            get {
                return this.awayFieldSpecified;
            }
            set {
                this.awayFieldSpecified = value;
            }
        }
        
        public bool beRightBack {
            get {
                return this.beRightBackField;
            }
            set {
                this.beRightBackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool beRightBackSpecified {
            get {
                return this.beRightBackFieldSpecified;
            }
            set {
                this.beRightBackFieldSpecified = value;
            }
        }
        
        public bool outToLunch {
            get {
                return this.outToLunchField;
            }
            set {
                this.outToLunchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outToLunchSpecified {
            get {
                return this.outToLunchFieldSpecified;
            }
            set {
                this.outToLunchFieldSpecified = value;
            }
        }
        
        public bool busy {
            get {
                return this.busyField;
            }
            set {
                this.busyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool busySpecified {
            get {
                return this.busyFieldSpecified;
            }
            set {
                this.busyFieldSpecified = value;
            }
        }
        
        public bool inAMeeting {
            get {
                return this.inAMeetingField;
            }
            set {
                this.inAMeetingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inAMeetingSpecified {
            get {
                return this.inAMeetingFieldSpecified;
            }
            set {
                this.inAMeetingFieldSpecified = value;
            }
        }
        
        public bool offline {
            get {
                return this.offlineField;
            }
            set {
                this.offlineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offlineSpecified {
            get {
                return this.offlineFieldSpecified;
            }
            set {
                this.offlineFieldSpecified = value;
            }
        }
        
        public bool appearOffline {
            get {
                return this.appearOfflineField;
            }
            set {
                this.appearOfflineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appearOfflineSpecified {
            get {
                return this.appearOfflineFieldSpecified;
            }
            set {
                this.appearOfflineFieldSpecified = value;
            }
        }
        
        public bool online {
            get {
                return this.onlineField;
            }
            set {
                this.onlineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onlineSpecified {
            get {
                return this.onlineFieldSpecified;
            }
            set {
                this.onlineFieldSpecified = value;
            }
        }
        
        public bool onThePhone {
            get {
                return this.onThePhoneField;
            }
            set {
                this.onThePhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onThePhoneSpecified {
            get {
                return this.onThePhoneFieldSpecified;
            }
            set {
                this.onThePhoneFieldSpecified = value;
            }
        }
        
        public bool outOfOffice {
            get {
                return this.outOfOfficeField;
            }
            set {
                this.outOfOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outOfOfficeSpecified {
            get {
                return this.outOfOfficeFieldSpecified;
            }
            set {
                this.outOfOfficeFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class PickupGroup {
        
        private string idField;
        
        private string nameField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class StationAddress {
        
        private string addressIdField;
        
        private bool primaryField;
        
        private bool primaryFieldSpecified;
        
        private bool ownerField;
        
        private bool ownerFieldSpecified;
        
        private bool doNotDisturbField;
        
        private bool doNotDisturbFieldSpecified;
        
        private bool messageWaitingField;
        
        private bool messageWaitingFieldSpecified;
        
        private int groupPriorityField;
        
        private bool groupPriorityFieldSpecified;
        
        public string addressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
            }
        }
        
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primaryFieldSpecified;
            }
            set {
                this.primaryFieldSpecified = value;
            }
        }
        
        public bool owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ownerSpecified {
            get {
                return this.ownerFieldSpecified;
            }
            set {
                this.ownerFieldSpecified = value;
            }
        }
        
        public bool doNotDisturb {
            get {
                return this.doNotDisturbField;
            }
            set {
                this.doNotDisturbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doNotDisturbSpecified {
            get {
                return this.doNotDisturbFieldSpecified;
            }
            set {
                this.doNotDisturbFieldSpecified = value;
            }
        }
        
        public bool messageWaiting {
            get {
                return this.messageWaitingField;
            }
            set {
                this.messageWaitingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messageWaitingSpecified {
            get {
                return this.messageWaitingFieldSpecified;
            }
            set {
                this.messageWaitingFieldSpecified = value;
            }
        }
        
        public int groupPriority {
            get {
                return this.groupPriorityField;
            }
            set {
                this.groupPriorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool groupPrioritySpecified {
            get {
                return this.groupPriorityFieldSpecified;
            }
            set {
                this.groupPriorityFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class Station {
        
        private string idField;
        
        private string nameField;
        
        private DeviceDetails deviceField;
        
        private int portField;
        
        private string profileField;
        
        private string zoneField;
        
        private string pickupGroupField;
        
        private string telephonyAreaField;
        
        private bool inServiceField;
        
        private bool dropLoopCurrentField;
        
        private bool stutterDialToneField;
        
        private string emergencyAddressIdField;
        
        private StationAddress[] addressesField;
        
        private string ipAddressField;
        
        private string localizationSettingField;
        
        private bool hotDeskEnabledField;
        
        private bool hotDeskEnabledFieldSpecified;
        
        private string codecOverrideField;
        
        private int maxCallsOverrideValueField;
        
        private bool maxCallsOverrideValueFieldSpecified;

        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public DeviceDetails device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        public int port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        public string zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        public string pickupGroup {
            get {
                return this.pickupGroupField;
            }
            set {
                this.pickupGroupField = value;
            }
        }
        
        public string telephonyArea {
            get {
                return this.telephonyAreaField;
            }
            set {
                this.telephonyAreaField = value;
            }
        }
        
        public bool inService {
            get {
                return this.inServiceField;
            }
            set {
                this.inServiceField = value;
            }
        }
        
        public bool dropLoopCurrent {
            get {
                return this.dropLoopCurrentField;
            }
            set {
                this.dropLoopCurrentField = value;
            }
        }
        
        public bool stutterDialTone {
            get {
                return this.stutterDialToneField;
            }
            set {
                this.stutterDialToneField = value;
            }
        }
        
        public string emergencyAddressId {
            get {
                return this.emergencyAddressIdField;
            }
            set {
                this.emergencyAddressIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("stationAddresses", IsNullable=false)]
        public StationAddress[] addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
            }
        }
        
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        public string localizationSetting {
            get {
                return this.localizationSettingField;
            }
            set {
                this.localizationSettingField = value;
            }
        }
        
        public bool hotDeskEnabled {
            get {
                return this.hotDeskEnabledField;
            }
            set {
                this.hotDeskEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hotDeskEnabledSpecified {
            get {
                return this.hotDeskEnabledFieldSpecified;
            }
            set {
                this.hotDeskEnabledFieldSpecified = value;
            }
        }
        
        public string codecOverride {
            get {
                return this.codecOverrideField;
            }
            set {
                this.codecOverrideField = value;
            }
        }
        
        public int maxCallsOverrideValue {
            get {
                return this.maxCallsOverrideValueField;
            }
            set {
                this.maxCallsOverrideValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxCallsOverrideValueSpecified {
            get {
                return this.maxCallsOverrideValueFieldSpecified;
            }
            set {
                this.maxCallsOverrideValueFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class Address {
        
        private string idField;
        
        private AddressType typeField;
        
        private string numberField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private AddressCategory categoryField;
        
        private AddressBehavior behaviorField;
        
        private bool showInPhonebookField;
        
        private string mailboxNameField;
        
        private bool awareInIVRField;
        
        private int aaPermissionsField;
        
        private RecordingType recordField;
        
        private bool assignedField;
        
        private bool primaryField;
        
        private string preferredUserField;
        
        private string activeProfileField;
        
        private ForwardingProfile[] forwardingProfilesField;

        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public AddressType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public AddressCategory category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public AddressBehavior behavior {
            get {
                return this.behaviorField;
            }
            set {
                this.behaviorField = value;
            }
        }
        
        public bool showInPhonebook {
            get {
                return this.showInPhonebookField;
            }
            set {
                this.showInPhonebookField = value;
            }
        }
        
        public string mailboxName {
            get {
                return this.mailboxNameField;
            }
            set {
                this.mailboxNameField = value;
            }
        }
        
        public bool awareInIVR {
            get {
                return this.awareInIVRField;
            }
            set {
                this.awareInIVRField = value;
            }
        }
        
        public int aaPermissions {
            get {
                return this.aaPermissionsField;
            }
            set {
                this.aaPermissionsField = value;
            }
        }
        
        public RecordingType record {
            get {
                return this.recordField;
            }
            set {
                this.recordField = value;
            }
        }
        
        public bool assigned {
            get {
                return this.assignedField;
            }
            set {
                this.assignedField = value;
            }
        }
        
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
            }
        }
        
        public string preferredUser {
            get {
                return this.preferredUserField;
            }
            set {
                this.preferredUserField = value;
            }
        }
        
        public string activeProfile {
            get {
                return this.activeProfileField;
            }
            set {
                this.activeProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("forwardingProfiles", IsNullable=false)]
        public ForwardingProfile[] forwardingProfiles {
            get {
                return this.forwardingProfilesField;
            }
            set {
                this.forwardingProfilesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class RestrictedNumber {
        
        private bool disallowedField;
        
        private AddressType typeField;
        
        private string numberField;
        
        public bool disallowed {
            get {
                return this.disallowedField;
            }
            set {
                this.disallowedField = value;
            }
        }
        
        public AddressType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class Profile {
        
        private string idField;
        
        private string nameField;
        
        private ProfileType typeField;
        
        private bool callsAllowedField;
        
        private bool outsideCallsAllowedField;
        
        private bool outsideForwardAllowedField;
        
        private int maxNumberActiveCallsField;
        
        private bool callWaitingField;
        
        private bool enableCWCIDField;
        
        private PrecedenceLevel maxPrecedenceField;
        
        private bool preemptableField;
        
        private bool dIDCallerIDField;
        
        private bool holdPreemptedCallsField;
        
        private int monitorCallDetailsField;
        
        private bool videoAllowedField;
        
        private bool confControlAllowedField;
        
        private bool receiveIntercomCallsField;
        
        private bool recordAllowedField;
        
        private bool playbackAllowedField;
        
        private bool provideRecordingIndicationField;
        
        private RestrictedNumber[] restrictedNumbersField;

        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public ProfileType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public bool callsAllowed {
            get {
                return this.callsAllowedField;
            }
            set {
                this.callsAllowedField = value;
            }
        }
        
        public bool outsideCallsAllowed {
            get {
                return this.outsideCallsAllowedField;
            }
            set {
                this.outsideCallsAllowedField = value;
            }
        }
        
        public bool outsideForwardAllowed {
            get {
                return this.outsideForwardAllowedField;
            }
            set {
                this.outsideForwardAllowedField = value;
            }
        }
        
        public int maxNumberActiveCalls {
            get {
                return this.maxNumberActiveCallsField;
            }
            set {
                this.maxNumberActiveCallsField = value;
            }
        }
        
        public bool callWaiting {
            get {
                return this.callWaitingField;
            }
            set {
                this.callWaitingField = value;
            }
        }
        
        public bool enableCWCID {
            get {
                return this.enableCWCIDField;
            }
            set {
                this.enableCWCIDField = value;
            }
        }
        
        public PrecedenceLevel maxPrecedence {
            get {
                return this.maxPrecedenceField;
            }
            set {
                this.maxPrecedenceField = value;
            }
        }
        
        public bool preemptable {
            get {
                return this.preemptableField;
            }
            set {
                this.preemptableField = value;
            }
        }
        
        public bool DIDCallerID {
            get {
                return this.dIDCallerIDField;
            }
            set {
                this.dIDCallerIDField = value;
            }
        }
        
        public bool holdPreemptedCalls {
            get {
                return this.holdPreemptedCallsField;
            }
            set {
                this.holdPreemptedCallsField = value;
            }
        }
        
        public int monitorCallDetails {
            get {
                return this.monitorCallDetailsField;
            }
            set {
                this.monitorCallDetailsField = value;
            }
        }
        
        public bool videoAllowed {
            get {
                return this.videoAllowedField;
            }
            set {
                this.videoAllowedField = value;
            }
        }
        
        public bool confControlAllowed {
            get {
                return this.confControlAllowedField;
            }
            set {
                this.confControlAllowedField = value;
            }
        }
        
        public bool receiveIntercomCalls {
            get {
                return this.receiveIntercomCallsField;
            }
            set {
                this.receiveIntercomCallsField = value;
            }
        }
        
        public bool recordAllowed {
            get {
                return this.recordAllowedField;
            }
            set {
                this.recordAllowedField = value;
            }
        }
        
        public bool playbackAllowed {
            get {
                return this.playbackAllowedField;
            }
            set {
                this.playbackAllowedField = value;
            }
        }
        
        public bool provideRecordingIndication {
            get {
                return this.provideRecordingIndicationField;
            }
            set {
                this.provideRecordingIndicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("restrictedNumbers", IsNullable=false)]
        public RestrictedNumber[] restrictedNumbers {
            get {
                return this.restrictedNumbersField;
            }
            set {
                this.restrictedNumbersField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class UserAddress {
        
        private string addressIdField;
        
        private bool primaryField;
        
        private bool primaryFieldSpecified;
        
        private bool preferredField;
        
        private bool preferredFieldSpecified;
        
        private bool includeInPresenceField;
        
        private bool includeInPresenceFieldSpecified;
        
        private bool offerCallsField;
        
        private bool offerCallsFieldSpecified;
        
        public string addressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
            }
        }
        
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified {
            get {
                return this.primaryFieldSpecified;
            }
            set {
                this.primaryFieldSpecified = value;
            }
        }
        
        public bool preferred {
            get {
                return this.preferredField;
            }
            set {
                this.preferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool preferredSpecified {
            get {
                return this.preferredFieldSpecified;
            }
            set {
                this.preferredFieldSpecified = value;
            }
        }
        
        public bool includeInPresence {
            get {
                return this.includeInPresenceField;
            }
            set {
                this.includeInPresenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeInPresenceSpecified {
            get {
                return this.includeInPresenceFieldSpecified;
            }
            set {
                this.includeInPresenceFieldSpecified = value;
            }
        }
        
        public bool offerCalls {
            get {
                return this.offerCallsField;
            }
            set {
                this.offerCallsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offerCallsSpecified {
            get {
                return this.offerCallsFieldSpecified;
            }
            set {
                this.offerCallsFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class OSUserInformation {
        
        private string userStorePathField;
        
        private string domainField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string logonNameField;
        
        private string passwordField;
        
        private bool mustChangePasswordField;
        
        private bool mustChangePasswordFieldSpecified;
        
        private bool accountDisabledField;
        
        private bool accountDisabledFieldSpecified;
        
        private bool passwordNeverExpiresField;
        
        private bool passwordNeverExpiresFieldSpecified;
        
        private string mailboxAliasField;
        
        private string exchangeServerField;
        
        private string mailboxStoreField;

        public string userStorePath {
            get {
                return this.userStorePathField;
            }
            set {
                this.userStorePathField = value;
            }
        }
        
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string logonName {
            get {
                return this.logonNameField;
            }
            set {
                this.logonNameField = value;
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public bool mustChangePassword {
            get {
                return this.mustChangePasswordField;
            }
            set {
                this.mustChangePasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mustChangePasswordSpecified {
            get {
                return this.mustChangePasswordFieldSpecified;
            }
            set {
                this.mustChangePasswordFieldSpecified = value;
            }
        }
        
        public bool accountDisabled {
            get {
                return this.accountDisabledField;
            }
            set {
                this.accountDisabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountDisabledSpecified {
            get {
                return this.accountDisabledFieldSpecified;
            }
            set {
                this.accountDisabledFieldSpecified = value;
            }
        }
        
        public bool passwordNeverExpires {
            get {
                return this.passwordNeverExpiresField;
            }
            set {
                this.passwordNeverExpiresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passwordNeverExpiresSpecified {
            get {
                return this.passwordNeverExpiresFieldSpecified;
            }
            set {
                this.passwordNeverExpiresFieldSpecified = value;
            }
        }
        
        public string mailboxAlias {
            get {
                return this.mailboxAliasField;
            }
            set {
                this.mailboxAliasField = value;
            }
        }
        
        public string exchangeServer {
            get {
                return this.exchangeServerField;
            }
            set {
                this.exchangeServerField = value;
            }
        }
        
        public string mailboxStore {
            get {
                return this.mailboxStoreField;
            }
            set {
                this.mailboxStoreField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public partial class UserMobility {
        
        private string telephonyAreaField;
        
        private string zoneField;
        
        private RecordingType recordField;

        public string telephonyArea {
            get {
                return this.telephonyAreaField;
            }
            set {
                this.telephonyAreaField = value;
            }
        }
        
        public string zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        public RecordingType record {
            get {
                return this.recordField;
            }
            set {
                this.recordField = value;
            }
        }
    }
}
