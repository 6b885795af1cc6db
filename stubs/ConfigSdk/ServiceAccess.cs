// Stand-in for the unit vendor's service-access and security-manager libraries (which cannot be had
// here), and for the unit behind them: a plain stand-in unit that keeps each unit's account and
// configuration in one file on this machine, named by the setting (environment variable)
// IPO_UNIT_STORE. A save stores the configuration there and a restart is counted there.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace UpgdWiz
{
    public enum eStatus
    {
        eStatusNotConnected,
        eStatusAuthenticationError,
        eStatusReadWrite,
    }

    public class ServiceResult
    {
        public eStatus Status { get; internal set; }
    }

    public class ServiceAccessHost
    {
        /// <summary>The service, or null when no unit could be reached.</summary>
        public object ServiceAccess { get; internal set; }
        public int iRet { get; internal set; }
        public string CertificateError { get; internal set; }
    }

    public class IPOServiceAccess : IDisposable
    {
        public enum eConfigurationAdminMsgID
        {
            eCFGADM_RESTART_PROGRAM_MSG,
        }

        public ServiceResult Result { get; internal set; }

        public void Dispose()
        {
            Result = new ServiceResult { Status = eStatus.eStatusNotConnected };
        }
    }

    public class IPOConfigServiceAccess : IPOServiceAccess
    {
        public const string StoreSetting = "IPO_UNIT_STORE";

        private string store;
        private string address;

        /// <summary>Logs in to the unit at the address. When no unit is there, the host has no
        /// service; a wrong account or password gives the authentication status.</summary>
        public static ServiceAccessHost SecureLogin(string account, string password, IPAddress address, string macAddress, bool secure, int port)
        {
            string store = Environment.GetEnvironmentVariable(StoreSetting);
            XElement unit = store != null && File.Exists(store) ? Unit(XDocument.Load(store), address.ToString()) : null;
            if (unit == null)
                return new ServiceAccessHost { iRet = -1 };
            bool ok = (string)unit.Attribute("account") == account && (string)unit.Attribute("password") == password;
            var service = new IPOConfigServiceAccess
            {
                store = store,
                address = address.ToString(),
                Result = new ServiceResult { Status = ok ? eStatus.eStatusReadWrite : eStatus.eStatusAuthenticationError },
            };
            return new ServiceAccessHost { ServiceAccess = service };
        }

        private static XElement Unit(XDocument doc, string address)
        {
            return doc.Root.Elements("Unit").FirstOrDefault(u => (string)u.Attribute("address") == address);
        }

        private bool Connected
        {
            get { return Result.Status == eStatus.eStatusReadWrite; }
        }

        public MemoryStream LoadIPOConfigData()
        {
            if (!Connected) return null;
            var stream = new MemoryStream();
            Unit(XDocument.Load(store), address).Element("Configuration").Save(stream);
            stream.Position = 0;
            return stream;
        }

        public bool SaveIPOConfigData(MemoryStream data)
        {
            if (!Connected) return false;
            XDocument doc = XDocument.Load(store);
            Unit(doc, address).Element("Configuration").ReplaceWith(XElement.Load(new MemoryStream(data.ToArray())));
            doc.Save(store);
            return true;
        }

        public bool SwitchCommand(eConfigurationAdminMsgID command, int flags, ref byte[] data, out byte[] response)
        {
            response = new byte[0];
            if (!Connected) return false;
            XDocument doc = XDocument.Load(store);
            XElement unit = Unit(doc, address);
            unit.SetAttributeValue("restarts", ((int?)unit.Attribute("restarts") ?? 0) + 1);
            doc.Save(store);
            return true;
        }
    }
}

namespace Galdevia.IPOffice.SecurityManager
{
    public class AppData
    {
        public int SecurityLevel { get; set; }
        public bool IsMidMarketLaunchType { get; set; }
    }

    public static class SecurityManagerView
    {
        public static AppData appData;
    }
}

namespace Galdevia.IPOffice.SecurityManager.DataServices
{
    public class WISystems
    {
        public WISystems(IPAddress address, string name, string accountName)
        {
        }

        public string Password { get; set; }
        public string UserName { get; set; }
    }
}
