/*
 * Reads and changes a remote unit's configuration over a secure login session, and speaks XML to
 * its callers. GetUnitConfiguration and UpdateUnitConfiguration both go through
 * getConfigFromIPOffice, which calls connectToIPOffice to fill the shared service field, loads the
 * config stream and wraps it in a ManagedCfgSystem. Each public call then disposes service in a
 * finally block, so the next call logs in afresh. Reads hand the config to the XML writer. Writes
 * merge the caller's XML into it, add validation findings to a ValidationAuditCollection, and send
 * the config and restart the unit only when that log allows it, returning the log as XML. The
 * TestChangeIPOConfig overloads run the same merge against a config the caller supplies, with no
 * connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Galdevia.IPO.ConfigBaseServices.Exceptions;
using Galdevia.IPO.ValidationAudit;

using System.Threading;
using UpgdWiz;
using System.Net;
using System.Xml;
using Galdevia.IPOffice.SecurityManager;
using Galdevia.IPOffice.SecurityManager.DataServices;

namespace Galdevia.IPO.ConfigBaseServices
{
    public class ConfigBaseServices
    {
        #region public variables
      /// <summary>
      /// Compared by connectToIPOffice to decide whether the shared security view is switched to
      /// its mid-market launch mode.
      /// </summary>
      private string ipoType = string.Empty;
        #endregion public variables

        #region private variables
      private WISystems mySystem;
      /// <summary>
      /// Login result from SecureLogin; kept so connectToIPOffice can read its iRet and
      /// CertificateError when no service came back.
      /// </summary>
      private ServiceAccessHost hostConfigServiceAccess;
      /// <summary>
      /// Session to the unit, set by connectToIPOffice and read by the load and send steps; the
      /// public methods dispose it and set it to null after each call.
      /// </summary>
      private IPOConfigServiceAccess service;
      /// <summary>
      /// Raw config data from the last load; it is closed before the next load replaces it, and by
      /// the finalizer.
      /// </summary>
      private MemoryStream ConfigStream;
        #endregion private variables

        #region public properties
        public string IPOType
        {
            get { return ipoType; }
            set { ipoType = value; }
        }
        #endregion public properties

        #region public methods
        /// <summary>
        /// Login or connection failures leave this method as exceptions from getConfigFromIPOffice
        /// rather than as an empty string.
        /// </summary>
        public string GetUnitConfiguration(IPAddress ipAddress, int portNumber, string accountName, string password, string macAddress)
        {
            ManagedCfgSystem ipoConfig = null;
            string cfgXml = "";

            // This throws IPOCommuncationException when the login does not reach read/write
            // status, so the lines below run only after a successful load; the connection is
            // released either way.
            try
            {
                ipoConfig = getConfigFromIPOffice(ipAddress, portNumber, accountName, password, macAddress);
            }
            finally
            {
                // disconnect from the IPOffice
                if (service != null)
                {
                    service.Dispose();
                    service = null;
                }
            }

            if (ipoConfig != null)
            {
                // The using block disposes the loaded config once it is serialised, so the
                // returned string is all that outlives the call.
                using (ManagedCfgSystem config = ipoConfig)
                {
                    // A new writer is made for each call, since ConfigToXml closes the writer's
                    // XmlWriter when it is done.
                    Galdevia.IPO.ConfigBaseServices.XmlWriter.XmlIpoConfigWriter w = new Galdevia.IPO.ConfigBaseServices.XmlWriter.XmlIpoConfigWriter();
                    cfgXml = w.ConfigToXml(ipoConfig);
                }
            }
            return cfgXml;
        }

        /// <summary>
        /// Applies configuration changes and returns the validation and audit log as XML. The
        /// changes reach the unit only when UpdateUnitConfiguration's checks pass, and
        /// resultsRecord records the outcome in ConfigTransferred and RebootDetected.
        /// </summary>
        public string SetUnitConfiguration(string configuration, IPAddress ipAddress, int portNumber, string accountName,
            string password, string macAddress, bool batchTransaction)
        {
            ValidationAuditCollection resultsRecord = new ValidationAuditCollection();
            // UpdateUnitConfiguration reads TransactionBased to decide whether pre-validation
            // errors block the send.
            resultsRecord.TransactionBased = batchTransaction;
            resultsRecord.ConfigTransferred = false;
            resultsRecord.RebootDetected = false;
            MemoryStream ms = new MemoryStream();
                          
            // The reader is attached before anything is written; it only reads at ReadToEnd, after
            // the position is reset.
            StreamReader sr = new StreamReader(ms);
            System.Xml.XmlWriter xmlWriter;
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            //set the encoding
            xmlWriterSettings.Encoding = new UTF8Encoding();
            // XmlWriter.Create leaves CloseOutput false by default, so closing xmlWriter below
            // does not close ms, and ms can still be read.
            xmlWriter = System.Xml.XmlWriter.Create(ms,xmlWriterSettings);

            //Make all the chages
            try
            {
                // If this throws (a login, certificate or merge failure), the exception leaves the
                // method after the finally block and no results XML is produced.
                UpdateUnitConfiguration(configuration, ipAddress, portNumber, accountName, password,
                    macAddress, true, resultsRecord);
            }
            finally
            {
                // disconnect from the IPOffice, also when the login or the merge failed
                if (service != null)
                {
                    service.Dispose();
                    service = null;
                }
            }

            // verify it with xsd and spit out the results of the transaction
            xmlWriter.WriteStartDocument();
            {
              resultsRecord.GetVerifiedCollectionXML(xmlWriter);
            }
            xmlWriter.WriteEndDocument();

            xmlWriter.Flush();
            xmlWriter.Close();

            // Rewind so the reader starts at the document's first byte instead of at the end where
            // the writer left the position.
            ms.Position = 0;
            String resultsXml = sr.ReadToEnd();

            // The entries are cleared once their XML has been captured, so the returned string is
            // the only record left.
            resultsRecord.Clear();
            ms.Close();
            return resultsXml;
        }

        /// <summary>
        /// Dry run of a merge into a config the caller owns. The results go to a local log that is
        /// not returned, so only the changes to testIPOConfig are visible. Returns false and does
        /// nothing when testIPOConfig is null.
        /// </summary>
        public bool TestChangeIPOConfig(string xmlInput, ManagedCfgSystem testIPOConfig)
        {
            bool ret = false;

            ValidationAuditCollection resultsRecord = new ValidationAuditCollection();

            if (testIPOConfig != null)
            {
                Galdevia.IPO.ConfigBaseServices.XmlReader.XmlIPOConfigReader r = new Galdevia.IPO.ConfigBaseServices.XmlReader.XmlIPOConfigReader();
                r.MergeChanges(xmlInput, testIPOConfig, resultsRecord);
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Performs the same merge as UpdateUnitConfiguration, then validation and reconciliation
        /// into the caller's log, but makes no connection and sends nothing. Returns false and
        /// leaves validationLog untouched when testIPOConfig is null.
        /// </summary>
        public bool TestChangeIPOConfig(string xmlData, ManagedCfgSystem testIPOConfig, ValidationAuditCollection validationLog)
        {
            bool ret = false;

            if (testIPOConfig != null)
            {
                Galdevia.IPO.ConfigBaseServices.XmlReader.XmlIPOConfigReader r = new Galdevia.IPO.ConfigBaseServices.XmlReader.XmlIPOConfigReader();
                r.MergeChanges(xmlData, testIPOConfig, validationLog);
                GetValidationInfo(testIPOConfig, validationLog);
                validationLog.ReconcileAuditTrail();
                ret = true;
            }

            return ret;
        }
        #endregion public methods

        #region private methods
        /// <summary>
        /// Closes the last loaded config stream when the instance is collected.
        /// </summary>
        ~ConfigBaseServices()
        {
            if (ConfigStream != null)
                ConfigStream.Close();
        }

        /// <summary>
        /// Returns a loaded config or throws. A failed connect raises IPOCommuncationException,
        /// with the narrower message when the session reports an authentication error.
        /// </summary>
        private ManagedCfgSystem  getConfigFromIPOffice(IPAddress ipAddress, int portNumber, string accountName, string password, string macAddress)
        {
            ManagedCfgSystem newIPOConfig = null;
            
            // Closing the previous stream first keeps at most one loaded stream open per instance.
            if (ConfigStream != null)
                ConfigStream.Close();

            if (connectToIPOffice(ipAddress, portNumber, accountName, password, macAddress))
            {
                // load the config data
                ConfigStream = service.LoadIPOConfigData(); 
                // build the IPOConfig object
                newIPOConfig = new ManagedCfgSystem();
                // The ManagedCfgSystem reads from ConfigStream, which stays open in the field
                // rather than being disposed here.
                newIPOConfig.OpenConfigStream(ConfigStream);
            }
            else
            {
                if (service != null && service.Result != null && service.Result.Status == eStatus.eStatusAuthenticationError)
                    throw new IPOCommuncationException("Authentication problem");
                else
                    throw new IPOCommuncationException("Connection, Authentication problem");
            }
            return newIPOConfig;
        }

        /// <summary>
        /// Logs in and returns true only when the session status is read/write. Other statuses give
        /// false, which getConfigFromIPOffice turns into an exception.
        /// </summary>
        private bool connectToIPOffice(IPAddress  ipAddress, int portNumber, string accountName, string password, string macAddress)
        {
            
            bool ret = false;
            mySystem = new WISystems(ipAddress, "", accountName);
            mySystem.Password = accountName;
            mySystem.UserName = password;

            // appData is static on SecurityManagerView, so every connect replaces the shared
            // security settings for all instances before it logs in.
            Galdevia.IPOffice.SecurityManager.SecurityManagerView.appData = new AppData();
            if (SecurityManagerView.appData != null)
            {
                SecurityManagerView.appData.SecurityLevel = 1;
            }
            if (IPOType == "IPOfficeMMManager")
            {
              SecurityManagerView.appData.IsMidMarketLaunchType = true;
            }

            // Allows up to three login attempts: count goes 0, 1, 2, and the loop stops once
            // service is set or count reaches 3. A NullReferenceException waits 6 seconds before
            // the next try and any other exception waits 5 seconds. A ServiceAccess that is not an
            // IPOConfigServiceAccess leaves service null and retries at once.
            int count = 0;
            do
            {
                try
                {
              hostConfigServiceAccess = IPOConfigServiceAccess.SecureLogin(accountName, password, ipAddress, macAddress, true, portNumber);
              service = 
                      hostConfigServiceAccess.ServiceAccess as
                            IPOConfigServiceAccess;
                }
                catch(NullReferenceException e)
                {
                  if (count > 2)
                    throw new NullReferenceException("Null Exception",e);

                  Thread.Sleep(6000);
                }
                catch(Exception e)
                {
                  if (count > 2)
                    throw new Exception("Null Exception", e);

                    Thread.Sleep(5000);
                }
                count++;
            }
            while (service == null && count < 3);

            // Only eStatusReadWrite counts as success; any other status falls through with ret
            // still false.
            if (service != null && service.Result != null)
            {
                switch (service.Result.Status)
                {
                    case eStatus.eStatusReadWrite:
                        ret = true;
                        break;
                }

            }
            else if (service == null && hostConfigServiceAccess != null && hostConfigServiceAccess.iRet == -1 && hostConfigServiceAccess.CertificateError != null)
            {
              // When no service came back and the login reported iRet -1 with a certificate error,
              // that error text is thrown; other failures just return false.
              throw new Exception(hostConfigServiceAccess.CertificateError);
            }
            return ret;
        }

        /// <summary>
        /// Fingerprints, saves and sends the config, then asks the unit to restart. Returns true
        /// only when both the save and the restart command succeed, and returns false without
        /// sending when the session is not read/write.
        /// </summary>
        private bool sendConfigToIPOffice(ManagedCfgSystem newIPOConfig)
        {
            bool ret = false;
            
            MemoryStream ms = new MemoryStream();

            if (ms != null && newIPOConfig != null)
            {
                if (service != null && service.Result != null && service.Result.Status == eStatus.eStatusReadWrite)
                {
                    // The fingerprint uses the config's own version numbers, so the saved stream
                    // carries the same major, minor and build values that were loaded.
                    newIPOConfig.FingerPrint(newIPOConfig.MajorVersion, newIPOConfig.MinorVersion, newIPOConfig.BuildVersion);
                    newIPOConfig.SaveConfigStream(ms);
                    
                    bool success = service.SaveIPOConfigData(ms);
                    if (success)
                    {
                        // restart the ipoffice with the new config
                        byte[] Data = new byte[4];
                        Data[0] = 0x00;
                        Data[1] = 0x00;
                        Data[2] = 0x00;
                        Data[3] = 0x00;
                        byte[] Response = new byte[0];

                        // The restart message carries a four-byte payload of zeros, and Response
                        // is not read.
                        success = service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.eCFGADM_RESTART_PROGRAM_MSG, 0, ref Data, out Response);
                    
                        if (success)
                        {
                            ret = true;
                        }
                    }
                }
            }
            
            ms.Close();
            return ret;
        }

        /// <summary>
        /// Loads, merges and validates, then sends only when there are modifications, no reboot is
        /// needed, ErrorsCount is 0 and, for transaction-based logs, PreValidationErrorsCount is 0.
        /// For example, ErrorsCount 0 with PreValidationErrorsCount 2 sends when TransactionBased
        /// is false but not when it is true. In that blocked case no extra entry is added, because
        /// the errors are already in the log.
        /// </summary>
        private bool UpdateUnitConfiguration(string xmlConfigChanges, IPAddress ipAddress, int portNumber, string accountName, string password, string macAddress, bool batchTransaction, ValidationAuditCollection validationLog)
        {
            // locals
            bool ret = false;

            ManagedCfgSystem newIPOConfig = null;

            newIPOConfig = getConfigFromIPOffice(ipAddress, portNumber, accountName, password, macAddress);

            if (newIPOConfig != null)
            {
                using (ManagedCfgSystem newConfig = newIPOConfig)
                {
                    Galdevia.IPO.ConfigBaseServices.XmlReader.XmlIPOConfigReader r = new Galdevia.IPO.ConfigBaseServices.XmlReader.XmlIPOConfigReader();
                    r.MergeChanges(xmlConfigChanges, newIPOConfig, validationLog);
                    // Validation runs after the merge so its findings reflect the changed config,
                    // and reconciliation follows both steps.
                    GetValidationInfo(newIPOConfig, validationLog);
                    validationLog.ReconcileAuditTrail();

                    if (newIPOConfig.AnyModifications)
                    {
                        // Changes that need a reboot are never sent; the caller sees
                        // RebootDetected instead.
                        if (!newIPOConfig.RequiresReboot)
                        {
                            if (validationLog.ErrorsCount == 0 && (!validationLog.TransactionBased || validationLog.PreValidationErrorsCount <= 0))
                            {
                                if (sendConfigToIPOffice(newIPOConfig))
                                {
                                    validationLog.ConfigTransferred = true; // mark for user verification
                                    ret = true;
                                }
                                else
                                {
                                    // These failure entries are keyed by a new Guid rather than a
                                    // record key, and a second reconciliation brings the added
                                    // audit entry into the trail.
                                    Guid emptyGuid = new Guid();
                                    validationLog.AddEntry(emptyGuid.ToString(), ValidationAuditCollection.AuditTypeEnum.Critical, "Set Unit Configuration", "failed to send the changed config to the unit");
                                    validationLog.AddAuditEntry(emptyGuid.ToString(), ValidationAuditCollection.OperationTypeEnum.Update, "Set Unit Configuration", "failed to send the changed config to the unit");
                                    validationLog.ReconcileAuditTrail();
                                }
                            }
                        }
                        else
                        {
                            validationLog.RebootDetected = true; // mark for user verification
                            Guid emptyGuid = new Guid();
                            validationLog.AddEntry(emptyGuid.ToString(), ValidationAuditCollection.AuditTypeEnum.Critical, "Set Unit Configuration", "config not sent because the unit requires a reboot with these changes");
                            validationLog.AddAuditEntry(emptyGuid.ToString(), ValidationAuditCollection.OperationTypeEnum.Update, "Set Unit Configuration", "config not sent because the unit requires a reboot with these changes");
                            validationLog.ReconcileAuditTrail();
                        }
                    }
                    else
                    {
                        Guid emptyGuid = new Guid();
                        validationLog.AddEntry(emptyGuid.ToString(), ValidationAuditCollection.AuditTypeEnum.Warning, "Set Unit Configuration", "config not sent because no changes were made");
                    }
                }
            }
            else
            {
                Guid emptyGuid = new Guid();
                validationLog.AddEntry(emptyGuid.ToString(), ValidationAuditCollection.AuditTypeEnum.Critical, "Set Unit Configuration", "config received from the unit is null"); 
            }

            return ret;
        }

        /// <summary>
        /// Copies validation findings for users and hunt groups into auditLog, mapping each error
        /// type to the matching audit type. Other record types are skipped, an unmatched error type
        /// is logged as Unknown, and each key passes through GuidHelper.FixGuid before logging.
        /// </summary>
        private void GetValidationInfo(ManagedCfgSystem cfgSystem, ValidationAuditCollection auditLog)
        {
            // locals
            var errorInfoArray = new ArrayList();

            errorInfoArray.AddRange(cfgSystem.ValidateConfig());

            ValidationAuditCollection.AuditTypeEnum auditType;
            foreach (ValidationErrorInfo errorInfo in errorInfoArray)
            {
                if (errorInfo.RecordType == ManagedRecord.ManagedRecordType.User || errorInfo.RecordType == ManagedRecord.ManagedRecordType.HuntGroup)
                {
                    auditType = ValidationAuditCollection.AuditTypeEnum.Unknown;
                    if (errorInfo.ErrorType == ValidationErrorType.Critical)
                    {
                        auditType = ValidationAuditCollection.AuditTypeEnum.Critical;
                    }
                    else if (errorInfo.ErrorType == ValidationErrorType.Error)
                    {
                        auditType = ValidationAuditCollection.AuditTypeEnum.Error;
                    }
                    else if (errorInfo.ErrorType == ValidationErrorType.Information)
                    {
                        auditType = ValidationAuditCollection.AuditTypeEnum.Information;
                    }
                    else if (errorInfo.ErrorType == ValidationErrorType.Warning)
                    {
                        auditType = ValidationAuditCollection.AuditTypeEnum.Warning;
                    }

                    auditLog.AddEntry(GuidHelper.FixGuid(errorInfo.Key), auditType, errorInfo.Field, errorInfo.Error);
                }
            }
        }

        #endregion private methods
    }
}
