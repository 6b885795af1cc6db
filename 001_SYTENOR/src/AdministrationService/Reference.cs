namespace SYTENOR.AdministrationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public class UserDetails {
        
        private bool dNDField;
        
        private bool dNDFieldSpecified;
        
        private bool collaborationModeratorField;
        
        private bool collaborationModeratorFieldSpecified;
        
        private ForcedPresence forcedPresenceField;
        
        private bool forcedPresenceFieldSpecified;
        
        private string forcedPresenceNoteField;
        
        private bool userCanSetImageField;
        
        private bool userCanSetImageFieldSpecified;
        
        private string userImageURLField;
        
        private string adminDefinedUserImageField;
        
        private string userEmailField;
        
        private bool createPermanentMeetingAllowedField;
        
        private bool createPermanentMeetingAllowedFieldSpecified;
        
        private int collabTimeZoneField;
        
        private bool collabTimeZoneFieldSpecified;
        
        private int collabLanguageField;
        
        private bool collabLanguageFieldSpecified;
        
        private int maxMeetingSizeField;
        
        private bool maxMeetingSizeFieldSpecified;
        
        private int permMeetingsLimitField;
        
        private bool permMeetingsLimitFieldSpecified;
        
        private UserMobility userMobilityField;
        
        public bool DND {
            get {
                return this.dNDField;
            }
            set {
                this.dNDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DNDSpecified {
            get {
                return this.dNDFieldSpecified;
            }
            set {
                this.dNDFieldSpecified = value;
            }
        }
        
        public bool collaborationModerator {
            get {
                return this.collaborationModeratorField;
            }
            set {
                this.collaborationModeratorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collaborationModeratorSpecified {
            get {
                return this.collaborationModeratorFieldSpecified;
            }
            set {
                this.collaborationModeratorFieldSpecified = value;
            }
        }
        
        public ForcedPresence forcedPresence {
            get {
                return this.forcedPresenceField;
            }
            set {
                this.forcedPresenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forcedPresenceSpecified {
            get {
                return this.forcedPresenceFieldSpecified;
            }
            set {
                this.forcedPresenceFieldSpecified = value;
            }
        }
        
        public string forcedPresenceNote {
            get {
                return this.forcedPresenceNoteField;
            }
            set {
                this.forcedPresenceNoteField = value;
            }
        }
        
        public bool userCanSetImage {
            get {
                return this.userCanSetImageField;
            }
            set {
                this.userCanSetImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userCanSetImageSpecified {
            get {
                return this.userCanSetImageFieldSpecified;
            }
            set {
                this.userCanSetImageFieldSpecified = value;
            }
        }
        
        public string userImageURL {
            get {
                return this.userImageURLField;
            }
            set {
                this.userImageURLField = value;
            }
        }
        
        public string adminDefinedUserImage {
            get {
                return this.adminDefinedUserImageField;
            }
            set {
                this.adminDefinedUserImageField = value;
            }
        }
        
        public string userEmail {
            get {
                return this.userEmailField;
            }
            set {
                this.userEmailField = value;
            }
        }
        
        public bool createPermanentMeetingAllowed {
            get {
                return this.createPermanentMeetingAllowedField;
            }
            set {
                this.createPermanentMeetingAllowedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createPermanentMeetingAllowedSpecified {
            get {
                return this.createPermanentMeetingAllowedFieldSpecified;
            }
            set {
                this.createPermanentMeetingAllowedFieldSpecified = value;
            }
        }
        
        public int collabTimeZone {
            get {
                return this.collabTimeZoneField;
            }
            set {
                this.collabTimeZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collabTimeZoneSpecified {
            get {
                return this.collabTimeZoneFieldSpecified;
            }
            set {
                this.collabTimeZoneFieldSpecified = value;
            }
        }
        
        public int collabLanguage {
            get {
                return this.collabLanguageField;
            }
            set {
                this.collabLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collabLanguageSpecified {
            get {
                return this.collabLanguageFieldSpecified;
            }
            set {
                this.collabLanguageFieldSpecified = value;
            }
        }
        
        public int maxMeetingSize {
            get {
                return this.maxMeetingSizeField;
            }
            set {
                this.maxMeetingSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxMeetingSizeSpecified {
            get {
                return this.maxMeetingSizeFieldSpecified;
            }
            set {
                this.maxMeetingSizeFieldSpecified = value;
            }
        }
        
        public int permMeetingsLimit {
            get {
                return this.permMeetingsLimitField;
            }
            set {
                this.permMeetingsLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool permMeetingsLimitSpecified {
            get {
                return this.permMeetingsLimitFieldSpecified;
            }
            set {
                this.permMeetingsLimitFieldSpecified = value;
            }
        }
        
        public UserMobility userMobility {
            get {
                return this.userMobilityField;
            }
            set {
                this.userMobilityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public class Right {
        
        private RightType privilegeField;
        
        private string stationField;
        
        private string zoneField;
        
        private string addressGroupField;
        
        private string userGroupField;
        
        private bool pagingField;
        
        private bool pagingFieldSpecified;
        
        public RightType privilege {
            get {
                return this.privilegeField;
            }
            set {
                this.privilegeField = value;
            }
        }
        
        public string station {
            get {
                return this.stationField;
            }
            set {
                this.stationField = value;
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
        
        public string addressGroup {
            get {
                return this.addressGroupField;
            }
            set {
                this.addressGroupField = value;
            }
        }
        
        public string userGroup {
            get {
                return this.userGroupField;
            }
            set {
                this.userGroupField = value;
            }
        }
        
        public bool paging {
            get {
                return this.pagingField;
            }
            set {
                this.pagingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pagingSpecified {
            get {
                return this.pagingFieldSpecified;
            }
            set {
                this.pagingFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public class User {
        
        private string idField;
        
        private string domainNameField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private bool syncWithPDCField;
        
        private string phoneticFirstNameField;
        
        private string phoneticLastNameField;
        
        private Right[] rightsField;
        
        private string profileField;
        
        private bool administratorField;
        
        private bool administratorFieldSpecified;
        
        private bool licensedField;
        
        private bool licensedFieldSpecified;
        
        private bool licensedMailboxUserField;
        
        private bool licensedMailboxUserFieldSpecified;
        
        private bool userCentricBehaviorField;
        
        private bool userCentricBehaviorFieldSpecified;
        
        private bool webServiceRightField;
        
        private bool webServiceRightFieldSpecified;
        
        private string webServicePasswordField;
        
        private bool webAdminRightField;
        
        private bool webAdminRightFieldSpecified;
        
        private string passwordField;
        
        private UserDetails userDetailsField;
        
        private OSUserInformation oSUserInformationField;
        
        private UserAddress[] addressesField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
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
        
        public bool syncWithPDC {
            get {
                return this.syncWithPDCField;
            }
            set {
                this.syncWithPDCField = value;
            }
        }
        
        public string phoneticFirstName {
            get {
                return this.phoneticFirstNameField;
            }
            set {
                this.phoneticFirstNameField = value;
            }
        }
        
        public string phoneticLastName {
            get {
                return this.phoneticLastNameField;
            }
            set {
                this.phoneticLastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("rights", IsNullable=false)]
        public Right[] rights {
            get {
                return this.rightsField;
            }
            set {
                this.rightsField = value;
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
        
        public bool administrator {
            get {
                return this.administratorField;
            }
            set {
                this.administratorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool administratorSpecified {
            get {
                return this.administratorFieldSpecified;
            }
            set {
                this.administratorFieldSpecified = value;
            }
        }
        
        public bool licensed {
            get {
                return this.licensedField;
            }
            set {
                this.licensedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool licensedSpecified {
            get {
                return this.licensedFieldSpecified;
            }
            set {
                this.licensedFieldSpecified = value;
            }
        }
        
        public bool licensedMailboxUser {
            get {
                return this.licensedMailboxUserField;
            }
            set {
                this.licensedMailboxUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool licensedMailboxUserSpecified {
            get {
                return this.licensedMailboxUserFieldSpecified;
            }
            set {
                this.licensedMailboxUserFieldSpecified = value;
            }
        }
        
        public bool userCentricBehavior {
            get {
                return this.userCentricBehaviorField;
            }
            set {
                this.userCentricBehaviorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userCentricBehaviorSpecified {
            get {
                return this.userCentricBehaviorFieldSpecified;
            }
            set {
                this.userCentricBehaviorFieldSpecified = value;
            }
        }
        
        public bool webServiceRight {
            get {
                return this.webServiceRightField;
            }
            set {
                this.webServiceRightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool webServiceRightSpecified {
            get {
                return this.webServiceRightFieldSpecified;
            }
            set {
                this.webServiceRightFieldSpecified = value;
            }
        }
        
        public string webServicePassword {
            get {
                return this.webServicePasswordField;
            }
            set {
                this.webServicePasswordField = value;
            }
        }
        
        public bool webAdminRight {
            get {
                return this.webAdminRightField;
            }
            set {
                this.webAdminRightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool webAdminRightSpecified {
            get {
                return this.webAdminRightFieldSpecified;
            }
            set {
                this.webAdminRightFieldSpecified = value;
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
        
        public UserDetails userDetails {
            get {
                return this.userDetailsField;
            }
            set {
                this.userDetailsField = value;
            }
        }
        
        public OSUserInformation OSUserInformation {
            get {
                return this.oSUserInformationField;
            }
            set {
                this.oSUserInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("userAddresses", IsNullable=false)]
        public UserAddress[] addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://admin.belrarel.com/")]
    public class ConfigObject {
        
        private System.Object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DIDMap", typeof(DIDMap))]
        [System.Xml.Serialization.XmlElementAttribute("address", typeof(Address))]
        [System.Xml.Serialization.XmlElementAttribute("addressGroup", typeof(AddressGroup))]
        [System.Xml.Serialization.XmlElementAttribute("addressGroupAssociation", typeof(AddressGroupAssociation))]
        [System.Xml.Serialization.XmlElementAttribute("collaborationSettings", typeof(CollaborationSettings))]
        [System.Xml.Serialization.XmlElementAttribute("deviceDetails", typeof(DeviceDetails))]
        [System.Xml.Serialization.XmlElementAttribute("lan", typeof(LAN))]
        [System.Xml.Serialization.XmlElementAttribute("localizationSetting", typeof(LocalizationSetting))]
        [System.Xml.Serialization.XmlElementAttribute("multicastGroup", typeof(MulticastGroup))]
        [System.Xml.Serialization.XmlElementAttribute("oaiAssociation", typeof(OAIAssociation))]
        [System.Xml.Serialization.XmlElementAttribute("oaiDestination", typeof(OAIDestination))]
        [System.Xml.Serialization.XmlElementAttribute("pickupGroup", typeof(PickupGroup))]
        [System.Xml.Serialization.XmlElementAttribute("profile", typeof(Profile))]
        [System.Xml.Serialization.XmlElementAttribute("recordAddressGroupRight", typeof(RecordAddressGroupRight))]
        [System.Xml.Serialization.XmlElementAttribute("recordAddressRight", typeof(RecordAddressRight))]
        [System.Xml.Serialization.XmlElementAttribute("softTrunk", typeof(SoftTrunk))]
        [System.Xml.Serialization.XmlElementAttribute("station", typeof(Station))]
        [System.Xml.Serialization.XmlElementAttribute("telephonyArea", typeof(TelephonyArea))]
        [System.Xml.Serialization.XmlElementAttribute("trunk", typeof(Trunk))]
        [System.Xml.Serialization.XmlElementAttribute("user", typeof(User))]
        [System.Xml.Serialization.XmlElementAttribute("userGroup", typeof(UserGroup))]
        [System.Xml.Serialization.XmlElementAttribute("userGroupAssociation", typeof(UserGroupAssociation))]
        [System.Xml.Serialization.XmlElementAttribute("zone", typeof(Zone))]
        public System.Object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class startAdminSessionResponse {
        
        private ConfigResult resultField;
        
        private string adminSessionField;
        
        public ConfigResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string adminSession {
            get {
                return this.adminSessionField;
            }
            set {
                this.adminSessionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class endAdminSessionRequest {
        
        private string adminSessionField;
        
        public string adminSession {
            get {
                return this.adminSessionField;
            }
            set {
                this.adminSessionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class endAdminSessionResponse {
        
        private ConfigResult resultField;
        
        public ConfigResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class getConfigRequest {
        
        private ConfigObjectType configObjectTypeField;
        
        private string objectIdField;
        
        private string adminSessionField;
        
        public ConfigObjectType configObjectType {
            get {
                return this.configObjectTypeField;
            }
            set {
                this.configObjectTypeField = value;
            }
        }
        
        public string objectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        public string adminSession {
            get {
                return this.adminSessionField;
            }
            set {
                this.adminSessionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class getConfigResponse {
        
        private ConfigResult resultField;
        
        private string errorInfoField;
        
        private ConfigObject configObjectField;
        
        public ConfigResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string errorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
        
        public ConfigObject configObject {
            get {
                return this.configObjectField;
            }
            set {
                this.configObjectField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class listConfigRequest {
        
        private ConfigObjectType configObjectTypeField;
        
        private string adminSessionField;
        
        public ConfigObjectType configObjectType {
            get {
                return this.configObjectTypeField;
            }
            set {
                this.configObjectTypeField = value;
            }
        }
        
        public string adminSession {
            get {
                return this.adminSessionField;
            }
            set {
                this.adminSessionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class listConfigResponse {
        
        private ConfigResult resultField;
        
        private string errorInfoField;
        
        private User[] usersField;
        
        private Profile[] profilesField;
        
        private Address[] addressesField;
        
        private Station[] stationsField;
        
        private Trunk[] trunksField;
        
        private PickupGroup[] pickupGroupsField;
        
        private Zone[] zonesField;
        
        private TelephonyArea[] telephonyAreasField;
        
        private DeviceDetails[] deviceDetailsField;
        
        private SoftTrunk[] softTrunksField;
        
        private DIDMap[] dIDMapsField;
        
        private LocalizationSetting[] localizationSettingsField;
        
        private MulticastGroup[] multicastGroupsField;
        
        private AddressGroup[] addressGroupsField;
        
        private AddressGroupAssociation[] addressGroupAssociationsField;
        
        private UserGroup[] userGroupsField;
        
        private UserGroupAssociation[] userGroupAssociationsField;
        
        private RecordAddressRight[] recordAddressRightsField;
        
        private RecordAddressGroupRight[] recordAddressGroupRightsField;
        
        private LAN[] lansField;
        
        public ConfigResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string errorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("users", IsNullable=false)]
        public User[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("profiles", IsNullable=false)]
        public Profile[] profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("addresses", IsNullable=false)]
        public Address[] addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("stations", IsNullable=false)]
        public Station[] stations {
            get {
                return this.stationsField;
            }
            set {
                this.stationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("trunks", IsNullable=false)]
        public Trunk[] trunks {
            get {
                return this.trunksField;
            }
            set {
                this.trunksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("pickupGroups", IsNullable=false)]
        public PickupGroup[] pickupGroups {
            get {
                return this.pickupGroupsField;
            }
            set {
                this.pickupGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("zones", IsNullable=false)]
        public Zone[] zones {
            get {
                return this.zonesField;
            }
            set {
                this.zonesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("telephonyAreas", IsNullable=false)]
        public TelephonyArea[] telephonyAreas {
            get {
                return this.telephonyAreasField;
            }
            set {
                this.telephonyAreasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("deviceDetails", IsNullable=false)]
        public DeviceDetails[] deviceDetails {
            get {
                return this.deviceDetailsField;
            }
            set {
                this.deviceDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("softTrunks", IsNullable=false)]
        public SoftTrunk[] softTrunks {
            get {
                return this.softTrunksField;
            }
            set {
                this.softTrunksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DIDMaps", IsNullable=false)]
        public DIDMap[] DIDMaps {
            get {
                return this.dIDMapsField;
            }
            set {
                this.dIDMapsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("localizationSettings", IsNullable=false)]
        public LocalizationSetting[] localizationSettings {
            get {
                return this.localizationSettingsField;
            }
            set {
                this.localizationSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("multicastGroups", IsNullable=false)]
        public MulticastGroup[] multicastGroups {
            get {
                return this.multicastGroupsField;
            }
            set {
                this.multicastGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("addressGroups", IsNullable=false)]
        public AddressGroup[] addressGroups {
            get {
                return this.addressGroupsField;
            }
            set {
                this.addressGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("addressGroupAssociations", IsNullable=false)]
        public AddressGroupAssociation[] addressGroupAssociations {
            get {
                return this.addressGroupAssociationsField;
            }
            set {
                this.addressGroupAssociationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("userGroups", IsNullable=false)]
        public UserGroup[] userGroups {
            get {
                return this.userGroupsField;
            }
            set {
                this.userGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("userGroupAssociations", IsNullable=false)]
        public UserGroupAssociation[] userGroupAssociations {
            get {
                return this.userGroupAssociationsField;
            }
            set {
                this.userGroupAssociationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("recordAddressRights", IsNullable=false)]
        public RecordAddressRight[] recordAddressRights {
            get {
                return this.recordAddressRightsField;
            }
            set {
                this.recordAddressRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("recordAddressGroupRights", IsNullable=false)]
        public RecordAddressGroupRight[] recordAddressGroupRights {
            get {
                return this.recordAddressGroupRightsField;
            }
            set {
                this.recordAddressGroupRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("lans", IsNullable=false)]
        public LAN[] lans {
            get {
                return this.lansField;
            }
            set {
                this.lansField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class addConfigRequest {
        
        private ConfigObject configObjectField;
        
        private string adminSessionField;
        
        public ConfigObject configObject {
            get {
                return this.configObjectField;
            }
            set {
                this.configObjectField = value;
            }
        }
        
        public string adminSession {
            get {
                return this.adminSessionField;
            }
            set {
                this.adminSessionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class addConfigResponse {
        
        private ConfigResult resultField;
        
        private string errorInfoField;
        
        public ConfigResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string errorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class modifyConfigRequest {
        
        private ConfigObject configObjectField;
        
        private string adminSessionField;
        
        public ConfigObject configObject {
            get {
                return this.configObjectField;
            }
            set {
                this.configObjectField = value;
            }
        }
        
        public string adminSession {
            get {
                return this.adminSessionField;
            }
            set {
                this.adminSessionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class modifyConfigResponse {
        
        private ConfigResult resultField;
        
        private string errorInfoField;
        
        public ConfigResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string errorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class removeConfigRequest {
        
        private ConfigObjectType configObjectTypeField;
        
        private string objectIdField;
        
        private string adminSessionField;
        
        public ConfigObjectType configObjectType {
            get {
                return this.configObjectTypeField;
            }
            set {
                this.configObjectTypeField = value;
            }
        }
        
        public string objectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
        
        public string adminSession {
            get {
                return this.adminSessionField;
            }
            set {
                this.adminSessionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class removeConfigResponse {
        
        private ConfigResult resultField;
        
        private string errorInfoField;
        
        public ConfigResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string errorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://admin.belrarel.com/")]
    public class searchAddressesRequest {
        
        private AddressType addressTypeField;
        
        private bool addressTypeFieldSpecified;
        
        private AddressCategory addressCategoryField;
        
        private bool addressCategoryFieldSpecified;
        
        private AddressBehavior addressBehaviorField;
        
        private bool addressBehaviorFieldSpecified;
        
        private string addressValueField;
        
        private string addressNameField;
        
        private string zoneField;
        
        private string userField;
        
        private string adminSessionField;
        
        public AddressType addressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressTypeSpecified {
            get {
                return this.addressTypeFieldSpecified;
            }
            set {
                this.addressTypeFieldSpecified = value;
            }
        }
        
        public AddressCategory addressCategory {
            get {
                return this.addressCategoryField;
            }
            set {
                this.addressCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressCategorySpecified {
            get {
                return this.addressCategoryFieldSpecified;
            }
            set {
                this.addressCategoryFieldSpecified = value;
            }
        }
        
        public AddressBehavior addressBehavior {
            get {
                return this.addressBehaviorField;
            }
            set {
                this.addressBehaviorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressBehaviorSpecified {
            get {
                return this.addressBehaviorFieldSpecified;
            }
            set {
                this.addressBehaviorFieldSpecified = value;
            }
        }
        
        public string addressValue {
            get {
                return this.addressValueField;
            }
            set {
                this.addressValueField = value;
            }
        }
        
        public string addressName {
            get {
                return this.addressNameField;
            }
            set {
                this.addressNameField = value;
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
        
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public string adminSession {
            get {
                return this.adminSessionField;
            }
            set {
                this.adminSessionField = value;
            }
        }
    }
}
