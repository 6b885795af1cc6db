/*
 * Scans ranges of four-byte addresses with LookUpManager workers and reports each LocatedIPOffice
 * found, along with the scan's progress. WhoIs2Manager takes a criteria string of single addresses
 * and dash ranges separated by semicolons. It creates one WhoIs2 per valid entry and forwards
 * every result those workers raise to its own eFoundIPOCallback subscribers. Each WhoIs2 deals its
 * addresses over ten LookUpManager objects and needs Intialise, Scan and Start called in that
 * order, so handlers are attached and lists filled before lookups begin. A Windows Forms timer
 * polls the outstanding counts every 500 ms to raise progress, and stops everything once no lookup
 * thread is alive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text.RegularExpressions;
using Galdevia.IPOffice.WhoIs2;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Galdevia.IPOffice.WhoIs2.Model;

namespace Galdevia.IPOffice.WhoIs2.Model
{
    /// <summary>
    /// Carries one progress snapshot: as WhoIs2Manager fills it, Progress is the number of
    /// addresses already checked and MaxValue is the total queued when the scan started.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        private uint m_iProgress;
        private uint m_iMaxValue;

        public ProgressEventArgs(uint uiMaxScanRange, uint uiProgress)
        {
            this.MaxValue = uiMaxScanRange;
            this.Progress = uiProgress;
        }

        public uint Progress
        {
            get
            {
                return this.m_iProgress;
            }
            set
            {
                this.m_iProgress = value;
            }
        }
        public uint MaxValue
        {
            get
            {
                return this.m_iMaxValue;
            }
            set
            {
                this.m_iMaxValue = value;
            }
        }
    }
	
	/// <summary>
    /// Manages multiple WhoIs2 instances to extend the IP scan range.
    /// Each WhoIs2 runs with its own lower and upper bound of IP depending upon the search criteria given,
    /// for instance 192.168.40.200-192.168.40.202;192.168.40.0-192.168.40.255
    /// In case of search criteria as single IP address both lower bound and upperbound of search is same i.e. search criteria = lowerbound = upperbound IP address
    /// </summary>
    public class WhoIs2Manager
    {
        /// <summary>
        /// Holds one WhoIs2 per valid criteria entry; it is rebuilt on each scan and read by the
        /// timer tick to total the outstanding addresses.
        /// </summary>
        private List<WhoIs2> m_lstWhoIs = new List<WhoIs2>();
        public delegate void FoundIPOCallback(LocatedIPOffice lipo);
        public delegate void fireProgress(object sender, ProgressEventArgs e);
        /// <summary>
        /// Backing delegate for efireProgress; it is null while no handler is attached.
        /// </summary>
        private fireProgress fireProgressEvent;
        private string m_strSearchCriteria;
        private uint m_MaxScanRange;
        /// <summary>
        /// Backing delegate for eFoundIPOCallback, invoked by FoundIPO.
        /// </summary>
        private FoundIPOCallback fipoEvent;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the thread that pumps the form's message loop,
        /// not on a lookup thread.
        /// </summary>
        System.Windows.Forms.Timer timerIPOsToCheck = new System.Windows.Forms.Timer();
		
        public WhoIs2Manager()
        {
            timerIPOsToCheck.Tick += new EventHandler(timerIPOsToCheck_Tick);
            timerIPOsToCheck.Interval = 500;
        }

        private void RemoveAllWhoIs()
        {
            // A scan still running is stopped, and what it still finds is not forwarded.
            foreach (WhoIs2 whoIS in this.m_lstWhoIs)
            {
                whoIS.StopScan();
                whoIS.eFoundIPO -= new WhoIs2.FoundIPO(FoundIPO);
            }
            this.m_lstWhoIs.Clear();
        }

        private bool Scan()
        {          
            bool bRet = false;
            if (WhoIs2.ValidateSearchCriteria(this.m_strSearchCriteria) == false) return false;
            try
            {                                        
                // The previous workers are stopped before they are dropped.
                RemoveAllWhoIs();

                // Segments whose parts fail to parse, such as the empty one after a trailing
                // semicolon, add no worker.
                string[] strSearchRange = m_strSearchCriteria.Split(';');
                foreach (string strRange in strSearchRange)
                {
                    string[] ipOrRange = strRange.Split('-');
                    for (int i = 0; i < ipOrRange.Length; ++i)
                    {
                        ipOrRange[i] = ipOrRange[i].Trim();
                    }
                    

                    IPAddress ipLower;
                    IPAddress ipUpper;
                    // A lone address becomes a range with equal bounds, so its worker queues
                    // exactly one address.
                    if ((ipOrRange.Length == 1) && (IPAddress.TryParse(ipOrRange[0], out ipLower)))
                    {
                        AddWhoIs(ipLower, ipLower);
                    }
                    if (ipOrRange.Length == 2)
                    {
                        bool bLowerOK = IPAddress.TryParse(ipOrRange[0], out ipLower);
                        bool bUpperOK = IPAddress.TryParse(ipOrRange[1], out ipUpper);
                        
                        if (bLowerOK && bUpperOK)
                        {
                            AddWhoIs(ipLower, ipUpper);
                        }
                    }

                }
               
                // The total is taken after all ranges are queued and before any worker starts, so
                // it equals the number of addresses to check. Example: ranges of 3 and 256
                // addresses give 259.
                this.MaxScanRange = 0;
                foreach (WhoIs2 whoIS in this.m_lstWhoIs)
                {
                    this.m_MaxScanRange += (uint)whoIS.ActiveCount;
                }

                // Workers start only after the total is summed, so the sum is not read while lists
                // are already draining.
                foreach (WhoIs2 whoIS in this.m_lstWhoIs)
                {
                    whoIS.Start();
                }

                //start timer to watch progress
                if (this.timerIPOsToCheck.Enabled == false)
                {
                    this.timerIPOsToCheck.Start();
                }

                bRet = true;
                
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
            return bRet;
        }

        /// <summary>
        /// Intialise attaches the LookUpManager handlers before Scan fills the address lists; the
        /// worker is not started here, since Scan starts all of them after computing the total.
        /// </summary>
        private void AddWhoIs(IPAddress ipLower, IPAddress ipUpper)
        {
            WhoIs2 whoIs = new WhoIs2();
            whoIs.Intialise();
            whoIs.eFoundIPO += new WhoIs2.FoundIPO(FoundIPO);
            whoIs.Scan(ipLower, ipUpper);
            m_lstWhoIs.Add(whoIs);
        }

        public event fireProgress efireProgress
        {
            // Lock-free add: reads the current delegate, builds the combined one and stores it
            // only if the field still holds what was read; if another thread changed it meanwhile,
            // CompareExchange returns the newer value and the loop retries with it.
            add
            {
                fireProgress OldHandler = fireProgressEvent;

                fireProgress SetHandler;
                do
                {
                    SetHandler = OldHandler;
                    fireProgress NewHandler = (fireProgress)Delegate.Combine(SetHandler, value);
                    OldHandler = System.Threading.Interlocked.CompareExchange<fireProgress>(ref this.fireProgressEvent, NewHandler, SetHandler);
                } while (OldHandler != SetHandler);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that is not
            // attached leaves the list unchanged.
            remove
            {
                fireProgress OldHandler = fireProgressEvent;

                fireProgress SetHandler;
                do
                {
                    SetHandler = OldHandler;
                    fireProgress NewHandler = (fireProgress)Delegate.Remove(SetHandler, value);
                    OldHandler = System.Threading.Interlocked.CompareExchange<fireProgress>(ref this.fireProgressEvent, NewHandler, SetHandler);
                } while (OldHandler != SetHandler);
            }

        }

        /// <summary>
        /// Runs on every tick during a scan. The last progress event is raised on the same tick
        /// that finds no lookup thread alive, before StopScan halts the timer.
        /// </summary>
        private void timerIPOsToCheck_Tick(object sender, EventArgs e)
        {
            //Do progress bar counting down outstanding ip addresses left to search
            uint iToCheck = 0;
            bool bStillScanning = false;
            
            foreach (WhoIs2 whoIS in this.m_lstWhoIs)
            {
                if (whoIS.IsStillScanning())
                {
                    bStillScanning = true;
                }
                iToCheck += (uint)whoIS.ActiveCount;
            }

            // Checked equals total minus remaining. Example: a total of 259 with 100 still
            // outstanding reports Progress 159.
            uint iProgress = m_MaxScanRange - iToCheck;

            ProgressEventArgs ev;
            //raise progress events
            if (fireProgressEvent != null)
            {
                ev = new ProgressEventArgs(this.MaxScanRange, iProgress);
                fireProgressEvent(this, ev);
            }

            //end of all ips to be checked
            if (bStillScanning == false)
            {
                //call stopscan when thread is completed
                StopScan();                
            }
        }

        /// <summary>
        /// Set SearchCriteria first: Scan validates it and returns false when it is null, empty or
        /// malformed.
        /// </summary>
        public bool StartScan()
        {
            return Scan();
        }

        /// <summary>
        /// Stops the timer first so no further progress events fire, then asks each worker to stop;
        /// the worker list is kept until the next scan replaces it.
        /// </summary>
        public void StopScan()
        {
            //Disable Timer as no more progress events required - thread not running
            this.timerIPOsToCheck.Stop();


            foreach (WhoIs2 whoIS in this.m_lstWhoIs)
            {
                whoIS.StopScan();
            }
        }

        /// <summary>
        /// Semicolon-separated entries, each either a single address or a lower and upper address
        /// joined by a dash; read only when a scan starts.
        /// </summary>
        public string SearchCriteria
        {
            get { return this.m_strSearchCriteria; }
            set { this.m_strSearchCriteria = value; }
        }

        /// <summary>
        /// Total addresses queued at scan start; reset and recomputed by Scan.
        /// </summary>
        public uint MaxScanRange
        {
            get { return this.m_MaxScanRange; }
            set { this.m_MaxScanRange = value; }
        }

        public event FoundIPOCallback eFoundIPOCallback
        {
            add
            {
                FoundIPOCallback OldHandler = fipoEvent;

                FoundIPOCallback SetHandler;
                do
                {
                    SetHandler = OldHandler;
                    FoundIPOCallback NewHandler = (FoundIPOCallback)Delegate.Combine(SetHandler, value);
                    OldHandler = System.Threading.Interlocked.CompareExchange<FoundIPOCallback>(ref this.fipoEvent, NewHandler, SetHandler);
                } while (OldHandler != SetHandler);
            }
            remove
            {
                FoundIPOCallback OldHandler = fipoEvent;

                FoundIPOCallback SetHandler;
                do
                {
                    SetHandler = OldHandler;
                    FoundIPOCallback NewHandler = (FoundIPOCallback)Delegate.Remove(SetHandler, value);
                    OldHandler = System.Threading.Interlocked.CompareExchange<FoundIPOCallback>(ref this.fipoEvent, NewHandler, SetHandler);
                } while (OldHandler != SetHandler);
            }
        }

        /// <summary>
        /// Subscribed to each WhoIs2 in AddWhoIs; it forwards only the located result and drops
        /// which worker raised it.
        /// </summary>
        private void FoundIPO(object sender, LocatedIPOffice lipo)
        {
            if (fipoEvent != null)
            {
                fipoEvent(lipo);
            }
        }
    }
}

namespace Galdevia.IPOffice.WhoIs2
{
    public class WhoIs2
    {

        // Indicates whether the tool is just looking for version 3 systems
        public static bool Version3Only = false;

        /// <summary>
        /// Ten lookup managers per instance; Scan deals addresses to them in turn, so the lengths
        /// of their lists differ by at most one.
        /// </summary>
        private LookUpManager[] m_LookUpManagerArr = new LookUpManager[10];

        public WhoIs2()
        {
            for (int i = 0; i < m_LookUpManagerArr.Length; ++i)
            {
                m_LookUpManagerArr[i] = new LookUpManager();
            }
        }


        /// <summary>
        /// Subscribes this instance's handlers to every manager's found and no-result events;
        /// calling it again subscribes them a second time. Returns false only if subscribing
        /// throws.
        /// </summary>
        public bool Intialise()
        {
            bool bRet = false;
            try
            {
                foreach (LookUpManager lookUpManager in m_LookUpManagerArr)
                {
                    lookUpManager.m_ipoFound += IPOFoundIPOHandler;
                    lookUpManager.NoIPO += IPOFoundNoIPOHandler;
                }

                bRet = true;
            }
            catch
            {
            }
            return bRet;
        }

        //Property get the largest number of outstanding addresses of any lookUp
        public int GetPeekWorkLoad
        {
            get
            {
                int iPeak = 0;
                for (int i = 0; i < m_LookUpManagerArr.Length; ++i)
                {
                    iPeak = Math.Max(m_LookUpManagerArr[i].Oustanding, iPeak);
                }
                return iPeak;
            }
        }

        //Property get the total number of outstanding addresses for all lookUps 
        public int ActiveCount
        {
            get
            {
                int iTotalOutstanding = 0;
                for (int i = 0; i < m_LookUpManagerArr.Length; ++i)
                {
                    iTotalOutstanding += m_LookUpManagerArr[i].Oustanding;
                }
                return iTotalOutstanding;
            }
        }

        // Return the IP address lower bound and upper bound of possible IPOffices based on address and subnet
        public static void GetIPRange(IPAddress ipAddress, IPAddress ipSubnet, out IPAddress ipLower, out IPAddress ipUpper)
        {
            byte[] bIPAddress = ipAddress.GetAddressBytes();
            byte[] bSubnet = ipSubnet.GetAddressBytes();

            byte[] bIPLower = ipAddress.GetAddressBytes();

            for (byte byteIndex = 0; byteIndex < 4; byteIndex++)
            {
                byte bInfo = bIPAddress[byteIndex];
                byte bSubnetInfo = bSubnet[byteIndex];
                long ltemp = bInfo & bSubnetInfo;
                bIPLower[byteIndex] = (byte)ltemp;
            }
            //To avoid sending to ip's ending in 0 increase the last byte by 1
            bIPLower[3]++;

            ipLower = new IPAddress(bIPLower);

            //get upper bound of network ie. set the host portion of the address to all 1's [(Compliment the subnet mask) OR (address)]

            byte[] bIPUpper = new byte[4];

            for (byte byteIndex = 0; byteIndex < 4; byteIndex++)
            {
                long ltemp = ~bSubnet[byteIndex];
                long lUpper = (byte)ltemp | bIPAddress[byteIndex];

                bIPUpper[byteIndex] = (byte)lUpper;
            }

            //To avoid sending to ip's ending in 255 decrease the last byte by 1
            bIPUpper[3]--;

            ipUpper = new IPAddress(bIPUpper);
        }

        /// <summary>
        /// Asks every manager to stop and always returns true.
        /// </summary>
        public bool StopScan()
        {

            if (m_LookUpManagerArr == null)
            {
                return true; //nothing running
            }

            for (int i = 0; i < m_LookUpManagerArr.Length; ++i)
            {
                m_LookUpManagerArr[i].StopScan();               
            }

            return true;
        }

        /// <summary>
        /// A manager whose LookupThread was never created, such as one with no addresses that Start
        /// skipped, counts as not scanning.
        /// </summary>
        public bool IsStillScanning()
        {
            bool bStillScanning = false;

            foreach (LookUpManager lookUpManager in m_LookUpManagerArr)
            {
                if (lookUpManager.LookupThread != null)
                {
                    if (lookUpManager.LookupThread.IsAlive == true)
                    {
                        bStillScanning = true;
                    }
                }
            }

            return bStillScanning;
        }

        /// <summary>
        /// Only managers with queued addresses get SearchIPOHosts, so a single-address scan runs
        /// just the first manager.
        /// </summary>
        public void Start()
        {
            foreach (LookUpManager lookUpManager in m_LookUpManagerArr)
            {
                if (lookUpManager.Oustanding != 0)
                {
                    lookUpManager.SearchIPOHosts();
                }
            }
        }

        /// <summary>
        /// Queues every address from ipLower to ipUpper inclusive on the default port; it only
        /// fills the lists, and Start begins the lookups.
        /// </summary>
        public void Scan(IPAddress ipLower, IPAddress ipUpper)
        {
            Scan(ipLower, ipUpper, LookUpManager.DefaultPort);
        }

        private void Scan(IPAddress ipLower, IPAddress ipUpper, ushort uiPort)
        {
            // PortNo is static, so this sets the port for every LookUpManager, including those of
            // other WhoIs2 instances.
            LookUpManager.PortNo = uiPort;

            UInt32 uiLower = 0;
            byte[] bLower = ipLower.GetAddressBytes();

            for (int i = 3; i >= 0; --i)
            {
                uiLower += ((UInt32)bLower[3 - i]) << (8 * i);
            }

            UInt32 uiUpper = 0;
            byte[] bUpper = ipUpper.GetAddressBytes();
            for (int i = 3; i >= 0; --i)
            {
                uiUpper += ((UInt32)bUpper[3 - i]) << (8 * i);
            }

            // Send to all IPs using a multithreaded approach
            for (UInt32 uiip = uiLower; uiip <= uiUpper; ++uiip)
            {
                UInt32 uiTemp = 0;

                byte[] bIPAddress = new byte[4];

                // Converts the number back to four bytes, lowest byte last; for example,
                // 0xC0A828C9 becomes 192.168.40.201.
                bIPAddress[3] = (byte)(uiip % 256);
                uiTemp = uiip >> 8;

                bIPAddress[2] = (byte)(uiTemp % 256);
                uiTemp = uiTemp >> 8;

                bIPAddress[1] = (byte)(uiTemp % 256);
                uiTemp = uiTemp >> 8;

                bIPAddress[0] = (byte)(uiTemp % 256);
                uiTemp = uiTemp >> 8;

                IPAddress ip = new IPAddress(bIPAddress);

                // Spread the addresses to look up across the lookup managers
                long iThreadArr = (uiip - uiLower) % m_LookUpManagerArr.Length;
                m_LookUpManagerArr[iThreadArr].ipAddresses.Add(ip);
            }//for
        }//Scan

        public delegate void FoundIPO(object sender, LocatedIPOffice lipo);

        public event FoundIPO eFoundIPO;
        /// <summary>
        /// Raised with the text passed by a manager's no-result event; WhoIs2Manager does not
        /// subscribe to it.
        /// </summary>
        public event CheckingIPO eCheckingIPO;
        
        // Called when no IPO is found at an address
        private void IPOFoundNoIPOHandler(object sender, string strLipo)
        {
            if (eCheckingIPO != null)
            {
                eCheckingIPO(this, strLipo);
            }
        }

        // Called when an IPO is found - can get multiple
        private void IPOFoundIPOHandler(object sender, LocatedIPOffice lipo)
        {
            if (eFoundIPO != null)
            {
                eFoundIPO(this, lipo);
            }
        }
	
        //Validate the search criteria given for IP address
        public static bool ValidateSearchCriteria(string strSearchCriteria)
        {
            // Starts valid, turns false at the first bad segment and then stops the loop; empty
            // segments, as from a trailing semicolon, are skipped.
            bool bRet = true;
            try
            {
                if (string.IsNullOrEmpty(strSearchCriteria)) return false;

                strSearchCriteria = strSearchCriteria.Trim();

                string[] strSearchRange = strSearchCriteria.Split(';');
                foreach (string strRange in strSearchRange)
                {
                    if (strRange.Length == 0) continue;
                    string[] ipOrRange = strRange.Split('-');
                    for (int i = 0; i < ipOrRange.Length; ++i)
                    {
                        ipOrRange[i] = ipOrRange[i].Trim();
                    }

                    IPAddress ipLower;
                    IPAddress ipUpper;
                    if ((ipOrRange.Length == 1) && (IPAddress.TryParse(ipOrRange[0], out ipLower) == false))
                    {
                        bRet = false;
                    }
                    // A segment with more than one dash matches neither branch and passes
                    // unchecked.
                    if (ipOrRange.Length == 2)
                    {
                        bool bLowerOK = IPAddress.TryParse(ipOrRange[0], out ipLower);
                        bool bUpperOK = IPAddress.TryParse(ipOrRange[1], out ipUpper);

                        if ((bLowerOK == false) || (bUpperOK == false))
                        {
                            bRet = false;
                        }

                        // A failed parse leaves an address null, so this line throws; the catch
                        // then returns the false already set above.
                        byte[] b1 = ipUpper.GetAddressBytes();
                        byte[] b2 = ipLower.GetAddressBytes();
                        int i;
                        // Compares the addresses as numbers: the first byte that differs decides,
                        // and the upper address must be greater than the lower.
                        for (i = 0; i < 4; ++i)
                        {
                            if (b1[i] != b2[i]) break;
                        }
                        if (i == 4 || b1[i] < b2[i])
                        {
                            bRet = false;
                        }
                    }
                    if (bRet == false) break;
                }
            }
            catch (Exception e)
            {
                Trace.Write(e.Message);
            }
            return bRet;
        }

        /// <summary>
        /// Static pass-throughs to LookUpManager that add no logic of their own.
        /// </summary>
        public static MatchCollection ObtainPBXInformation(string strRaw)
        {
            return LookUpManager.ObtainPBXInformation(strRaw);
        }

        public static LocatedIPOffice GetIPOHostDetails(IPAddress address)
        {
            return LookUpManager.GetIPOHostDetails(address);
        }

        public static LocatedIPOffice GetIPOHostDetailsForSECentral(IPAddress host, IPAddress smaPrimary)
        {
            return LookUpManager.GetIPOHostDetails(host, smaPrimary);
        }

        public delegate void CheckingIPO(object sender, string lipo);
    }
}
