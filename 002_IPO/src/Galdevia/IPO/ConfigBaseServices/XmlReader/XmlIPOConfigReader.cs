/*
 * Applies an XML change set to a ManagedCfgSystem. MergeChanges parses the text, then hands every
 * /GaldeviaIPOConfiguration/Users/User node and then every Groups/Group node to an add, delete or
 * update routine, chosen by the Opp attribute and keyed by the Guid attribute. Adds and updates
 * edit a clone of the record, copy the XML fields onto it, and commit it with Update only if field
 * validation passes or the log is transaction based; deletes remove the live record. User changes
 * also rebuild the DSS key list button by button, checking call appearance and bridge rules
 * against all users, and group changes rebuild the member list. Steps write audit or error entries
 * to the shared ValidationAuditCollection, and _doc and _config carry the current merge between
 * the private methods.
 */
using System;
using System.Xml;
using Galdevia.IPO.FileParser;
using Galdevia.IPO.ConfigBaseServices;
using System.Collections;
using Galdevia.IPO.ConfigBaseServices.Enums;
using Galdevia.IPO.ConfigBaseServices.Tools;
using Galdevia.IPO.ValidationAudit;
using Galdevia.IPO.ConfigBaseServices.EventLogSupport;
using System.Diagnostics;
using System.Linq;

namespace Galdevia.IPO.ConfigBaseServices.XmlReader
{
    /// <summary>
    /// MergeChanges overwrites both instance fields at its start, and the private methods read _doc
    /// and _config from there instead of taking them as parameters.
    /// </summary>
    public class XmlIPOConfigReader
    {
        /// <summary>
        /// Static and shared by every instance. A TraceSource finds its switch and listeners by
        /// this name in the application configuration, so the name must match that section for any
        /// output to appear.
        /// </summary>
        private static TraceSource _xmlProcessingTrace = new TraceSource("xmlProcessingTrace");

        public static TraceSource XmlProcessingTrace
        {
            get
            {
                return _xmlProcessingTrace;
            }

        }

        /// <summary>
        /// Parsed change set. MergeChanges sets it, and only ReadRecords reads it.
        /// </summary>
        private XmlDocument _doc;
        /// <summary>
        /// Target configuration for the current merge. Lookups, new items, deletes and user
        /// searches all go through it.
        /// </summary>
        private ManagedCfgSystem _config;
       
        public XmlIPOConfigReader()
        {
            // Writes a verbose trace record with event id 1001. If tracing itself throws, the
            // exception message is traced as an error with id 2001. Flush runs either way, so
            // buffered listeners emit the entry at once.
            try
            {
                XmlProcessingTrace.TraceData(TraceEventType.Verbose, 1001, "Loading document");
            }
            catch (Exception e)
            {
                XmlProcessingTrace.TraceEvent(TraceEventType.Error, 2001, e.Message);
            }
            finally
            {
                XmlProcessingTrace.Flush();
            }
        }
        
        /// <summary>
        /// Entry point. The configuration is stored before parsing, so the helpers see it. LoadXml
        /// throws XmlException on malformed text before any record is touched. Users are processed
        /// before groups, so user adds, deletes and updates in the same change set are handled
        /// before group membership changes look users up by extension.
        /// </summary>
        public void MergeChanges(string xmlIPOConfigChanges,ManagedCfgSystem config,ValidationAuditCollection validationLog)
        {
            _config = config;
            _doc = new XmlDocument();
            _doc.LoadXml(xmlIPOConfigChanges);
            // ReadRecords returns an empty list when the document has no Users element, so the
            // loop below simply does nothing.
            ProcessUserRecords(ReadRecords("Users"), validationLog);
            ProcessGroupRecords(ReadRecords("Groups"), validationLog);
        }

        /// <summary>
        /// Get the user records from the XML and handle the ADD, DELETE, UPDATE operations.
        /// </summary>
        private void ProcessUserRecords(XmlNodeList userList, ValidationAuditCollection validationLog)
        {
            // Each User node is handled on its own, and a failure logged for one record lets the
            // loop go on to the next. Exceptions thrown below, such as bad boolean text or
            // rewrapped DSS key errors, are not caught in this class and end the whole merge.
            foreach (XmlNode user in userList)
            {
                string opp = XmlHelper.GetXmlAttributeValue(user, "Opp");
                string guid = XmlHelper.GetXmlAttributeValue(user, "Guid");
                // An empty Guid attribute skips the record. Delete and Update need the GUID to
                // find the record, and Add also refuses a record without one.
                if (guid != "")
                {
                    // Opp is compared case sensitively, so 'add' or 'ADD' falls to the default
                    // branch and is logged as invalid.
                    switch (opp)
                    {
                        case "Add":
                            AddUser(user, guid, validationLog);
                            break;
                        case "Delete":
                            DeleteUser(user, guid, validationLog);
                            break;
                        case "Update":
                            UpdateUser(user, guid, validationLog);
                            break;
                        default:
                            validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "User", "ProcessUserRecords - Invalid Opp attribute");
                            break;
                    }
                }
                else
                {
                    // No GUID is available here, so the entry is logged under a freshly
                    // constructed default Guid value.
                    validationLog.AddEntry(new Guid().ToString(), ValidationAuditCollection.AuditTypeEnum.Error, "User.Add", "ProcessUserRecords - failed to create the user record, missing GUID");
                }
            }
        }

        /// <summary>
        /// Found the add element, check what action needs to be taken.
        /// </summary>
        private void AddUser(XmlNode user, string guid, ValidationAuditCollection validationLog)
        {
            // newUser is the record the configuration hands out. All edits go into clonedUser, and
            // only clonedUser.Update commits them.
            ManagedRecord newUser = null;
            ManagedRecord clonedUser = null;
            bool recordAcceptable = true;
            string name="";

            // GetItemValue must find a Name element and the text must be non-empty. A present but
            // empty Name lands in the final else branch with the 'name field not supplied' error.
            if (XmlHelper.GetItemValue(user, "Name", ref name) && name != "")
            {
                validationLog.AddAuditEntry(guid, ValidationAuditCollection.OperationTypeEnum.Add, "User", name);
                // User names must be unique. An existing user with this name stops the add and
                // logs a duplicate error instead.
                if (_config.GetUserRecordByName(name) == null)
                {
                    newUser = _config.NewItem(ManagedRecord.ManagedRecordType.USER);
                    // Clone is cast with 'as', so a clone of an unexpected type gives null and
                    // takes the 'Failed to create' branch instead of throwing.
                    clonedUser = newUser.Clone() as ManagedRecord;
                    if (clonedUser != null)
                    {
                        (clonedUser as ManagedCfgUser).CreateDefaultCallApprearances();
                        (clonedUser as ManagedCfgUser).UpdateShortCodeList();
                        // Defaults are set before UpdateUserFields, so any field the XML also
                        // names ends with the XML value. SourceNumbers is not among those fields
                        // and keeps this single 'V' entry.
                        ArrayList sourceNumbers = new ArrayList();
                        sourceNumbers.Add("V");
                        (clonedUser as ManagedCfgUser).SourceNumbers = sourceNumbers;
                        UpdateUserFields(user, clonedUser as ManagedCfgUser, validationLog);
                        // When the log is transaction based, this per-record validation is skipped
                        // and recordAcceptable stays true, so the clone is committed unchecked
                        // here.
                        if (!validationLog.TransactionBased)
                        {
                            ArrayList errors = ((ValidatedRecord)clonedUser).ValidateAllFields();
                            if (errors.Count > 0)
                            {
                                foreach (ValidationErrorInfo vei in errors)
                                {
                                    // Maps each validation severity one to one onto the audit
                                    // enum. A severity outside the four known ones is logged as
                                    // Unknown.
                                    ValidationAuditCollection.AuditTypeEnum class_type = ValidationAuditCollection.AuditTypeEnum.Unknown;
                                    if (vei.ErrorType == ValidationErrorType.Critical) { class_type = ValidationAuditCollection.AuditTypeEnum.Critical; }
                                    else if (vei.ErrorType == ValidationErrorType.Error) { class_type = ValidationAuditCollection.AuditTypeEnum.Error; }
                                    else if (vei.ErrorType == ValidationErrorType.Info) { class_type = ValidationAuditCollection.AuditTypeEnum.Information; }
                                    else if (vei.ErrorType == ValidationErrorType.Warning) { class_type = ValidationAuditCollection.AuditTypeEnum.Warning; }
                                    // Entries are keyed by the error's own Key passed through
                                    // GuidHelper.FixGuid, not by this record's guid.
                                    validationLog.AddEntry(GuidHelper.FixGuid(vei.Key), class_type, vei.Field, vei.Error);
                                }
                                validationLog.ReconcileAuditTrail();//remove the audit entry if there is an error
                                // A non-empty error list alone does not block the commit. The
                                // decision rests on the log's ErrorsCount after
                                // ReconcileAuditTrail has run.
                                if (validationLog.ErrorsCount > 0)
                                {
                                    recordAcceptable = false;
                                }
                            }
                        }
                        if (recordAcceptable)
                        {
                            // The clone is committed only here. The rejected path below never
                            // calls Update on it.
                            clonedUser.Update();
                        }
                        else
                        {
                            validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "User", "Failed to create the user record");
                        }
                    }
                    else
                    {
                        validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "User", "Failed to create the user record");
                    }
                }
                else
                {
                    // The existing user is left unchanged. No clone has been made, so nothing
                    // needs releasing.
                    validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "User", "Duplicate user name present in the config");
                }

            }
            else
            {
                validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "User", "Failed to create the user record - name field not supplied");
            }
        }

        /// <summary>
        /// Found the delete element, check what action needs to be taken.
        /// </summary>
        private void DeleteUser(XmlNode user, string guid, ValidationAuditCollection validationLog)
        {
            ManagedCfgUser ncUserCandidate = null;

            //Get the user from the config                                  
            ncUserCandidate = _config.GetListItemByGuid(ManagedRecord.ManagedRecordType.USER, guid) as ManagedCfgUser;

            // The lookup is by GUID within USER records, and the result is cast with 'as'. Both a
            // GUID missing from the users and an item that is not a ManagedCfgUser give null and
            // are reported as not found.
            if (ncUserCandidate != null)
            {
                // The audit entry is written before the delete, while the user's Name can still be
                // read from the record.
                validationLog.AddAuditEntry(guid, ValidationAuditCollection.OperationTypeEnum.Delete, "User", ncUserCandidate.Name);
                // Deletes the live record directly. Unlike add and update, there is no clone and
                // no validation step.
                _config.DeleteItem(ncUserCandidate);
            }
            else
            {
                validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "User", "failed to delete the user record, record not found");
            }

        }
        /// <summary>
        /// Found the update element, check what action needs to be taken.
        /// </summary>
        private void UpdateUser(XmlNode user, string guid, ValidationAuditCollection validationLog)
        {
            ManagedCfgUser ncUserCandidate = null;
            bool recordAcceptable = true;
            //Get the user from the config                                  
            ncUserCandidate = _config.GetListItemByGuid(ManagedRecord.ManagedRecordType.USER, guid) as ManagedCfgUser;

            // Same lookup as DeleteUser. A null result logs 'record not found' and changes
            // nothing.
            if (ncUserCandidate != null)
            {
                validationLog.AddAuditEntry(guid, ValidationAuditCollection.OperationTypeEnum.Update, "User", ncUserCandidate.Name);
                // Changes go to a clone, so a rejected update leaves the live user as it was. The
                // clone is disposed at the end whether or not it was committed.
                ManagedCfgUser cloneUser = (ncUserCandidate as ManagedRecord).Clone() as ManagedCfgUser;
                // Applies the XML fields and the DSS key changes to the clone. Exceptions from bad
                // boolean text or rewrapped key errors propagate out of UpdateUser from here.
                UpdateUserFields(user, cloneUser, validationLog);
                // The validation block below is the same as in AddUser: severities are mapped, the
                // audit trail is reconciled, and ErrorsCount decides whether the clone is
                // committed.
                if (!validationLog.TransactionBased)
                {
                    ArrayList errors = ((ValidatedRecord)cloneUser).ValidateAllFields();
                    if (errors.Count > 0)
                    {
                        foreach (ValidationErrorInfo vei in errors)
                        {
                            ValidationAuditCollection.AuditTypeEnum class_type = ValidationAuditCollection.AuditTypeEnum.Unknown;
                            if (vei.ErrorType == ValidationErrorType.Critical) { class_type = ValidationAuditCollection.AuditTypeEnum.Critical; }
                            else if (vei.ErrorType == ValidationErrorType.Error) { class_type = ValidationAuditCollection.AuditTypeEnum.Error; }
                            else if (vei.ErrorType == ValidationErrorType.Info) { class_type = ValidationAuditCollection.AuditTypeEnum.Information; }
                            else if (vei.ErrorType == ValidationErrorType.Warning) { class_type = ValidationAuditCollection.AuditTypeEnum.Warning; }
                            validationLog.AddEntry(GuidHelper.FixGuid(vei.Key), class_type, vei.Field, vei.Error);

                        }
                        validationLog.ReconcileAuditTrail();//remove the audit entry if there is an error
                        if (validationLog.ErrorsCount > 0)
                        {
                            recordAcceptable = false;
                        }
                    }
                }
                if (recordAcceptable)
                {
                    cloneUser.Update();
                }
                else
                {
                    validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "User", "User record not updated");
                }
                cloneUser.Dispose();
            }
            else
            {
                validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "User", "failed to update the user record, record not found");
            }
        }


        /// <summary>
        /// Copies each element that is present onto rec and audits it. An absent element leaves
        /// that property unchanged, which lets the same routine serve both add and update.
        /// </summary>
        private void UpdateUserFields(XmlNode node, ManagedCfgUser rec, ValidationAuditCollection validationLog)
        {
            string field_value = "";

            // For an update, a new Name is not checked here against other users' names. Only
            // AddUser performs the duplicate-name lookup.
            if (XmlHelper.GetItemValue(node, "Name", ref field_value))
            {
                rec.Name = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "Name", field_value);
            }

            if (XmlHelper.GetItemValue(node, "FullName", ref field_value))
            {
                rec.FullName = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "FullName", field_value);
            }

            // Secret values are audited as a fixed mask rather than the supplied text.
            if (XmlHelper.GetItemValue(node, "Password", ref field_value))
            {
                rec.Password = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "Password", "********");
            }

            if (XmlHelper.GetItemValue(node, "Extn", ref field_value))
            {
                rec.Extn = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "Extn", field_value);
            }

            if (XmlHelper.GetItemValue(node, "CanIntrude", ref field_value))
            {
                // Convert.ToBoolean accepts 'True' or 'False' in any letter case, with surrounding
                // whitespace allowed. Any other text, such as '1' or 'yes', throws
                // FormatException, which nothing in this class catches.
                rec.CanIntrude = Convert.ToBoolean(field_value);
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "CanIntrude", field_value);
            }

            if (XmlHelper.GetItemValue(node, "CannotBeIntruded", ref field_value))
            {
                rec.CannotBeIntruded = Convert.ToBoolean(field_value);
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "CannotBeIntruded", field_value);
            }

            // Both spellings are accepted. Because || short-circuits, when VoicemailOn is found
            // the VoiceMailOn element is never read.
            if (XmlHelper.GetItemValue(node, "VoicemailOn", ref field_value) || XmlHelper.GetItemValue(node, "VoiceMailOn", ref field_value))
            {
                rec.VoicemailOn = Convert.ToBoolean(field_value);
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "VoicemailOn", field_value);
            }

            // Same two-spelling lookup as above. The code is audited masked, like the password.
            if (XmlHelper.GetItemValue(node, "VoicemailCode", ref field_value) || XmlHelper.GetItemValue(node, "VoiceMailCode", ref field_value))
            {
                rec.VoicemailCode = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "VoicemailCode", "********");
            }

            if (XmlHelper.GetItemValue(node, "XDirectory", ref field_value))
            {
                // The XML element is XDirectory, but it sets ExDir and is audited under the
                // property name ExDir.
                rec.ExDir = Convert.ToBoolean(field_value);
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "ExDir", field_value);
            }

            if (XmlHelper.GetItemValue(node, "UserRights", ref field_value))
            {
                rec.UserRights = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "UserRights", field_value);
            }

            // Key changes run last and on every call, even with no DSSKeys element. The list
            // returned from ProcessDSSKeyChanges is assigned back, and a DSSKey audit entry is
            // written each time.
            rec.DSSKeys = ProcessDSSKeyChanges(node, rec, validationLog);
        }

        /// <summary>
        /// Loops through each key request from the XML file
        /// </summary>
        private ArrayList ProcessDSSKeyChanges(XmlNode user, ManagedCfgUser userRec, ValidationAuditCollection validationLog)
        {
            // Starts from OriginalDSSKeys and edits that ArrayList in place through the delete,
            // add and update helpers. The same list object is returned for the caller to assign to
            // DSSKeys.
            ArrayList keyList = userRec.OriginalDSSKeys;
            // Relative XPath from the User node. No DSSKeys element gives an empty node list, so
            // the original keys come back unchanged.
            XmlNodeList keys = XmlHelper.SelectXmlChildNodes(user, "DSSKeys/DSSKey");

            validationLog.AddAuditEntry(userRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "DSSKey", "ProcessDSSKeyChanges");

            // Keys are applied in document order, and each helper sees the list as the previous
            // ones left it. A Delete of button 2 followed by an Add of button 2 in one change set
            // succeeds, while the reverse order warns that the key already exists and then deletes
            // it.
            foreach (XmlNode key in keys)
            {

                string action = XmlHelper.GetXmlAttributeValue(key, "Opp");
                switch (action)
                {
                    case "Delete":
                        validationLog.AddAuditEntry(userRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Delete, "DSSKey", "Key Number = " + (XmlHelper.GetXmlAttributeValue(key, "Key")));
                        DeleteDSSKey(keyList, key, userRec, validationLog);
                        break;
                    case "Add":
                        validationLog.AddAuditEntry(userRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Add, "DSSKey", "Key Number = " + (XmlHelper.GetXmlAttributeValue(key, "Key")));
                        AddDSSKey(keyList, key, userRec, validationLog);
                        break;
                    case "Update":
                        validationLog.AddAuditEntry(userRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "DSSKey", "Key Number = " + (XmlHelper.GetXmlAttributeValue(key, "Key")));
                        // Exceptions from an update are rewrapped with the button number so the
                        // failing key can be identified. Add wraps the same way inside AddDSSKey,
                        // while Delete is not wrapped.
                        try
                        {
                            UpdateDSSKey(userRec, keyList, key, validationLog);
                        }
                        catch (Exception exc)
                        {
                            throw new Exception("Problem occurred when updating button " + XmlHelper.GetXmlAttributeValue(key, "Key"), exc);
                        }
                        break;
                    default:
                        // An unknown Opp on a key is logged as an error, and the loop moves on to
                        // the next key.
                        validationLog.AddEntry(userRec.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Invalid Opp attribute on key:" + XmlHelper.GetXmlAttributeValue(key, "Key"));
                        break;
                }
            }
            return keyList;
        }

        /// <summary>
        /// Deletes past call appearances from the key list
        /// </summary>
        private void DeleteDSSKey(ArrayList dssKeys, XmlNode keyFromXml, ManagedCfgUser user, ValidationAuditCollection validationLog)
        {
            ManagedDSSKey ncManagedKeyTest = null;

            // A missing or non-numeric key number is 0, which no key has.
            int keyNumber;
            int.TryParse(XmlHelper.GetXmlAttributeValue(keyFromXml, "Key"), out keyNumber);
            // Scans the whole list. If several entries share the number, the last one found is the
            // one used.
            for (int position = 0; position < dssKeys.Count; position++)
            {
                if (keyNumber == (dssKeys[position] as ManagedDSSKey).KeyNumber)
                {
                    ncManagedKeyTest = dssKeys[position] as ManagedDSSKey;
                }
            }
            if (ncManagedKeyTest != null)
            {
                // Keys that are not call appearances are removed without further checks. Only call
                // appearances are guarded.
                if (ncManagedKeyTest.IsCallAppearance)
                {
                    // Reads the list entry at index KeyNumber as the following key; for button 2
                    // that is index 2. If that entry is also a call appearance, the delete is
                    // refused so the call appearance block stays contiguous.
                    if (ncManagedKeyTest.KeyNumber < dssKeys.Count)
                    {
                        ManagedDSSKey nextKey = dssKeys[ncManagedKeyTest.KeyNumber] as ManagedDSSKey;
                        if (nextKey != null && nextKey.IsCallAppearance)
                        {
                            validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Key " + ncManagedKeyTest.KeyNumber.ToString() + "- Call Appearances must be programmed in a contiguous block starting at button 1! This button will not be deleted.");
                            return;
                        }
                    }

                    // A call appearance that another user's bridged or MADN single call appearance
                    // still targets at this button number is kept, so those keys keep their
                    // target.
                    if (HasBridgedAppearances(user, ncManagedKeyTest.KeyNumber))
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Key " + ncManagedKeyTest.KeyNumber.ToString() + "- This Call Appearance has one or more Bridged Appearances.! This button will not be deleted.");
                        return;
                    }
                }
                // Removes by reference, which takes out exactly the entry found above.
                dssKeys.Remove(ncManagedKeyTest);
            }
            else
            {
                // A missing key is logged as a warning rather than an error.
                validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Warning, "DSSKey", "Key " + keyNumber.ToString() + " does not exist");
            }
        }

        /// <summary>
        /// Adds a key to the key list
        /// </summary>
        private void AddDSSKey(ArrayList dssKeys, XmlNode keyFromXml, ManagedCfgUser user, ValidationAuditCollection validationLog)
        {
            int keyNumber;
            int.TryParse(XmlHelper.GetXmlAttributeValue(keyFromXml, "Key"), out keyNumber);

            // Accepted numbers run from 1 up to one less than MaximumKeys(). A missing or
            // non-numeric Key parses to 0 and is rejected here.
            if (keyNumber > 0 && keyNumber < ManagedDSSKey.MaximumKeys())
            {
                //Validation - key must not already exist
                for (int position = 0; position < dssKeys.Count; position++)
                {
                    // Add never overwrites. An existing key with the same number stops it with a
                    // warning, and Opp='Update' is the way to change a key.
                    if (keyNumber == (dssKeys[position] as ManagedDSSKey).KeyNumber)
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Warning, "DSSKey", "Key " + keyNumber.ToString() + " already exists");
                        return;
                    }
                }

                //Key does not exist - create and add it
                try
                {
                    // Building and validating the key is shared with Update. Since no key with
                    // this number exists, UpdateDSSKey takes its create path and needs an
                    // ActionObject.
                    UpdateDSSKey(user, dssKeys, keyFromXml, validationLog);
                }
                catch (Exception exc)
                {
                    throw new Exception("Problem occurred when updating button " + keyNumber.ToString(), exc);
                }
            }
            else
            {
                validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "AddDSSKey - Invalid key number");
            }
        }


        /// <summary>
        /// Updates a DSS key
        /// </summary>
        private void UpdateDSSKey(ManagedCfgUser user, ArrayList dssKeys, XmlNode key, ValidationAuditCollection validationLog)
        {
            int keyNumber;
            int.TryParse(XmlHelper.GetXmlAttributeValue(key, "Key"), out keyNumber);
            // Same range rule as AddDSSKey. For example, Key='0' or a missing Key logs 'Invalid
            // key number'.
            if (keyNumber > 0 && keyNumber < ManagedDSSKey.MaximumKeys())
            {
                string actionObject = "";
                // A missing ActionObject leaves actionObject empty. For an existing key that means
                // the current action is kept and only the label and data can change.
                XmlHelper.GetItemValue(key, "ActionObject", ref actionObject);


                object ncActionObject = null;
                ManagedDSSKey newKey = null;
                ManagedDSSKey oldKey = null;

                //validation - action is supported
                if (actionObject != "")
                {
                    // Unknown feature names make GetActionObject return null, and they are
                    // rejected before the list is touched.
                    ncActionObject = GetActionObject(actionObject);
                    if (ncActionObject == null)
                    {//action is not supported
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "UpdateDSSKey - Feature " + actionObject + " is not supported");
                        return;
                    }
                }

                //Key found - clone and replace it (oldKey will be removed after the data validation)
                for (int position = 0; position < dssKeys.Count; position++)
                {
                    // oldKey stays in the list until every validation has passed.
                    if (keyNumber == (dssKeys[position] as ManagedDSSKey).KeyNumber)
                    {
                        oldKey = (dssKeys[position] as ManagedDSSKey);
                    }
                }
                if (oldKey != null)
                {
                    // The clone gets a new action only when one was named; otherwise it keeps
                    // whatever action Clone gave it.
                    newKey = oldKey.Clone() as ManagedDSSKey;
                    if ((newKey != null) && (ncActionObject != null))
                    {
                        newKey.ActionObject = ncActionObject;
                    }
                }

                //Key not found - create it (oldKey will be null when we add it later)
                if ((newKey == null) && (ncActionObject != null))
                {
                    // A new key needs an action. With neither an existing key nor an ActionObject,
                    // newKey stays null and the 'Could not allocate' error is logged; Opp='Update'
                    // Key='7' with no ActionObject, on a user without button 7, ends that way.
                    newKey = new ManagedDSSKey(_config, user, keyNumber, "", ncActionObject, string.Empty, false);
                }

                //Apply Data and Label Changes to the newly created or cloned keys
                if (newKey != null)
                {
                    string data = "";
                    if (XmlHelper.GetItemValue(key, "Label", ref data))
                    {
                        newKey.Label = data;
                    }

                    // Data is ignored, not rejected, when the key's action forbids extra data.
                    if (!newKey.AdditionalDataIsForbidden && (XmlHelper.GetItemValue(key, "Data", ref data)))
                    {
                        newKey.Data = data;
                    }

                    //Validate the data
                    if (ValidateKeyData(newKey, user, validationLog))
                    {
                        // ValidateKeyChange takes the zero-based position keyNumber - 1, so button
                        // 1 is 0. ValidateButtonEntry runs only if that check passes, because &&
                        // short-circuits.
                        if (ValidateKeyChange(keyNumber - 1, oldKey, newKey, user, dssKeys, validationLog) && ValidateButtonEntry(newKey, dssKeys, user, validationLog))
                        {
                            //Remove the old key from the list and replace it
                            validationLog.AddAuditEntry(user.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, XmlHelper.GetXmlElementValue(key, "ActionObject"), "UpdateDSSKey");
                            if (oldKey != null)
                            {
                                // The replace is remove-then-append, so an updated key goes to the
                                // end of the list instead of staying in its old position.
                                dssKeys.Remove(oldKey);
                            }
                            if (newKey != null)
                            {
                                dssKeys.Add(newKey);
                            }
                            else
                            {
                                validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "UpdateDSSKey - oldKey and newKey are both null");
                            }
                        }
                        else
                        {
                            validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "UpdateDSSKey - Invalid key configuration");
                        }
                    }
                    else
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "UpdateDSSKey - newKey has invalid data");
                    }
                }
                else
                {
                    validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "UpdateDSSKey - Could not allocate newKey");
                }

            }
            else
            {
                validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "UpdateDSSKey - Invalid key number");
            }
        }

        /// <summary>
        /// Helper function to ensure that the key change is valid.
        /// </summary>
        private bool ValidateKeyChange(int keyNum, ManagedDSSKey oldKey, ManagedDSSKey newKey, ManagedCfgUser user, ArrayList keyList, ValidationAuditCollection validationLog)
        {
            // Turning a call appearance into another type is refused while the entry after it is
            // still a call appearance. For example, changing button 2 gives keyNum 1, so index 2
            // is checked.
            if (oldKey != null && oldKey.IsCallAppearance && (newKey != null && !newKey.IsCallAppearance))
            {
                if ((keyNum + 1) < keyList.Count)
                {
                    ManagedDSSKey nextKey = keyList[keyNum + 1] as ManagedDSSKey;
                    if (nextKey != null && nextKey.IsCallAppearance)
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "ValidateKeyChange - Call Appearance keys must be contiguous");
                        return false;
                    }
                }
            }

            // Appearances that are not call appearances, such as bridged or coverage ones, depend
            // on a call appearance on button 1.
            if (newKey != null && newKey.IsAnAppearance && !newKey.IsCallAppearance)
            {
                if (oldKey != null && oldKey.IsCallAppearance)
                {
                    // Replacing button 1's own call appearance with such an appearance would
                    // remove the call appearance it depends on.
                    if (keyNum == 0)
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "ValidateKeyChange - Call Appearance keys must be contiguous");
                        return false;
                    }
                }
                else
                {
                    // Otherwise index 0 must hold a call appearance. The tests run left to right,
                    // so an empty list or a null first entry never reaches the cast.
                    if (keyNum == 0 || keyList.Count == 0 || keyList[0] == null || !(keyList[0] as ManagedDSSKey).IsCallAppearance)
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "ValidateKeyChange - In order to create a Bridge/Coverage Appearance, button 1 must be a Call Appearance");
                        return false;
                    }
                }
            }
            else if (newKey != null && newKey.IsCallAppearance)
            {
                // A call appearance on button 1 is always allowed, and later ones need a call
                // appearance just before them. For example, button 3 gives keyNum 2, so index 1
                // must be a call appearance.
                if (keyNum > 0)
                {
                    // A button beyond the listed keys has no call appearance before it.
                    ManagedDSSKey prevKey = keyNum - 1 < keyList.Count ? keyList[keyNum - 1] as ManagedDSSKey : null;
                    if ((prevKey == null) || (prevKey != null && !prevKey.IsCallAppearance))
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "ValidateKeyChange - Call Appearance keys must be contiguous");
                        return false;
                    }
                }
            }
            else if (newKey != null && newKey.IsMobileTwinningButton)
            {
                // Only one mobile twinning button is allowed per user. Index keyNum is skipped, so
                // re-saving an existing twinning key does not count against itself.
                bool containsTwinning = false;
                for (int position = 0; position < keyList.Count; position++)
                {
                    if (position != keyNum)
                    {
                        ManagedDSSKey testKey = keyList[position] as ManagedDSSKey;
                        if (testKey != null && testKey.IsMobileTwinningButton)
                        {
                            containsTwinning = true;
                            break;
                        }
                    }
                }
                if (containsTwinning)
                {
                    validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "ValidateKeyChange - Invalid Mobile Twinning key configuration");
                    return false;
                }

            }
            else
            {
                // For any other new type, button 1 may not lose its call appearance. A call
                // appearance that other users bridge to (button keyNum + 1) may not be replaced
                // either.
                if (keyNum == 0 && oldKey != null && oldKey.IsCallAppearance)
                {
                    validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "ValidateKeyChange - Call Appearance keys must be contiguous");
                    return false;
                }
                else
                {
                    if (oldKey != null && oldKey.IsCallAppearance && HasBridgedAppearances(user, keyNum + 1))
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "ValidateKeyChange - Key has bridged appearance");
                        return false;
                    }
                }
            }

            return true;
        }

        private bool ValidateButtonEntry(ManagedDSSKey key, ArrayList dssKeys, ManagedCfgUser user, ValidationAuditCollection validationLog)
        {
            // Rejects a second appearance that duplicates an existing one on this user. Two
            // coverage keys for the same covered user clash, and so do two bridged or MADN single
            // keys for the same user and button.
            if (key.IsAnAppearance && !key.IsCallAppearance)
            {
                if (key.IsCoverageAppearance)
                {
                    foreach (ManagedDSSKey keyUser in dssKeys)
                    {
                        // The key's own button number is skipped, so updating a key in place does
                        // not clash with its old entry.
                        if (keyUser != null && keyUser.IsCoverageAppearance && keyUser.KeyNumber != key.KeyNumber)
                        {
                            ManagedCfgUser userCovered = keyUser.GetCoverageUser();
                            ManagedCfgUser userChanged = key.GetCoverageUser();
                            // Users are compared by ValidatedRecord.GetKey rather than by
                            // reference. A null user on either side never counts as a duplicate.
                            if (userCovered != null && userChanged != null && (userCovered as ValidatedRecord).GetKey() == (userChanged as ValidatedRecord).GetKey())
                            {
                                validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "ValidateKeyChange - Duplicate Coverage Appearance");
                                return false;
                            }
                        }
                    }
                }
                else if (key.IsBridgedAppearance || key.IsMADNSingleCallAppearance)
                {
                    foreach (ManagedDSSKey keyUser in dssKeys)
                    {
                        if (keyUser != null && (keyUser.IsBridgedAppearance || keyUser.IsMADNSingleCallAppearance))
                        {

                            if (keyUser.KeyNumber != key.KeyNumber)
                            {
                                ManagedCfgUser userChanged = keyUser.GetBridgedAppearanceUserInfo();
                                ManagedCfgUser userKey = key.GetBridgedAppearanceUserInfo();
                                // Both the user and the button must match. Bridging to two
                                // different buttons of the same user is allowed.
                                if (userChanged != null && userKey != null && (userChanged as ValidatedRecord).GetKey() == (userKey as ValidatedRecord).GetKey() &&
                                    keyUser.GetBridgedAppearanceUserButton() == key.GetBridgedAppearanceUserButton())
                                {
                                    validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "ValidateKeyChange - Duplicate Bridged Appearance");
                                    return false;
                                }
                            }

                        }
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Helper function to validate the new key data.
        /// </summary>
        private bool ValidateKeyData(ManagedDSSKey key, ManagedCfgUser user, ValidationAuditCollection validationLog)
        {
            string userName = "";
            string buttonNumber = "";

            //Check - bridge/coverage appearance buttons must have associated data
            if (key.IsAnAppearance && !key.IsCallAppearance && (string.IsNullOrEmpty(key.RawData)))
            {
                validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Bridge/Coverage appearance button " + key.KeyNumber + " must have action data");
                return false;
            }

            //Check - all other buttons types must have associated data
            if (key.AdditionalDataIsMandatory && string.IsNullOrEmpty(key.RawData))
            {
                validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Button " + key.KeyNumber + " must have action data");
                return false;
            }

            // Only these four appearance types carry a user name in their data. BLF keys are
            // handled in the else branch, and other keys pass.
            if (key.IsBridgedAppearance || key.IsCoverageAppearance || key.IsMADNSingleCallAppearance || key.IsMADNMultipleCallAppearance)
            {
                //Check for a valid user name
                if (key.IsBridgedAppearance || key.IsMADNSingleCallAppearance)
                {
                    // Bridged and MADN single data has the form 'user;button'. For example,
                    // 'UserA;2' gives userName 'UserA' and buttonNumber '2', while 'UserA;' leaves
                    // buttonNumber empty and is rejected below.
                    int del = key.Data.IndexOf(';');

                    if (del != -1)
                    {
                        userName = key.Data.Substring(0, del);
                        buttonNumber = key.Data.Substring(del + 1);
                    }
                    else
                    {
                        // Data without a button number names the user's first call appearance.
                        userName = key.Data;
                        buttonNumber = "1";
                    }

                    if (userName == "" || buttonNumber == "")
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Invalid bridged appearance data");
                        return false;
                    }
                }
                else
                {
                    // Coverage and MADN multiple call data keep only the part before the first ':'
                    // as the user name. Anything after it is not examined here.
                    int del = key.Data.IndexOf(':');

                    if (del != -1)
                    {
                        userName = key.Data.Substring(0, del);
                    }
                    else
                    {
                        userName = key.Data;
                    }
                }
                if (userName != "")
                {

                    // A key may not point at its own user. The test is an exact, case-sensitive
                    // string comparison with user.Name.
                    if (userName == user.Name)
                    {
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Data cannot be own username");
                        return false;
                    }

                    ManagedCfgUser userInfo = null;

                    userInfo = _config.GetUserRecordByName(userName);

                    // The target must exist and be a real user; otherwise the data is rejected as
                    // an invalid username.
                    if (userInfo != null && (userInfo.IsRealUser))
                    {
                        if (key.IsBridgedAppearance || key.IsMADNSingleCallAppearance)
                        {
                            // A bridged target needs at least one call appearance to bridge to.
                            // The matched user is stored on the key before the button is resolved.
                            if (userInfo.NumberOfCallAppearances() > 0)
                            {
                                key.BridgeAppUser = userInfo;
                                // Convert.ToInt32 with a base throws on text that is not a number
                                // in that base. Data like 'UserA;x' therefore raises an exception
                                // here, and UpdateDSSKey's callers rewrap it with the button
                                // number.
                                int appearanceButtonNumber = System.Convert.ToInt32(buttonNumber, SupportDefs.BASE_TEN);

                                // A button beyond the target's call appearances is not an error;
                                // it is quietly set to 1. For a target with 3 call appearances,
                                // 'UserA;5' stores button 1 while 'UserA;3' stores 3.
                                if (appearanceButtonNumber <= userInfo.NumberOfCallAppearances())
                                {
                                    key.BridgeAppButton = System.Convert.ToInt32(buttonNumber, SupportDefs.BASE_TEN);
                                }
                                else
                                {
                                    key.BridgeAppButton = 1;// force it to the first button
                                }
                            }
                            else
                            {
                                validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Bridged user must have at least one call appearance");
                                return false;
                            }
                        }
                        else
                        {
                            key.CoverAppUser = userInfo;
                        }
                    }
                    else
                    {
                        //userName not valid
                        validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Data must be valid username");
                        return false;
                    }
                }
                else
                {
                    //user name is empty
                    validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "Button " + key.KeyNumber + " must have valid action data");
                    return false;
                }
            }
            else
            {
                //user is trying to program BLF key
                ManagedEmulationFunction feature = key.ActionObject as ManagedEmulationFunction;
                // BLF keys name a user in RawData. An empty name passes, but a non-empty name must
                // match an existing user other than this one.
                if ((feature != null) && (feature.eFunction == EmulationFunction.eBLF))
                {
                    userName = key.RawData;
                    if (userName != "")
                    {
                        ManagedCfgUser userInfo = null;

                        userInfo = _config.GetUserRecordByName(userName);
                        if (userInfo == null)
                        {
                            validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "UserBLF Key, invalid User Name - User record not found");
                            return false;
                        }
                        else
                        {
                            if (userInfo.Name == user.Name)
                            {
                                validationLog.AddEntry(user.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "DSSKey", "UserBLF Key, invalid User Name - Own user name");
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Helper function to check if specified call appearance has bridged appearances with another station
        /// </summary>
        private bool HasBridgedAppearances(ManagedCfgUser user, int button_num)
        {
            // Scans every key of every user in the configuration for a bridged or MADN single call
            // appearance that targets this user at button_num. Callers pass a one-based button
            // number.
            ArrayList userList = _config.Users();
            foreach (ManagedCfgUser user_rec in userList)
            {
                foreach (ManagedDSSKey key in user_rec.DSSKeys)
                {
                    if (key.IsBridgedAppearance || key.IsMADNSingleCallAppearance)
                    {
                        ManagedCfgUser user_bridged = key.GetBridgedAppearanceUserInfo();
                        // Matching uses Equals on the target user, and the first hit ends the
                        // search.
                        if (user_bridged != null && (user_bridged.Equals(user)))
                        {
                            if (key.GetBridgedAppearanceUserButton() == button_num)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Helper function to create the  action object based on the feature passed in.
        /// </summary>
        private object GetActionObject(string feature)
        {
            object ncActionObject = null;

            //All button type allowed to programmed are in these list.
            switch (feature)
            {
                case "AbbreviatedDial":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eAbbreviatedDial);
                    break;
                case "AbbreviatedDialProgram":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eAbbreviatedDialProgram);
                    break;
                case "AccountCode":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eAccountCode);
                    break;
                case "AutoDial":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.AUTO_DIAL_ID);
                    break;
                // Both spellings produce the same bridged appearance function.
                case "BridgedAppearance":
                case "BridgeAppearance":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eBridgedAppearance);
                    break;
                case "Barred":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.TOGGLE_BAR_AD);
                    break;
                case "CallAppearance":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eCallAppearance);
                    break;
                case "CallForward":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eCallForward);
                    break;
                case "CoverageAppearance":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eCoverageAppearance);
                    break;
                case "MADNSingleCallAppearance":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eMADNSingleCallAppearance);
                    break;
                case "MADNMultiCallAppearance":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eMADNMultipleCallAppearance);
                    break;
                case "CallIntrude":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.DIRECT_INTRUDE_ID);
                    break;
                case "CallListen":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.CALL_LISTEN_ID);
                    break;
                case "CallLog":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eACD);
                    break;
                case "CallPark":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eCallPark);
                    break;
                case "CallPickup":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eCallPickup);
                    break;
                case "CallScreening":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eCallScreening);
                    break;
                case "CoachingIntrusion":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.COACH_ONLY_ID);
                    break;
                case "PauseRecording":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.PAUSE_RECORDING_ID);
                    break;
                case "WhisperPage":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.WHISPER_PAGE_ID);
                    break;
                case "DialPaging":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.DIAL_PAGE_ID);
                    break;
                case "Directory":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eDirectory);
                    break;
                case "DoNotDisturbOn":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.RINGER_OFF_ID);
                    break;
                case "ExtnLogin":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.SET_LOGIN_ID);
                    break;
                case "ExtnLogout":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.ALL_LOGOUT_ID);
                    break;
                case "FollowMeHere":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.FOLLOW_ME_SELF_ID);
                    break;
                case "FollowMeHereCancel":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.FOLLOW_ME_CANCEL_ID);
                    break;
                case "FollowMeTo":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.FOLLOW_ME_TO_ID);
                    break;
                // Two capitalisations are accepted here, and for the Off case below.
                case "ForwardHuntGroupCallsOn":
                case "ForwardHuntgroupCallsOn":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.FORWARD_HG_ON_RING_ID);
                    break;
                case "ForwardUnconditionalOn":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.FORWARD_OFF_ID);
                    break;
                case "ForwardHuntGroupCallsOff":
                case "ForwardHuntgroupCallsOff":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.FORWARD_HG_OFF_RING_ID);
                    break;
                case "GroupPaging":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.ePage);
                    break;
                case "HuntGroupEnable":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.HUNT_SERVICE_IN_ID);
                    break;
                case "HuntGroupNightService":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eHuntGroupNightService);
                    break;
                case "SetAbsentText":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.SET_BUSY_OUT_ID);
                    break;
                case "SetHuntGroupNightService":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.SET_HG_NIGHT_SERVICE_ID);
                    break;
                case "SetHuntGroupOutOfService":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.HUNTGROUP_EXCLUDE_ID);
                    break;
                case "TimeOfDay":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eTimeOfDay);
                    break;
                case "UserBLF":
                    ncActionObject = new ManagedEmulationFunction(EmulationFunction.eBLF);
                    break;
                case "VoicemailCollect":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.CALL_COLLECT_ID);
                    break;
                case "VoicemailOn":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.VM_CALLS_LEAVE_MESSAGE);
                    break;
                case "VoicemailOff":
                    ncActionObject = new ManagedFeatureId(ShortCodeFeature.VM_DISABLE_VOICEMAIL);
                    break;
                default: //Default should not occur
                    break;

            }
            return ncActionObject;
        }


        /// <summary>
        /// Get the group records from the XML and handle the ADD, DELETE, UPDATE operations.
        /// </summary>
        private void ProcessGroupRecords(XmlNodeList groupList, ValidationAuditCollection validationLog)
        {
            // Same dispatch as for users, applied to each Group node. Missing GUIDs and bad Opp
            // values are logged, and the loop continues.
            foreach (XmlNode group in groupList)
            {
                string opp = XmlHelper.GetXmlAttributeValue(group, "Opp");
                string guid = XmlHelper.GetXmlAttributeValue(group, "Guid");
                if (guid != "")
                {
                    switch (opp)
                    {
                        case "Add":
                            AddGroup(group, guid, validationLog);
                            break;
                        case "Delete":
                            DeleteGroup(group, guid, validationLog);
                            break;
                        case "Update":
                            UpdateGroup(group, guid, validationLog);
                            break;
                        default:
                            // An invalid Opp for a group is logged under a default Guid value
                            // rather than the record's own guid.
                            validationLog.AddEntry(new Guid().ToString(), ValidationAuditCollection.AuditTypeEnum.Error, "Group", "Process Group Record - invalid Opp attribute");
                            break;
                    }
                }
                else
                {
                    validationLog.AddEntry(new Guid().ToString(), ValidationAuditCollection.AuditTypeEnum.Error, "Group", "Process Group Record - missing GUID");
                }
            }
        }


        /// <summary>
        /// Found the add group element, check what action needs to be taken.
        /// </summary>
        private void AddGroup(XmlNode group, string guid, ValidationAuditCollection validationLog)
        {
            ManagedRecord newGroup = null;
            ManagedRecord clonedGroup = null;
            bool recordAcceptable = true;
            string name="";

            if (XmlHelper.GetItemValue(group, "Name", ref name) && name != "")
            {
                validationLog.AddAuditEntry(guid, ValidationAuditCollection.OperationTypeEnum.Add, "Group", name);
                // The duplicate check is by name through GetHuntGroupRecord. If a group is found
                // it is reported as a duplicate and nothing else happens. newGroup holds the
                // lookup result and then, when none is found, the new item.
                newGroup = _config.GetHuntGroupRecord(name);
                if (newGroup == null)
                {
                    // Creates a new group
                    newGroup = _config.NewItem(ManagedRecord.ManagedRecordType.HUNT_GROUP);
                    clonedGroup = newGroup.Clone() as ManagedRecord;
                    if (clonedGroup != null)
                    {
                        ManagedCfgHuntGroup huntGroup = clonedGroup as ManagedCfgHuntGroup;
                        // PBXAddress comes from the LAN1 IP address and is set before the XML
                        // fields. None of the group fields read from XML changes it.
                        huntGroup.PBXAddress = _config.Lan1.IPAddress.ToString();
                        UpdateGroupFields(group, huntGroup, validationLog);
                        // The validation block matches the user path: it is skipped for
                        // transaction-based logs, and ErrorsCount after reconciling decides
                        // whether to commit.
                        if (!validationLog.TransactionBased)
                        {
                            ArrayList errors = ((ValidatedRecord)clonedGroup).ValidateAllFields();
                            if (errors.Count > 0)
                            {
                                foreach (ValidationErrorInfo vei in errors)
                                {
                                    ValidationAuditCollection.AuditTypeEnum class_type = ValidationAuditCollection.AuditTypeEnum.Unknown;
                                    if (vei.ErrorType == ValidationErrorType.Critical) { class_type = ValidationAuditCollection.AuditTypeEnum.Critical; }
                                    else if (vei.ErrorType == ValidationErrorType.Error) { class_type = ValidationAuditCollection.AuditTypeEnum.Error; }
                                    else if (vei.ErrorType == ValidationErrorType.Info) { class_type = ValidationAuditCollection.AuditTypeEnum.Information; }
                                    else if (vei.ErrorType == ValidationErrorType.Warning) { class_type = ValidationAuditCollection.AuditTypeEnum.Warning; }
                                    validationLog.AddEntry(GuidHelper.FixGuid(vei.Key), class_type, vei.Field, vei.Error);

                                }
                                validationLog.ReconcileAuditTrail();//remove the audit entry if there is an error
                                if (validationLog.ErrorsCount > 0)
                                {
                                    recordAcceptable = false;
                                }
                            }
                        }
                        if (recordAcceptable)
                        {
                            clonedGroup.Update();
                        }
                        else
                        {
                            validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "Group", "Invalid name");
                        }
                    }
                }
                else
                {
                    validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "Group", "Duplicate name");
                }
            }
            else
            {
                validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "Group.Add", "missing name");
            }
        }


        /// <summary>
        /// Found the delete element, check what action needs to be taken.
        /// </summary>
        private void DeleteGroup(XmlNode group, string guid, ValidationAuditCollection validationLog)
        {
            ManagedCfgHuntGroup ncGroupCandidate = null;

            // The lookup is restricted to HUNT_GROUP records, and the result is cast with 'as', so
            // any other record gives null.
            ncGroupCandidate = _config.GetListItemByGuid(ManagedRecord.ManagedRecordType.HUNT_GROUP, guid) as ManagedCfgHuntGroup;
            if (ncGroupCandidate != null)
            {
                validationLog.AddAuditEntry(guid, ValidationAuditCollection.OperationTypeEnum.Delete, "Group", ncGroupCandidate.Name);
                _config.DeleteItem(ncGroupCandidate);
            }
            else
            {
                // An unknown group GUID on delete is logged as Critical, while an unknown user
                // GUID is logged as Error.
                validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Critical, "DeleteGroup", "GUID does not match existing record");
            }
        }

        /// <summary>
        /// Found the update element, check what action needs to be taken.
        /// </summary>
        private void UpdateGroup(XmlNode group, string guid, ValidationAuditCollection validationLog)
        {
            ManagedCfgHuntGroup huntGroup = null;
            bool recordAcceptable = true;

            huntGroup = _config.GetListItemByGuid(ManagedRecord.ManagedRecordType.HUNT_GROUP, guid) as ManagedCfgHuntGroup;
            if (huntGroup != null)
            {
                validationLog.AddAuditEntry(guid, ValidationAuditCollection.OperationTypeEnum.Update, "Group", huntGroup.Name);
                // Edits go to a clone, which is committed only if accepted and disposed afterwards
                // either way.
                ManagedCfgHuntGroup cloneHuntGroup = (huntGroup as ManagedRecord).Clone() as ManagedCfgHuntGroup;
                UpdateGroupFields(group, cloneHuntGroup, validationLog);     

                if (!validationLog.TransactionBased)
                {
                    //Validation is executed for each update (without using transactions)
                    ArrayList errors = ((ValidatedRecord)cloneHuntGroup).ValidateAllFields();
                    if (errors.Count > 0)
                    {
                        foreach (ValidationErrorInfo vei in errors)
                        {
                            ValidationAuditCollection.AuditTypeEnum class_type = ValidationAuditCollection.AuditTypeEnum.Unknown;
                            if (vei.ErrorType == ValidationErrorType.Critical) { class_type = ValidationAuditCollection.AuditTypeEnum.Critical; }
                            else if (vei.ErrorType == ValidationErrorType.Error) { class_type = ValidationAuditCollection.AuditTypeEnum.Error; }
                            else if (vei.ErrorType == ValidationErrorType.Info) { class_type = ValidationAuditCollection.AuditTypeEnum.Information; }
                            else if (vei.ErrorType == ValidationErrorType.Warning) { class_type = ValidationAuditCollection.AuditTypeEnum.Warning; }
                            validationLog.AddEntry(GuidHelper.FixGuid(vei.Key), class_type, vei.Field, vei.Error);
                        }
                        validationLog.ReconcileAuditTrail();//remove the audit entry if there is an error
                        if (validationLog.ErrorsCount > 0)
                        {
                            recordAcceptable = false;
                        }
                    }
                }
                if (recordAcceptable)
                {
                    cloneHuntGroup.Update();
                }
                else
                {
                    validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "Group", "invalid name");
                }

                cloneHuntGroup.Dispose();
            }
            else
            {
                validationLog.AddEntry(guid, ValidationAuditCollection.AuditTypeEnum.Error, "UpdateGroup", "GUID does not match existing record");
            }
        }


        /// <summary>
        /// Same pattern as UpdateUserFields: present elements overwrite and are audited, and absent
        /// ones leave the property unchanged.
        /// </summary>
        private void UpdateGroupFields(XmlNode node, ManagedCfgHuntGroup rec, ValidationAuditCollection validationLog)
        {
            string field_value = "";

            if (XmlHelper.GetItemValue(node, "Name", ref field_value))
            {
                rec.Name = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "Name", field_value);
            }

            if (XmlHelper.GetItemValue(node, "Extn", ref field_value))
            {
                rec.Extn = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "Extn", field_value);
            }

            if (XmlHelper.GetItemValue(node, "NoAnswerTime", ref field_value))
            {
                rec.NoAnswerTime = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "NoAnswerTime", field_value);
            }

            if (XmlHelper.GetItemValue(node, "VoicemailOn", ref field_value))
            {
                // Only this spelling is read for groups, unlike users, which also accept
                // VoiceMailOn.
                rec.VoicemailOn = Convert.ToBoolean(field_value);
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "VoicemailOn", field_value);
            }

            if (XmlHelper.GetItemValue(node, "VoicemailCode", ref field_value))
            {
                rec.VoicemailCode = field_value;
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "VoicemailCode", "********");
            }

            if (XmlHelper.GetItemValue(node, "VoicemailAnswerTime", ref field_value))
            {
                // Convert.ToUInt32 throws FormatException on non-numeric text and
                // OverflowException on negative or too-large values.
                rec.VoicemailTime = Convert.ToUInt32(field_value);
                validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "VoicemailAnswerTime", field_value);
            }


            // A fresh RingModeInfo is filled and assigned only when a valid mode is given;
            // otherwise it is discarded.
            RingModeInfo ringInfo = new RingModeInfo();
            if (XmlHelper.GetItemValue(node, "GroupRingMode", ref field_value))
            {
                // Only the four listed names change the ring mode. Any other value is ignored with
                // no error or audit entry. Because of this check, GetGroupRingMode's fallback to
                // the current native mode is never used here.
                if (field_value == "Collective" || field_value == "Sequential" || field_value == "Rotary" || field_value == "LongestWaiting")
                {
                    validationLog.AddAuditEntry(rec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "GroupRingMode", field_value);
                    ringInfo.SetValue(GetGroupRingMode(field_value, (RingMode)rec.GroupRingMode.Native));
                    rec.GroupRingMode = ringInfo;
                }
            }


            // Membership is rebuilt on every call, even with no Members element, and the returned
            // list replaces GroupMembers.
            rec.GroupMembers = ProcessMembershipChanges(node, rec, validationLog);
        }

        /// <summary>
        /// Processes the membership changes for the group.
        /// </summary>
        private ArrayList ProcessMembershipChanges(XmlNode group, ManagedCfgHuntGroup groupRec, ValidationAuditCollection validationLog)
        {
            //Have to use a clone because we need to enumerate the collection to find operation but can't add inside this loop
            ArrayList members = new ArrayList();
            // AddRange copies the member references into a new list. Removals and additions reach
            // the group only through the caller's assignment, while Enabled updates change member
            // objects shared with groupRec.GroupMembers.
            members.AddRange(groupRec.GroupMembers);
            XmlNodeList membershipChanges = XmlHelper.SelectXmlChildNodes(group, "Members/Member");

            validationLog.AddAuditEntry(groupRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "Group Member", "Membership Changes");

            foreach (XmlNode memberInfo in membershipChanges)
            {
                string extn = XmlHelper.GetXmlAttributeValue(memberInfo, "Extn");
                string opp = XmlHelper.GetXmlAttributeValue(memberInfo, "Opp");

                // Members are identified by the Extn attribute. An empty value is logged, and that
                // member entry is skipped.
                if (extn != "")
                {
                    // Update and Delete act on the first member whose Extn matches. If none
                    // matches, nothing changes and nothing is logged beyond the earlier audit
                    // entry.
                    if (opp == "Update" || opp == "Delete")
                    {
                        foreach (ManagedGroupMember groupMember in members)
                        {
                            if (groupMember.Extn == extn)
                            {
                                if (opp == "Delete")
                                {
                                    validationLog.AddAuditEntry(groupRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Delete, "Group Member", extn);
                                    // Removing inside the foreach is followed at once by break, so
                                    // the enumerator is never advanced over the changed list. An
                                    // ArrayList enumerator throws InvalidOperationException if it
                                    // is.
                                    members.Remove(groupMember);
                                }
                                else if (opp == "Update")
                                {
                                    validationLog.AddAuditEntry(groupRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "Group Member", extn);
                                    string field_value = "";
                                    // Enabled is applied only for 'true' or 'false' in any letter
                                    // case. Other text is skipped quietly, so Convert.ToBoolean
                                    // never sees it.
                                    if (XmlHelper.GetItemValue(memberInfo, "Enabled", ref field_value) && (field_value.ToLower() == "true" || field_value.ToLower() == "false"))
                                    {
                                        groupMember.Enabled = Convert.ToBoolean(field_value);
                                        validationLog.AddAuditEntry(groupRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Update, "Enabled", field_value);
                                    }
                                }
                                break;
                            }
                        }
                    }
                    else if (opp == "Add")
                    {
                        validationLog.AddAuditEntry(groupRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Add, "Group Member", extn);
                        // The user is found by extension across the configuration. Enabled
                        // defaults to true when it is absent or invalid.
                        ManagedCfgUser targetUser = ManagedCfgUser.FindGloballyByExtn(_config, extn);
                        bool isEnabled = true;
                        string field_value = "";
                        if (XmlHelper.GetItemValue(memberInfo, "Enabled", ref field_value) && (field_value.ToLower() == "true" || field_value.ToLower() == "false"))
                        {
                            isEnabled = Convert.ToBoolean(field_value.ToLower());
                            validationLog.AddAuditEntry(groupRec.ManagedGUID, ValidationAuditCollection.OperationTypeEnum.Add, "Enabled", field_value);
                        }

                        if (targetUser != null)
                        {
                            // Checked against the edited list, so earlier changes of this set count.
                            if (!members.Cast<ManagedGroupMember>().Any(m => m.Extn == extn))
                            {
                                // The member is built from the found user, and its extension is
                                // taken from that user record rather than from the XML attribute.
                                members.Add(new ManagedGroupMember(targetUser, isEnabled, false, targetUser.Extn, false));
                            }
                            else
                            {
                                validationLog.AddEntry(groupRec.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "Group Member", "User is already a member of the huntgroup");
                            }
                        }
                        else
                        {
                            validationLog.AddEntry(groupRec.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "Group Member", "User record not found for huntgroup member to be added");
                        }
                    }
                    else
                    {
                        validationLog.AddEntry(groupRec.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "Group Member", "Invalid Opp attribute on member:" + extn);
                    }
               }
                else
                {
                    // A missing Extn attribute gives an empty string, which is logged here.
                    validationLog.AddEntry(groupRec.ManagedGUID, ValidationAuditCollection.AuditTypeEnum.Error, "Group Member", "Extn is null");
                }
            }
            return members;
        }

        /// <summary>
        /// Public and static so other code can map the same four names. Any other text, including
        /// case variants, returns defaultValue.
        /// </summary>
        public static RingMode GetGroupRingMode(string groupRingMode, RingMode defaultValue)
        {
            switch (groupRingMode)
            {
                case "Collective":
                    return RingMode.eCOLLECTIVE;
                case "Sequential":
                    return RingMode.eSEQUENTIAL;
                case "Rotary":
                    return RingMode.eROTARY;
                case "LongestWaiting":
                    return RingMode.eLONGEST_WAITING;
            }
            return defaultValue;
        }

        #region Helper Functions

        /// <summary>
        /// Uses absolute XPath from the document root, so a differently named root element yields
        /// an empty list. Names other than Users and Groups return null.
        /// </summary>
        private XmlNodeList ReadRecords(string elementName)
        {
            switch (elementName)
            {
                case "Users":
                    return _doc.SelectNodes("/GaldeviaIPOConfiguration/Users/User");
                case "Groups":
                    return _doc.SelectNodes("/GaldeviaIPOConfiguration/Groups/Group");
            }
            return null;
        }

        #endregion
    }
}
