using System;
using System.Collections.Generic;
using System.Xml;

namespace Galdevia.IPO.ValidationAudit
{
    /// <summary>
    ///     <para>
    ///         Collection of validation and audit entries.</para>
    /// </summary>
    public class ValidationAuditCollection : List<ValidationAuditCollection.ValidationAuditEntry>
    {
        /// <summary>
        ///     <para>
        ///         The AuditTypeEnum defines the supported http://Validator/IPOffice/2007/01 Schema 
        ///         Level enumerated values. These values determine the severity of the validation
        ///         audit record.
        ///     </para>
        /// </summary>
        public enum AuditTypeEnum
        {
            /// <summary>
            /// CompareTo orders entries by the numeric value of these members, so inserting or
            /// reordering them changes how sorted results come out. Unknown is 0, so it is also the
            /// default value of an unset field.
            /// </summary>
            Unknown,
            PreValidationError,
            Error,
            Warning,
            Information,
            Critical,
            Audit,
        }

        /// <summary>
        ///     <para>
        ///         This enum defines supported OperationTypes for audit entries. Use of standard audit
        ///         entry method calls.
        ///     </para>
        /// </summary>
        public enum OperationTypeEnum
        {
            /// <summary>
            /// Add is 0, so validation entries, which never set an operation, report Add as their
            /// operation.
            /// </summary>
            Add,
            Update,
            Delete
        }

        /// <summary>
        ///     <para>
        ///         The ValidationAuditEntry defines the supported http://Validator/IPOffice/2007/01 Schema 
        ///         ValidationEntryType. Each validation entry encapsulates the validation information for 
        ///         a specific validation Guid for which the original configuration was validated.
        ///     </para>
        ///     <para>
        ///         Creates a <see cref="ValidationAuditCollection.ValidationAuditEntry"/>
        ///     </para>
        ///     <para>
        ///         string recordGuid: Required argument, Guid which associated parent DOM node entry with source DOM node entry.
        ///         <see cref="ValidationAuditCollection.ValidationAuditEntry.RecordID"/>
        ///     </para>
        ///     <para>
        ///         <see cref="AuditTypeEnum"/> validationType: Required argument, AuditTypeEnum that defines audit entry level type. 
        ///         <see cref="ValidationAuditCollection.ValidationAuditEntry.AuditType"/>
        ///     </para>
        ///     <para>
        ///         string fieldName: Required argument, field name, or description that defines field impacted by audit.
        ///         <see cref="ValidationAuditCollection.ValidationAuditEntry.FieldName"/>
        ///     </para>
        ///     <para>
        ///         string validationMessage: Required argument, message string describing audit condition.
        ///         <see cref="ValidationAuditCollection.ValidationAuditEntry.ValidationMessage"/>
        ///     </para>
        /// </summary>
        public class ValidationAuditEntry : IComparable<ValidationAuditEntry>
        {
            private AuditTypeEnum _auditType;
            private OperationTypeEnum _auditOperation;
            private string _fieldName;
            private string _validationMessage;
            private string _recordID;
            private string _auditValue;

            /// <summary>
            ///     <para>
            ///         Use to Get/Set the <see cref="AuditTypeEnum"/> entry type.
            ///     </para>
            /// </summary>
            public AuditTypeEnum AuditType
            {
                get { return _auditType; }
                set { _auditType = value; }
            }

            /// <summary>
            ///     <para>
            ///         Use to Get/Set the <see cref="OperationTypeEnum"/> entry operation.
            ///     </para>
            /// </summary>
            public OperationTypeEnum AuditOperation
            {
                get { return _auditOperation; }
                set { _auditOperation = value; }
            }

            /// <summary>
            ///     <para>
            ///         Use to Get/Set the audit entry field name.
            ///     </para>
            /// </summary>
            public string FieldName
            {
                get { return _fieldName; }
                set { _fieldName = value; }
            }

            /// <summary>
            ///     <para>
            ///         Use to Get/Set the audit entry validation message.
            ///     </para>
            /// </summary>
            public string ValidationMessage
            {
                get { return _validationMessage; }
                set { _validationMessage = value; }
            }

            /// <summary>
            ///     <para>
            ///         Use to Get/Set the audit entry RecordID.
            ///     </para>
            /// </summary>
            public string RecordID
            {
                get { return _recordID; }
                set { _recordID = value; }
            }

            /// <summary>
            ///     <para>
            ///         Use to Get/Set the audit entry value.
            ///     </para>
            /// </summary>
            public string AuditValue
            {
                get { return _auditValue; }
                set { _auditValue = value; }
            }

            public ValidationAuditEntry(string recordGuid, AuditTypeEnum validationType, string fieldName, string validationMessage)
            {
                _recordID = recordGuid;
                _auditType = validationType;
                _fieldName = fieldName;
                _validationMessage = validationMessage;
            }

            /// <summary>
            /// Entries built this way are always typed Audit, and ReconcileAuditTrail uses them
            /// only as the field references that validation findings are matched against.
            /// </summary>
            public ValidationAuditEntry(string recordGuid, OperationTypeEnum auditOperation, string fieldName, string auditValue)
            {
                _recordID = recordGuid;
                _auditType = AuditTypeEnum.Audit;
                _auditOperation = auditOperation;
                _validationMessage = "";
                _fieldName = fieldName;
                _auditValue = auditValue;
            }

            /// <summary>
            /// This is the reverse of the enum order, so a sort places higher values first. For
            /// example, Audit(6) comes before Critical(5), which comes before Error(2). It throws
            /// if other is null.
            /// </summary>
            public int CompareTo(ValidationAuditEntry other)
            {
                if (AuditType < other.AuditType)
                {
                    return 1;
                }
                else if (AuditType > other.AuditType)
                {
                    return -1;
                }
                return 0;
            }
        }

        /// <summary>
        /// Holds only the entries kept by ReconcileAuditTrail. The list base class holds every
        /// entry added, and this list is what GetVerifiedCollectionXML writes out.
        /// </summary>
        List<ValidationAuditEntry> _verifiedValidationList;
        bool _transactionBased;
        bool _rebootDetected;
        bool _configTransferred;

        int _countPreValidationErrors;
        int _countErrors;
        int _countWarnings;
        int _countInformational;

        /// <summary>
        ///     <para>
        ///         This property defines if the document being validated is transaction based.
        ///     </para>
        /// </summary>
        public bool TransactionBased
        {
            get { return _transactionBased; }
            set { _transactionBased = value; }
        }

        /// <summary>
        ///     <para>
        ///         This property is used to flag if an IPODocument reboot is detected.
        ///     </para>
        /// </summary>
        public bool RebootDetected
        {
            get { return _rebootDetected; }
            set { _rebootDetected = value; }
        }

        /// <summary>
        ///     <para>
        ///         This property is used to flag if an IPODocument was transfered during the
        ///         validation process.
        ///     </para>
        /// </summary>
        public bool ConfigTransferred
        {
            get { return _configTransferred; }
            set { _configTransferred = value; }
        }

        /// <summary>
        ///     <para>
        ///         Default constructor of ValidationAuditCollection.
        ///     </para>
        /// </summary>
        public ValidationAuditCollection()
        {
            _verifiedValidationList = new List<ValidationAuditEntry>();
        }

        /// <summary>
        ///     <para>
        ///         Use to add a new <see cref="ValidationAuditEntry"/> instance to this <see cref="ValidationAuditCollection"/>.
        ///     </para>
        /// </summary>
        /// <param name="recordGuid">
        ///     <para>
        ///         REQUIRED<see cref="string"/> rqeuired argument, Guid that associates parent DOM node with source entry.
        ///     </para>
        /// </param>
        /// <param name="validationType">
        ///     <para>
        ///         REQUIRED<see cref="AuditTypeEnum"/> rqeuired argument, enum representing validation error level.
        ///     </para>
        /// </param>
        /// <param name="fieldName">
        ///     <para>
        ///         REQUIRED<see cref="string"/> rqeuired argument, string field name, or description, that defines field impacted by audit.
        ///     </para>
        /// </param>
        /// <param name="validationMessage">
        ///     <para>
        ///         REQUIRED<see cref="string"/> rqeuired argument, string message describing audit condition.
        ///     </para>
        /// </param>
        public void AddEntry(string recordGuid, AuditTypeEnum validationType, string fieldName, string validationMessage)
        {
            ValidationAuditEntry newEntry = new ValidationAuditEntry(recordGuid, validationType, fieldName, validationMessage);
            Add(newEntry);
        }
        
        /// <summary>
        ///     <para>
        ///         Use to add a new <see cref="ValidationAuditEntry"/> instance to this <see cref="ValidationAuditCollection"/>.
        ///     </para>
        /// </summary>
        /// <param name="recordGuid">
        ///     <para>
        ///         REQUIRED<see cref="string"/> rqeuired argument, Guid that associates parent DOM node with source entry.
        ///     </para>
        /// </param>
        /// <param name="operation">
        ///     <para>
        ///         REQUIRED<see cref="OperationTypeEnum"/> rqeuired argument, enum representing validation operation type.
        ///     </para>
        /// </param>
        /// <param name="fieldName">
        ///     <para>
        ///         REQUIRED<see cref="string"/> rqeuired argument, string field name, or description, that defines field impacted by audit.
        ///     </para>
        /// </param>
        /// <param name="auditValue">
        ///     <para>
        ///         REQUIRED<see cref="string"/> rqeuired argument, string message describing audit condition.
        ///     </para>
        /// </param>
        public void AddAuditEntry(string recordGuid, OperationTypeEnum operation, string fieldName, string auditValue)
        {
            ValidationAuditEntry newEntry = new ValidationAuditEntry(recordGuid, operation, fieldName, auditValue);
            Add(newEntry);
        }

        /// <summary>
        ///     <para>
        ///         Use to write the summary results and the verified <see cref="ValidationAuditEntry"/>s
        ///         as ValidationResults XML.
        ///     </para>
        /// </summary>
        /// <param name="writer">
        ///     <para>
        ///         REQUIRED<see cref="XmlWriter"/> rqeuired argument.
        ///     </para>
        /// </param>
        public void GetVerifiedCollectionXML(XmlWriter writer)
        {
            // The summary counts come from the last ReconcileAuditTrail call, or from the setters.
            // Entries added later do not appear here until the collection is reconciled again.
            writer.WriteStartElement("av", "ValidationResults", "http://Galdevia/Validation/IPOffice/2007/01");
            writer.WriteStartElement("SummaryResults");
            writer.WriteElementString("PreValidationErrors", _countPreValidationErrors.ToString());
            writer.WriteElementString("Errors", _countErrors.ToString());
            writer.WriteElementString("Warning", _countWarnings.ToString());
            writer.WriteElementString("Informational", _countInformational.ToString());
            writer.WriteElementString("RebootDetected", _rebootDetected.ToString());
            writer.WriteElementString("ConfigTransferred", _configTransferred.ToString());
            writer.WriteEndElement(); // SummaryResults

            // Only verified entries are written. AuditValue and AuditOperation are not part of the
            // output.
            if (_verifiedValidationList.Count > 0)
            {
                foreach (ValidationAuditEntry entry in _verifiedValidationList)
                {
                    writer.WriteStartElement("ValidationResult");
                    writer.WriteElementString("RecordID", entry.RecordID);
                    writer.WriteElementString("Level", entry.AuditType.ToString());
                    writer.WriteElementString("Field", entry.FieldName);
                    writer.WriteElementString("Message", entry.ValidationMessage);
                    writer.WriteEndElement(); // ValidationResult
                }
            }
            writer.WriteEndElement(); // Root Element
        }

        /// <summary>
        ///     <para>
        ///         Use to Get or Set the count of Pre-Validation Error entries.
        ///     </para>
        /// </summary>
        public int PreValidationErrorsCount
        {
            get { return _countPreValidationErrors; }
            set { _countPreValidationErrors = value; }
        }

        /// <summary>
        ///     <para>
        ///         Use to Get or Set the count of Error entries.
        ///     </para>
        /// </summary>
        public int ErrorsCount
        {
            get { return _countErrors; }
            set { _countErrors = value; }
        }

        /// <summary>
        ///     <para>
        ///         Use to Get or Set the count of Warning entries.
        ///     </para>
        /// </summary>
        public int WarningsCount
        {
            get { return _countWarnings; }
            set { _countWarnings = value; }
        }

        /// <summary>
        ///     <para>
        ///         Use to Get or Set the count of Information entries.
        ///     </para>
        /// </summary>
        public int InformationalCount
        {
            get { return _countInformational; }
            set { _countInformational = value; }
        }

        /// <summary>
        ///     <para>
        ///         Use to trim entries in the validation entry collection and store unique entries in
        ///         _verifiedValidationList object member.
        ///     </para>
        ///     <para>
        ///         Calculates and bins number entries for each entry collection associates with
        ///         the corresponding total value computation.
        ///     </para>
        /// </summary>
        public void ReconcileAuditTrail()
        {
            // Rebuilt from scratch on every call, so reconciling twice does not duplicate entries.
            _verifiedValidationList.Clear();
            Dictionary<string, List<ValidationAuditEntry>> preAuditCollection = new Dictionary<string, List<ValidationAuditEntry>>();
            Dictionary<string, List<ValidationAuditEntry>> postAuditCollection = new Dictionary<string, List<ValidationAuditEntry>>();

            // Both dictionaries are keyed by RecordID, so a null RecordID throws
            // ArgumentNullException here.
            foreach (ValidationAuditEntry entry in this)
            {
                List<ValidationAuditEntry> tmpList;
                if (entry.AuditType == AuditTypeEnum.Audit)
                {
                    if (preAuditCollection.TryGetValue(entry.RecordID, out tmpList))
                    {
                        tmpList.Add(entry);
                    }
                    else
                    {
                        List<ValidationAuditEntry> newPreAuditList = new List<ValidationAuditEntry>();
                        newPreAuditList.Add(entry);
                        preAuditCollection.Add(entry.RecordID, newPreAuditList);
                    }
                }
                else
                {
                    if (postAuditCollection.TryGetValue(entry.RecordID, out tmpList))
                    {
                        tmpList.Add(entry);
                    }
                    else
                    {
                        List<ValidationAuditEntry> newPostAuditList = new List<ValidationAuditEntry>();
                        newPostAuditList.Add(entry);
                        postAuditCollection.Add(entry.RecordID, newPostAuditList);
                    }
                }
            }

            // A finding is kept only when its record has at least one Audit entry. Findings for
            // records that were never audited are dropped.
            foreach (string postAuditKey in postAuditCollection.Keys)
            {
                List<ValidationAuditEntry> preAuditEntries;
                List<ValidationAuditEntry> postAuditEntries;
                if ((preAuditCollection.TryGetValue(postAuditKey, out preAuditEntries) &&
                    (postAuditCollection.TryGetValue(postAuditKey, out postAuditEntries)))) 
                {
                    // A finding is added once, however many Audit entries of its record share
                    // its FieldName.
                    foreach (ValidationAuditEntry preEntry in preAuditEntries)
                    {
                        foreach (ValidationAuditEntry postEntry in postAuditEntries)
                        {
                            if (preEntry.FieldName == postEntry.FieldName && !_verifiedValidationList.Contains(postEntry))
                            {
                                _verifiedValidationList.Add(postEntry);
                            }
                        }
                    }
                }
            }

            // If nothing matched, the counts return to zero.
            if (_verifiedValidationList.Count > 0)
            {
                CreateStats();
            }
            else
            {
                ResetStats();
            }
        }

        /// <summary>
        ///     <para>
        ///         Resets each statistic collector to its initial value.
        ///     </para>
        /// </summary>
        private void ResetStats()
        {
            _countPreValidationErrors = 0;
            _countErrors = 0;
            _countInformational = 0;
            _countWarnings = 0;
        }

        /// <summary>
        ///     <para>
        ///         Sorts the verified validation list and counts its entries by audit type.
        ///     </para>
        /// </summary>
        private void CreateStats()
        {
            ResetStats();
            if (_verifiedValidationList != null)
            {
                if (_verifiedValidationList.Count > 0)
                {
                    // List.Sort is unstable, so the relative order of entries with equal AuditType
                    // may change.
                    _verifiedValidationList.Sort();
                    foreach (ValidationAuditEntry entry in _verifiedValidationList)
                    {
                        // Critical, Audit and Unknown entries are not counted in any summary
                        // field.
                        switch (entry.AuditType)
                        {
                            case AuditTypeEnum.PreValidationError:
                                _countPreValidationErrors++;
                                break;
                            case AuditTypeEnum.Error:
                                _countErrors++;
                                break;
                            case AuditTypeEnum.Information:
                                _countInformational++;
                                break;
                            case AuditTypeEnum.Warning:
                                _countWarnings++;
                                break;
                        }
                    }
                }
            }
        }
    }
}
