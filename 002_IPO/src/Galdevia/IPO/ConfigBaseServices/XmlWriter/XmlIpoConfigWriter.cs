/*
 * Builds one XML document from a ManagedCfgSystem. The document holds the version fields,
 * extensions, users with their DSS keys, user-rights names, hunt groups with their members, and
 * the config's current validation issues for users and groups. The constructor sets up a UTF-8
 * XmlWriter over a MemoryStream. ConfigToXml runs WriteData, which writes everything and closes
 * the writer, then rewinds the stream and reads it back as a string. Private convert helpers turn
 * enum and ring-mode values into the names used in the XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Reflection;
using System.Diagnostics;
using System.Xml;
using Galdevia.IPOffice.SecurityManager.DataServices;
using Galdevia.IPOffice.SecurityManager;
using UpgdWiz;
using Galdevia.IPO.ValidationAudit;

namespace Galdevia.IPO.ConfigBaseServices.XmlWriter
{
  /// <summary>
  /// Serialises one ManagedCfgSystem into the GaldeviaIPOConfiguration XML document. The document
  /// is built in an in-memory UTF-8 buffer and returned as a string.
  /// </summary>
  public class XmlIpoConfigWriter
  {
    /// <summary>
    /// Holds the document bytes; XmlWriter.Create leaves CloseOutput false, so the stream stays
    /// readable after _xmlWriter is closed.
    /// </summary>
    private MemoryStream _memStream;
    private System.Xml.XmlWriter _xmlWriter;


    /// <summary>
    /// Flushes, rewinds to the start and decodes the whole buffer; StreamReader honours a byte
    /// order mark if one is present and otherwise reads UTF-8.
    /// </summary>
    private string GetXmlUtf8FromBuffer()
    {
      _xmlWriter.Flush();
      _memStream.Position = 0;

      // Read the contents from the memory stream just like you were reading from the file
      StreamReader sr = new StreamReader(_memStream);
      string xml = sr.ReadToEnd();
      return xml;
    }


    /// <summary>
    /// The writer and stream are created once here and never reset, so one instance produces one
    /// document.
    /// </summary>
    public XmlIpoConfigWriter()
    {
      //writing this to controll the text-encoding of the file
      XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
      // A UTF8Encoding created with the default constructor emits no byte order mark, so the
      // returned string does not start with one.
      //set the encoding
      xmlWriterSettings.Encoding = new UTF8Encoding();
      _memStream = new MemoryStream();
      _xmlWriter = System.Xml.XmlWriter.Create(_memStream, xmlWriterSettings);
      
    }

    /// <summary>
    /// Call this once per instance: WriteData closes _xmlWriter at the end, and writing to a closed
    /// XmlWriter throws.
    /// </summary>
    public string ConfigToXml(ManagedCfgSystem config)
    {
      WriteData(config);
      return GetXmlUtf8FromBuffer();
    }

    /// <summary>
    /// Conditional("DEBUG") removes calls to this method from builds without DEBUG defined. It
    /// writes the buffered XML to xmlOutput.xml in the current directory, and Encoding.UTF8 adds a
    /// byte order mark to that file.
    /// </summary>
    [Conditional("DEBUG")]
    internal void WriteDiagDataToXMLFile()
    {
      try
      {
        using (StreamWriter sw = new StreamWriter("xmlOutput.xml", false, System.Text.Encoding.UTF8))
        {
          string xml = GetXmlUtf8FromBuffer();
          sw.Write(xml);
          sw.Close();
        }
      }
      catch (Exception)
      {
        // Ignore any exception so it cannot interrupt the process
      }
    }
    
    /// <summary>
    /// Elements are written strictly in document order, and every WriteStartElement has its
    /// WriteEndElement; the brace blocks only mark nesting.
    /// </summary>
    private void WriteData(ManagedCfgSystem config)
    {
      _xmlWriter.WriteStartDocument();

      _xmlWriter.WriteStartElement("GaldeviaIPOConfiguration");
      _xmlWriter.WriteAttributeString("Version", "1.0");
      {
        _xmlWriter.WriteElementString("Name", config.Name);

        // The version numbers become plain decimal text.
        _xmlWriter.WriteElementString("MajorVersion", Convert.ToString(config.MajorVersion));
        _xmlWriter.WriteElementString("MinorVersion", Convert.ToString(config.MinorVersion));
        _xmlWriter.WriteElementString("BuildVersion", Convert.ToString(config.BuildVersion));

        _xmlWriter.WriteStartElement("Extensions");
        foreach (ManagedCfgExtn extn in config.Extensions())
        {
          _xmlWriter.WriteStartElement("Extension");
          _xmlWriter.WriteAttributeString("Guid", extn.ManagedGUID);
          {
            _xmlWriter.WriteElementString("Id", extn.Id.ToString());
            _xmlWriter.WriteElementString("ExtNo", extn.Extn);
            // PhoneType is written as the name of its Native value, not as the wrapper object.
            _xmlWriter.WriteElementString("PhoneType", extn.PhoneType.Native.ToString());
            _xmlWriter.WriteElementString("Module", extn.Module.ToString());
            _xmlWriter.WriteElementString("Port", extn.Port.ToString());            
          }
          _xmlWriter.WriteEndElement();
        }
        _xmlWriter.WriteEndElement();

        _xmlWriter.WriteStartElement("Users");
        foreach (ManagedCfgUser user in config.Users())
        {
          _xmlWriter.WriteStartElement("User");
          _xmlWriter.WriteAttributeString("Guid", user.ManagedGUID);
          {
            _xmlWriter.WriteElementString("Name", user.Name);
            _xmlWriter.WriteElementString("Password", user.Password);
            _xmlWriter.WriteElementString("FullName", user.FullName);
            _xmlWriter.WriteElementString("Extn", user.Extn);
            _xmlWriter.WriteElementString("PhoneType", user.PhoneType.Native.ToString());
            _xmlWriter.WriteElementString("PhoneTypeIndex", user.PhoneTypeIndex.ToString());
            // bool.ToString gives True or False, and ToLower turns these into the true or false
            // form that XML Schema booleans use.
            _xmlWriter.WriteElementString("VoicemailOn", user.VoicemailOn.ToString().ToLower());
            _xmlWriter.WriteElementString("VoicemailCode", user.VoicemailCode);
            _xmlWriter.WriteElementString("CanIntrude", user.CanIntrude.ToString().ToLower());
            _xmlWriter.WriteElementString("CannotBeIntruded", user.CannotBeIntruded.ToString().ToLower());
            _xmlWriter.WriteElementString("XDirectory", user.ExDir.ToString().ToLower());
            _xmlWriter.WriteElementString("UserRights", user.UserRights);
            
            // now store the DSS key mappings
            _xmlWriter.WriteStartElement("DSSKeys");
            {
              // DSS keys are nested inside their user, and each is identified by its KeyNumber in
              // an attribute.
              foreach (ManagedDSSKey key in user.DSSKeys)
              {
                _xmlWriter.WriteStartElement("DSSKey");
                _xmlWriter.WriteAttributeString("Key", key.KeyNumber.ToString());
                {
                  _xmlWriter.WriteElementString("Label", key.Label);                  
                  // ActionObject becomes a name from the convert helpers, or an empty string when
                  // it is neither an emulation function nor a feature id.
                  _xmlWriter.WriteElementString("ActionObject", DSSKeyActionConvert(key));
                  _xmlWriter.WriteElementString("Data", key.Data);
                  _xmlWriter.WriteElementString("RingDelay", key.RingDelay.ToString());
                }
                _xmlWriter.WriteEndElement();
              }
            }
            _xmlWriter.WriteEndElement();
          }
          _xmlWriter.WriteEndElement();
        }
        _xmlWriter.WriteEndElement();

        _xmlWriter.WriteStartElement("UserRights");
        // Only the name of each rights set is written, as an attribute of an empty element.
        foreach (ManagedCfgUserRights rights in config.UserRights())
        {
          _xmlWriter.WriteStartElement("UserRight");
          _xmlWriter.WriteAttributeString("Name", rights.Name);
          _xmlWriter.WriteEndElement();
        }
        _xmlWriter.WriteEndElement();

        _xmlWriter.WriteStartElement("Groups");
        foreach (ManagedCfgHuntGroup group in config.HuntGroups())
        {
          _xmlWriter.WriteStartElement("Group");
          _xmlWriter.WriteAttributeString("Guid", group.ManagedGUID);
          {
            _xmlWriter.WriteElementString("Name", group.Name);
            _xmlWriter.WriteElementString("Extn", group.Extn);
            _xmlWriter.WriteElementString("NoAnswerTime", group.NoAnswerTime);
            _xmlWriter.WriteElementString("VoicemailAnswerTime", Convert.ToString(group.VoicemailTime));
            // The ring mode is renamed, for example RingHunt becomes Sequential; an unknown mode
            // writes an empty element.
            _xmlWriter.WriteElementString("GroupRingMode", GroupRingModeConvert(group.GroupRingMode));
            _xmlWriter.WriteElementString("VoicemailOn", Convert.ToString(group.VoicemailOn).ToLower());
            _xmlWriter.WriteElementString("VoicemailCode", group.VoicemailCode);

            _xmlWriter.WriteStartElement("Members");
            foreach (ManagedGroupMember member in group.GroupMembers)
            {
              _xmlWriter.WriteStartElement("Member");
              _xmlWriter.WriteAttributeString("Extn", member.Extn);
              _xmlWriter.WriteElementString("Enabled", Convert.ToString(member.Enabled).ToLower());
              _xmlWriter.WriteEndElement();
            }
            _xmlWriter.WriteEndElement();
          }
          _xmlWriter.WriteEndElement();
        }
        _xmlWriter.WriteEndElement();

        _xmlWriter.WriteStartElement("ExistingValidationIssues");
        {
          // This uses ValidateConfigurationServices, not the ValidateConfig call used when changes
          // are applied, and writes only hunt-group and user issues; other record types produce no
          // element.
          ArrayList errorInfoArray = new ArrayList();
          errorInfoArray.AddRange(config.ValidateConfigurationServices());

          foreach (ValidationErrorInfo errorInfo in errorInfoArray)
          {
            if (errorInfo.RecordType == ManagedRecord.ManagedRecordType.HuntGroup)
            {
              _xmlWriter.WriteStartElement("Group");
              _xmlWriter.WriteAttributeString("Guid", GuidHelper.FixGuid(errorInfo.Key));
              // Level is the ValidationErrorType name, such as Warning or Critical.
              _xmlWriter.WriteAttributeString("Level", errorInfo.ErrorType.ToString());
              _xmlWriter.WriteAttributeString("Error", errorInfo.Error);
              _xmlWriter.WriteEndElement();
            }
            if (errorInfo.RecordType == ManagedRecord.ManagedRecordType.User)
            {
              _xmlWriter.WriteStartElement("User");
              _xmlWriter.WriteAttributeString("Guid", GuidHelper.FixGuid(errorInfo.Key));
              _xmlWriter.WriteAttributeString("Level", errorInfo.ErrorType.ToString());
              _xmlWriter.WriteAttributeString("Error", errorInfo.Error);
              _xmlWriter.WriteEndElement();
            }
          }
        }
        _xmlWriter.WriteEndElement();

      }

      _xmlWriter.WriteEndDocument();

      // Closing here completes the document in the buffer, and GetXmlUtf8FromBuffer reads it
      // afterwards.
      _xmlWriter.Close();
    }

    /// <summary>
    /// Dispatches on the runtime type of ActionObject. Emulation functions are tried before feature
    /// ids, and anything else yields an empty string.
    /// </summary>
    private string DSSKeyActionConvert(ManagedDSSKey key)
    {
      ManagedEmulationFunction emu = key.ActionObject as ManagedEmulationFunction;
      ManagedFeatureId sc = key.ActionObject as ManagedFeatureId;
      if (emu != null)
      {
        return DSSKeyActionConvert(emu);
      }
      else if (sc != null)
      {
        return DSSKeyActionConvert(sc);
      }

      return "";
    }
    /// <summary>
    /// Each listed function maps to its own enum name; any other falls back to ToString of the
    /// ManagedEmulationFunction object, not of the enum value.
    /// </summary>
    private string DSSKeyActionConvert(ManagedEmulationFunction keyFunction)
    {
      EmulationFunction function = keyFunction.eFunction;
      switch (function)
      {
        case EmulationFunction.Directory: return "Directory";
        case EmulationFunction.AbbreviatedDial: return "AbbreviatedDial";
        case EmulationFunction.AbbreviatedDialProgram: return "AbbreviatedDialProgram";
        case EmulationFunction.AccountCode: return "AccountCode";
        case EmulationFunction.BridgeAppearance: return "BridgeAppearance";
        case EmulationFunction.CallAppearance: return "CallAppearance";
        case EmulationFunction.CallForward: return "CallForward";
        case EmulationFunction.CoverageAppearance: return "CoverageAppearance";
        case EmulationFunction.CallPark: return "CallPark";
        case EmulationFunction.CallPickup: return "CallPickup";
        case EmulationFunction.GroupPaging: return "GroupPaging";
        case EmulationFunction.HuntGroupEnable: return "HuntGroupEnable";
        case EmulationFunction.HuntGroupNightService: return "HuntGroupNightService";
        case EmulationFunction.HuntGroupOutofService: return "HuntGroupOutofService";
        case EmulationFunction.Login: return "Login";
        case EmulationFunction.Logout: return "Logout";
        case EmulationFunction.TimeOfDay: return "TimeOfDay";
        case EmulationFunction.UserBLF: return "UserBLF";
        case EmulationFunction.CallScreening: return "CallScreening";
        case EmulationFunction.MADNMultiCallAppearance: return "MADNMultiCallAppearance";
        case EmulationFunction.MADNSingleCallAppearance: return "MADNSingleCallAppearance";		
      }

      return keyFunction.ToString();
    }

    /// <summary>
    /// Each listed feature maps to its own enum name; any other falls back to ToString of the
    /// ManagedFeatureId object, not of the enum value.
    /// </summary>
    private string DSSKeyActionConvert(ManagedFeatureId keyFeatureId)
    {
      ShortCodeFeature scFunction = keyFeatureId.featureId;
      switch (scFunction)
      {
        case ShortCodeFeature.Barred: return "Barred";
        case ShortCodeFeature.ForwardUnconditionalOn: return "ForwardUnconditionalOn"; // call forward unconditional
        case ShortCodeFeature.ForwardUnconditionalOff: return "ForwardUnconditionalOff";
        case ShortCodeFeature.DoNotDisturbOn: return "DoNotDisturbOn";
        case ShortCodeFeature.DoNotDisturbOff: return "DoNotDisturbOff";
        case ShortCodeFeature.FollowMeHere: return "FollowMeHere";
        case ShortCodeFeature.FollowMeHereCancel: return "FollowMeHereCancel";
        case ShortCodeFeature.FollowMeTo: return "FollowMeTo";
        case ShortCodeFeature.HuntGroupEnable: return "HuntGroupEnable";
        case ShortCodeFeature.HuntGroupDisable: return "HuntGroupDisable";
        case ShortCodeFeature.SetHuntGroupNightService: return "SetHuntGroupNightService";
        case ShortCodeFeature.SetHuntGroupOutOfService: return "SetHuntGroupOutOfService";
        case ShortCodeFeature.ForwardHuntgroupCallsOn: return "ForwardHuntgroupCallsOn";
        case ShortCodeFeature.ForwardHuntgroupCallsOff: return "ForwardHuntgroupCallsOff";
        case ShortCodeFeature.ExtnLogin: return "ExtnLogin";
        case ShortCodeFeature.ExtnLogout: return "ExtnLogout";
        case ShortCodeFeature.SetAbsentText: return "SetAbsentText";
        case ShortCodeFeature.AccountCode: return "AccountCode";
        case ShortCodeFeature.CallIntrude: return "CallIntrude";
        case ShortCodeFeature.AutoDial: return "AutoDial";
        case ShortCodeFeature.CallPickupAny: return "CallPickupAny";
        case ShortCodeFeature.CallListen: return "CallListen";
        case ShortCodeFeature.DialPaging: return "DialPaging";
        case ShortCodeFeature.CoachingIntrusion: return "CoachingIntrusion";
        case ShortCodeFeature.WhisperPage: return "WhisperPage";
        case ShortCodeFeature.PauseRecording: return "PauseRecording";
        case ShortCodeFeature.VoicemailCollect: return "VoicemailCollect";
        case ShortCodeFeature.VoicemailOn: return "VoicemailOn"; // set voicemail station on
        case ShortCodeFeature.VoicemailOff: return "VoicemailOff"; // set voicemail station off
        
      }

      return keyFeatureId.ToString();
    }

    /// <summary>
    /// Matches on the name of the native ring mode and maps four modes to Collective, Sequential,
    /// Rotary and LongestWaiting; any other name returns an empty string.
    /// </summary>
    private string GroupRingModeConvert(RingModeInfo ringModeInfo)
    {
      string ringType = ringModeInfo.Native.ToString();
      switch(ringType)
      {
        case "RingGroup": return "Collective";
        case "RingHunt": return "Sequential";
        case "RingRotary": return "Rotary";
        case "RingIdle": return "LongestWaiting";
      }
      return "";
    }

  }
}
