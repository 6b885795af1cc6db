/*
 * Finds hosts on a network and turns their who_is replies into LocatedIPOffice records. A caller
 * fills ipAddresses and calls SearchIPOHosts, which starts a thread. When central access is
 * enabled, that thread first starts one asynchronous HTTPS GET per address. It then walks the list
 * itself, optionally pinging each address, connecting by TCP to PortNo, sending the who_is command
 * text and decoding the reply. Every reply, from either path, goes through ObtainPBXInformation,
 * and each match of class CPU is raised through m_ipoFound. The static GetIPOHostDetails overloads
 * do the same for one address synchronously and return the record instead; ports and the enable
 * flag are statics shared by all of them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;
using Galdevia.IPOffice.WhoIs2.Model;
using System.Security.Cryptography.X509Certificates;

namespace Galdevia.IPOffice.WhoIs2
{
    /// <summary>
    /// One instance drives one scan: the address list, pending request list and wait event belong
    /// to the instance, while the ports, the enable flag and the 15 second wait are shared statics.
    /// </summary>
    public class LookUpManager
    {
        /// <summary>
        /// Port of the central access HTTPS endpoint, 7070 until setSMAPort changes it; it is read
        /// each time a request URL is built, both in the scan and in the two-address
        /// GetIPOHostDetails.
        /// </summary>
        static int SECENTRALACCESSPORT = 7070;
         //SM port can be change if user has specified or default port if not specified.
        public static void setSMAPort(int SMAPort)
        {
            // Static, so the change applies to every instance and to requests built afterwards,
            // but not to requests already sent.
            LookUpManager.SECENTRALACCESSPORT = SMAPort;
        }
        /// <summary>
        /// When true, the scan sends the HTTPS requests, skips pings and waits for the HTTPS
        /// replies before finishing; the one-address TCP lookup also skips its ping.
        /// </summary>
        static bool SECentralAccessEnabled = false;
		// SM enable check can be specified if user has opted to use.
        public static void setSECentralAccessEnabled(bool enabled)
        {
            LookUpManager.SECentralAccessEnabled = enabled;
        }
        /// <summary>
        /// Addresses still to probe. The caller fills it through ipAddresses before SearchIPOHosts,
        /// the scan thread removes from the front, and StopScan clears it; removal and clearing
        /// lock on the list object itself.
        /// </summary>
        private List<System.Net.IPAddress> m_addresses = new List<IPAddress>();
        /// <summary>
        /// Milliseconds: the wait for a TCP connect, the HTTP request timeout and the scan socket's
        /// receive timeout.
        /// </summary>
        private readonly static int MAX_WAIT = 15000;
        /// <summary>
        /// Port the one-address TCP lookup connects to.
        /// </summary>
        private readonly static ushort s_defaultPort = 50802;
        /// <summary>
        /// Port the threaded scan connects to; being static it is shared by all instances, and it
        /// stays 0 until PortNo is set.
        /// </summary>
        private static ushort m_uiPort = 0;
        /// <summary>
        /// Starts true, meaning no scan is running; SearchIPOHosts clears it before the thread
        /// starts and StopScan sets it again, and both the scan loop and the final wait stop once
        /// it is true.
        /// </summary>
        private bool bTerminate = true;
        /// <summary>
        /// Thread of the latest SearchIPOHosts call, replaced on each call.
        /// </summary>
        private Thread th = null;

        /// <summary>
        /// Gets the default port (50802)
        /// </summary>
        static public ushort DefaultPort
        {
            get { return s_defaultPort; }
        }

        /// <summary>
        /// Gets or sets the Port ( IPO Host Application Port )  when SM  port is not available
        /// </summary>
        static public ushort PortNo
        {
            get { return m_uiPort; }
            // Takes effect for addresses the scan takes after the change, since each endpoint is
            // built as its address is taken.
            set { m_uiPort = value; }
        }

        /// <summary>
        /// Returns the thread of the current running thread if there is one
        /// Otherwise returns null
        /// </summary>
        public System.Threading.Thread LookupThread
        {
            // Null until SearchIPOHosts first runs.
            get { return th; }
        }

        /// <summary>
        /// Returns the live list, not a copy, so the running scan sees the caller's additions; the
        /// scan thread takes items under a lock on this same list object.
        /// </summary>
        public List<IPAddress> ipAddresses
        {
            get { return m_addresses; }
        }

        /// <summary>
        /// Indicates whether the thread is currently running or not.
        /// </summary>
        public bool bRunning
        {
            // False before the first SearchIPOHosts and after the thread's procedure returns,
            // including when it ended through an exception swallowed in ThreadProc.
            get { return th != null ? th.IsAlive : false ; }
        }

        /// <summary>
        /// Represents the current outstanding address to scan.
        /// </summary>
        public int Oustanding
        {
            // Counts addresses not yet taken by the TCP loop; the address being probed has already
            // been removed, and HTTPS requests in flight are not counted.
            get { return m_addresses.Count; }
        }

        /// <summary>
        /// Stops the Scan.
        /// </summary>
        public void StopScan()
        {
            // Setting the flag first makes the loop stop at its next check even if it already
            // passed the Count test, and the clear under lock makes the loop's own locked check
            // see an empty list. A socket operation already under way still runs until its own
            // wait ends.
            bTerminate = true; 
            lock (m_addresses) this.ipAddresses.Clear();
        }

        /// <summary>
        /// HTTPS requests of the current scan still awaiting a reply; every access locks on this
        /// list, and each callback removes its own entry.
        /// </summary>
        private List<RequestState> m_ipSMAWhoIsReqList = new List<RequestState>();
        /// <summary>
        /// Manual reset, so once the last callback sets it every wait returns true until
        /// sendHTTPWhoIsRequest resets it for a new scan.
        /// </summary>
        private ManualResetEvent allDone = new ManualResetEvent(false);

        /// <summary>
        /// Returns a matched collection of the raw response from the who_is command.
        /// </summary>
        /// <param name="strRaw">Matched collection. If there is no information returned by the IPO - null will be returned.</param>
        /// <returns></returns>
        public static MatchCollection ObtainPBXInformation(string strRaw)
        {
            // mac="00:e0:07:a0:ec:26" type="IP403" class="CPU" icon="cpu" ver="3.3(28)" name="pbx1" uptime="2 days 2 hours 35 minute" base port="50802" mode="STANDARD" personality="STANDARD" branch="300" branchver="3.3(1)/3/270" licensed="6" locale="eng"
            Regex regex = new Regex("\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*(licensed=\"(?<licensed>[^\",]*)\")?\\s*(requiredLicense=\"(?<requiredLicense>[^\",]*)\")?\\s*(ipsrc=\"(?<ipsrc>[^\",]*)\")?\\s*(ipadd=\"(?<ipadd>[^\",]*)\")?\\s*(ipmask=\"(?<ipmask>[^\",]*)\")?\\s*(uptime=\"(?<uptime>[^\",]*)\")?\\s*(tver=\"(?<tver>[^\",]*)\")?\\s*(tadd=\"(?<tadd>[^\",]*)\")?\\s*(branchver=\"(?<branchver>[^\",]*)\")?\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port=\"(?<baseport>[^\",]*)\")?\\s*(mode=\"(?<mode>[^\",]*)\")?\\s*(locale=\"(?<locale>[^\",]*)\")?\\s*(contact=\"(?<contact>[^\",]*)\")?\\s*(loc=\"(?<loc>[^\",]*)\")?\\s*(boot=\"(?<boot>[^\",]*)\")?\\s*(default=\"(?<default>[^\",]*)\")?\\s*(hprt=\"(?<hprt>[^\",]*)\")?\\s*(wsprt=\"(?<wsprt>[^\",]*)\")?\\s*(smprt=\"(?<smprt>[^\",]*)\")?\\s*(id=\"(?<id>[^\",]*)\")?\\s*(submode=\"(?<submode>[^\",]*)\")?\\s*(localtime=\"(?<localtime>[^\",]*)\")?(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\" taddr=\"(?<taddr>[^\",]*)\" role=\"(?<role>[^\",]*)\"))*(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\" taddr=\"(?<taddr>[^\",]*)\"))*(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\"))*(\\s*(state=\"(?<state>[^\",]*)\"))*(\\s*(pubip=\"(?<pubip>[^\",]*)\"))*");
            
                // Null or empty input returns null; any other input returns a MatchCollection,
                // which may hold zero matches from the last pattern.
                if (!string.IsNullOrEmpty(strRaw))
                {
                    // Regex.Matches never returns null, so only Count decides. In this pattern
                    // mac, type, class, icon, ver and name are required in that order, separated
                    // only by whitespace, and the other attributes are optional groups; a group
                    // that took no part gives an empty Value. Each match is one record, so one
                    // reply can yield several.
                    MatchCollection mc = regex.Matches(strRaw);
                    if (mc != null && mc.Count > 0)
                    {
                        return mc;
                    }

                    // The following patterns accept fewer optional attributes in the same order;
                    // they are tried in turn and the first with any match is returned.
                    regex = new Regex("\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*(licensed=\"(?<licensed>[^\",]*)\")?\\s*(requiredLicense=\"(?<requiredLicense>[^\",]*)\")?\\s*(ipsrc=\"(?<ipsrc>[^\",]*)\")?\\s*(ipadd=\"(?<ipadd>[^\",]*)\")?\\s*(ipmask=\"(?<ipmask>[^\",]*)\")?\\s*(uptime=\"(?<uptime>[^\",]*)\")?\\s*(tver=\"(?<tver>[^\",]*)\")?\\s*(tadd=\"(?<tadd>[^\",]*)\")?\\s*(branchver=\"(?<branchver>[^\",]*)\")?\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port=\"(?<baseport>[^\",]*)\")?\\s*(mode=\"(?<mode>[^\",]*)\")?\\s*(locale=\"(?<locale>[^\",]*)\")?\\s*(contact=\"(?<contact>[^\",]*)\")?\\s*(loc=\"(?<loc>[^\",]*)\")?\\s*(boot=\"(?<boot>[^\",]*)\")?\\s*(default=\"(?<default>[^\",]*)\")?\\s*(hprt=\"(?<hprt>[^\",]*)\")?\\s*(wsprt=\"(?<wsprt>[^\",]*)\")?\\s*(smprt=\"(?<smprt>[^\",]*)\")?\\s*(id=\"(?<id>[^\",]*)\")?\\s*(submode=\"(?<submode>[^\",]*)\")?\\s*(localtime=\"(?<localtime>[^\",]*)\")?(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\" taddr=\"(?<taddr>[^\",]*)\"))*(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\"))*(\\s*(state=\"(?<state>[^\",]*)\"))*(\\s*(pubip=\"(?<pubip>[^\",]*)\"))*");
                    mc = regex.Matches(strRaw);
                    if (mc != null && mc.Count > 0)
                    {
                        return mc;
                    }
                    // Drops submode, the role block, the trailing state block and pubip.
                    regex = new Regex("\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*(licensed=\"(?<licensed>[^\",]*)\")?\\s*(requiredLicense=\"(?<requiredLicense>[^\",]*)\")?\\s*(ipsrc=\"(?<ipsrc>[^\",]*)\")?\\s*(ipadd=\"(?<ipadd>[^\",]*)\")?\\s*(ipmask=\"(?<ipmask>[^\",]*)\")?\\s*(uptime=\"(?<uptime>[^\",]*)\")?\\s*(tver=\"(?<tver>[^\",]*)\")?\\s*(tadd=\"(?<tadd>[^\",]*)\")?\\s*(branchver=\"(?<branchver>[^\",]*)\")?\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port=\"(?<baseport>[^\",]*)\")?\\s*(mode=\"(?<mode>[^\",]*)\")?\\s*(locale=\"(?<locale>[^\",]*)\")?\\s*(contact=\"(?<contact>[^\",]*)\")?\\s*(loc=\"(?<loc>[^\",]*)\")?\\s*(boot=\"(?<boot>[^\",]*)\")?\\s*(default=\"(?<default>[^\",]*)\")?\\s*(hprt=\"(?<hprt>[^\",]*)\")?\\s*(wsprt=\"(?<wsprt>[^\",]*)\")?\\s*(smprt=\"(?<smprt>[^\",]*)\")?\\s*(id=\"(?<id>[^\",]*)\")?\\s*(localtime=\"(?<localtime>[^\",]*)\")?(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\" taddr=\"(?<taddr>[^\",]*)\"))*(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\"))*");
                    mc = regex.Matches(strRaw);
                    if (mc != null && mc.Count > 0)
                    {
                        return mc;
                    }
                    // Also drops hprt, wsprt, smprt and id.
                    regex = new Regex("\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*(licensed=\"(?<licensed>[^\",]*)\")?\\s*(requiredLicense=\"(?<requiredLicense>[^\",]*)\")?\\s*(ipsrc=\"(?<ipsrc>[^\",]*)\")?\\s*(ipadd=\"(?<ipadd>[^\",]*)\")?\\s*(ipmask=\"(?<ipmask>[^\",]*)\")?\\s*(uptime=\"(?<uptime>[^\",]*)\")?\\s*(tver=\"(?<tver>[^\",]*)\")?\\s*(tadd=\"(?<tadd>[^\",]*)\")?\\s*(branchver=\"(?<branchver>[^\",]*)\")?\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port=\"(?<baseport>[^\",]*)\")?\\s*(mode=\"(?<mode>[^\",]*)\")?\\s*(locale=\"(?<locale>[^\",]*)\")?\\s*(contact=\"(?<contact>[^\",]*)\")?\\s*(loc=\"(?<loc>[^\",]*)\")?\\s*(boot=\"(?<boot>[^\",]*)\")?\\s*(default=\"(?<default>[^\",]*)\")?\\s*(localtime=\"(?<localtime>[^\",]*)\")?(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\" taddr=\"(?<taddr>[^\",]*)\"))*(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\"))*");
                    mc = regex.Matches(strRaw);
                    if (mc != null && mc.Count > 0)
                    {
                        return mc;
                    }
                    // Also drops tadd, localtime and the taddr block; only addr and last pairs may
                    // follow.
                    regex = new Regex("\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*(licensed=\"(?<licensed>[^\",]*)\")?\\s*(requiredLicense=\"(?<requiredLicense>[^\",]*)\")?\\s*(ipsrc=\"(?<ipsrc>[^\",]*)\")?\\s*(ipadd=\"(?<ipadd>[^\",]*)\")?\\s*(ipmask=\"(?<ipmask>[^\",]*)\")?\\s*(uptime=\"(?<uptime>[^\",]*)\")?\\s*(tver=\"(?<tver>[^\",]*)\")?\\s*(branchver=\"(?<branchver>[^\",]*)\")?\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port=\"(?<baseport>[^\",]*)\")?\\s*(mode=\"(?<mode>[^\",]*)\")?\\s*(locale=\"(?<locale>[^\",]*)\")?\\s*(contact=\"(?<contact>[^\",]*)\")?\\s*(loc=\"(?<loc>[^\",]*)\")?\\s*(boot=\"(?<boot>[^\",]*)\")?\\s*(default=\"(?<default>[^\",]*)\")?(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\"))*");
                    mc = regex.Matches(strRaw);
                    if (mc != null && mc.Count > 0)
                    {
                        return mc;
                    }
                    // licensed and requiredLicense become required, with only state and a base
                    // port group allowed after them.
                    regex = new Regex("\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*licensed=\"(?<licensed>[^\",]*)\"\\s*requiredLicense=\"(?<requiredLicense>[^\",]*)\"\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port\"=(?<baseport>[^\",]*)\")?");
                    mc = regex.Matches(strRaw);
                    if (mc != null && mc.Count > 0)
                    {
                        return mc;
                    }
                    // Same as above with requiredLicense removed.
                    regex = new Regex("\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*licensed=\"(?<licensed>[^\",]*)\"\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port\"=(?<baseport>[^\",]*)\")?");
                    mc = regex.Matches(strRaw);
                    if (mc != null && mc.Count > 0)
                    {
                        return mc;
                    }
                    // Shortest pattern; its result is returned whether or not it matched, so
                    // callers must check Count.
                    regex = new Regex("\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port\"=(?<baseport>[^\",]*)\")?");
                    mc = regex.Matches(strRaw);
                    return mc;
                }
            return null;
        }

        /// <summary>
        /// Entry point of the scan thread; any exception escaping GetIPOHostDetails is dropped
        /// here, so the thread simply ends instead of ending the process.
        /// </summary>
        private void ThreadProc()
        {
            try
            {
                GetIPOHostDetails();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Handlers run on whichever thread found the reply, the scan thread for TCP replies or a
        /// thread-pool thread for HTTPS callbacks, so several may run at once.
        /// </summary>
        public delegate void IPOFound(object sender, LocatedIPOffice lipo);

        /// <summary>
        /// Event fired whenever an IP Office has been located during the Scan
        /// </summary>
        public event IPOFound m_ipoFound;

        /// <summary>
        /// Event that indicates that no IP Office was found at that address.
        /// The string parameter contains the IP that was searched
        /// </summary>
        public event IPONotFound NoIPO;
        /// <summary>
        /// strHost is the address as text.
        /// </summary>
        public delegate void IPONotFound(object sender, string strHost);

        /// <summary>
        /// Passed to BeginConnect in the scan but does nothing; the scan observes completion
        /// through the wait handle instead.
        /// </summary>
        public void ConnectEvent(IAsyncResult res)
        {

        }
        /// <summary>
        /// Synchronously obtain the IPOffice information from a specific address (Default port is used in this version)
        /// Only searches for one IP Office units. This will remove the traditional Lookup UDP packet generation method. 
        /// </summary>
        /// <param name="address">IP address to check</param>
        /// <returns>Returns a LocatedIPOffice that represents the unit at that address, null otherwise</returns>
        public static LocatedIPOffice GetIPOHostDetails(IPAddress address,IPAddress primaryAddress)
        {
            // Stays null unless the reply holds a match of class CPU; with several CPU matches the
            // last one is returned.
            LocatedIPOffice lipo = null;
            HttpWebResponse result = null;
            try
            { 
                // ServerCertificateValidationCallback is process wide, so it is added only for
                // this call and removed in the finally block; removing a new delegate works
                // because delegates for the same static method compare equal.
                System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
                // The request always goes to primaryAddress at the central access port, so with
                // the default the host part is primaryAddress followed by :7070.
                string strURL = "https://" + primaryAddress.ToString() + ":" + SECENTRALACCESSPORT + "/WebManagement/nasystem/who_is3";
                // When the two addresses differ as text, the target is passed as the ipaddress
                // query parameter so the primary answers for it; the returned record still carries
                // address, not primaryAddress.
                if(address.ToString()!=primaryAddress.ToString()){
                    strURL = "https://" + primaryAddress.ToString() + ":" + SECENTRALACCESSPORT + "/WebManagement/nasystem/who_is3?ipaddress=" +address.ToString();
                }
                HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(strURL);
                // Sends the credentials of the current security context and uses the system proxy.
                myHttpWebRequest.Credentials = CredentialCache.DefaultCredentials;
                myHttpWebRequest.Proxy = WebRequest.DefaultWebProxy;
                myHttpWebRequest.Method = "GET";
                // 15000 ms covers getting the response; a timeout raises WebException, which is
                // caught below, and null is returned.
                myHttpWebRequest.Timeout = MAX_WAIT;
                myHttpWebRequest.UserAgent = "IPOMMManager/";

                // GetResponse also throws WebException for error status codes, so only successful
                // replies reach the parser.
                result = (HttpWebResponse)myHttpWebRequest.GetResponse();
                Stream responseStream = result.GetResponseStream();
                StreamReader strmReader = new StreamReader(responseStream);
                // Read as text through StreamReader's default UTF-8 handling, unlike the TCP path,
                // which decodes big-endian UTF-16.
                string strResult = strmReader.ReadToEnd();
                MatchCollection matches = ObtainPBXInformation(strResult);
                if (matches != null && matches.Count > 0)
                {
                    foreach (Match m in matches)
                    {
                        string strClass = m.Groups["class"].Value;

                        // Only CPU records become results; other classes in the same reply are
                        // ignored.
                        if (strClass == "CPU")
                        {
                            string strName = m.Groups["name"].Value;
                            string strType = m.Groups["type"].Value;
                            string strVersion = m.Groups["ver"].Value;
                            // baseport, mode and branchver are optional groups and give empty
                            // strings when absent.
                            string strBase = m.Groups["baseport"].Value;
                            string strMode = m.Groups["mode"].Value;
                            string strBranchVer = m.Groups["branchver"].Value;

                            lipo = new LocatedIPOffice(strName, address.ToString(), strBase, strType, strVersion, strResult, strMode, strBranchVer);
                        }
                    }
                }
                responseStream.Close();
                strmReader.Close();
                result.Close();
            }
            
            catch (Exception e1)
            {
                // Any failure, whether network, TLS or parsing, is only traced, and the method
                // returns whatever lipo held, normally null.
                Trace.Write(e1.Message);
            }
            finally
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback -= new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
                // Closing the response also closes its stream, when reading or parsing failed.
                if (result != null) result.Close();
            }
            
            return lipo;
        
        }
        /// <summary>
        /// Synchronously obtain the IPOffice information from a specific address (Default port is used in this version)
        /// Only searches for one IP Office units. This will remove the traditional Lookup UDP packet generation method. 
        /// </summary>
        /// <param name="address">IP address to check</param>
        /// <returns>Returns a LocatedIPOffice that represents the unit at that address, null otherwise</returns>
        public static LocatedIPOffice GetIPOHostDetails(IPAddress address)
        {
            // Null means no reply, no CPU record, a failed ping or any exception; callers cannot
            // tell these apart.
            LocatedIPOffice lipo = null;

            // Always the default port 50802, not PortNo.
            IPEndPoint endPoint = new IPEndPoint(address, s_defaultPort);
            try
            {
                // With central access disabled, an address that does not answer a ping is skipped
                // without trying TCP; with it enabled the ping is skipped.
                if (!SECentralAccessEnabled)
                {
                    using (Ping pingSender = new Ping())
                    {
                        PingReply reply = pingSender.Send(endPoint.Address);
                        if (reply.Status !=  IPStatus.Success)
                        {
                            return lipo;
                        }
                    }
                }

                // The using block disposes the socket on every return path, including the early
                // returns.
                using (Socket hostSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    IAsyncResult connresult = hostSocket.BeginConnect(endPoint, null, null);
                    // Waits at most 15000 ms for the connect; IsCompleted is still false if the
                    // connect is pending.
                    connresult.AsyncWaitHandle.WaitOne(MAX_WAIT, false);
                    if (!connresult.IsCompleted)
                    {
                        hostSocket.Disconnect(true);
                        return lipo;
                    }
                    // The command goes out as plain ASCII, while the reply is decoded as
                    // big-endian UTF-16 below.
                    byte[] bytes = Encoding.ASCII.GetBytes("nasystemw/who_is3");
                    int iSent = hostSocket.Send(bytes);
                    if (iSent == bytes.Length)
                    {
                        // Now the lookup depends on the build.
                        bool bSent = true;
                        // When Version3Only is false, the who_is2 command follows on the same
                        // connection before any reply is read.
                        if (!WhoIs2.Version3Only)
                        {
                            bytes = Encoding.ASCII.GetBytes("nasystemw/who_is2");
                            iSent = hostSocket.Send(bytes);
                            bSent = iSent == bytes.Length;
                        }
                        if (bSent)
                        {
                            // 32000 bytes hold up to 16000 UTF-16 characters of reply.
                            bytes = new byte[32000]; // Should be more that enough
                            connresult = hostSocket.BeginReceive(bytes, 0, 32000, SocketFlags.None, null, null);
                            // The reply must start within 2000 ms, much shorter than the connect
                            // wait.
                            connresult.AsyncWaitHandle.WaitOne(2000, false);
                            if (!connresult.IsCompleted)
                            {
                                hostSocket.Disconnect(true);
                                return lipo;
                            }
                            int iRec = hostSocket.EndReceive(connresult);

                            // A first read of exactly 17520 bytes triggers one more read into the
                            // rest of the buffer, at most 32000 - 17520 = 14480 bytes; any other
                            // count is taken as the whole reply.
                            if (iRec == 17520)
                            {
                                connresult = hostSocket.BeginReceive(bytes, iRec, 32000 - iRec, SocketFlags.None, null, null);
                                connresult.AsyncWaitHandle.WaitOne(2000, false);
                                iRec += hostSocket.EndReceive(connresult);
                            }

                           // Two bytes per character, so for example 17520 bytes decode to 8760
                           // characters.
                           string strResult =  Encoding.BigEndianUnicode.GetString(bytes, 0, iRec);
                            MatchCollection matches = ObtainPBXInformation(strResult);
                            if (matches != null && matches.Count > 0)
                            {
                                foreach (Match m in matches)
                                {
                                    string strClass = m.Groups["class"].Value;
                                        
                                    if (strClass == "CPU")
                                    {
                                        string strName = m.Groups["name"].Value;
                                        string strType = m.Groups["type"].Value;
                                        string strVersion = m.Groups["ver"].Value;
                                        string strBase = m.Groups["baseport"].Value;
                                        string strMode = m.Groups["mode"].Value;
                                        string strBranchVer = m.Groups["branchver"].Value;

                                        // The whole raw reply text is kept with the record.
                                        lipo = new LocatedIPOffice(strName, address.ToString(), strBase, strType, strVersion, strResult, strMode, strBranchVer);
                                    }
                                }
                            }
                           
                        }
                    }
                    hostSocket.Disconnect(true);

                }
            }
            
            catch (Exception e1)
            {
                // Failures are traced and null is returned.
                Trace.Write(e1.Message);
            }
            return lipo;
        
        }
        
     
        /// <summary>
        /// Shared by both scan paths: parses one reply and raises m_ipoFound once per CPU match, so
        /// one reply may raise it several times or not at all.
        /// </summary>
        private void sendIPOFound(string ipaddress, string whoIsResponse)
        {
            MatchCollection lMatches = LookUpManager.ObtainPBXInformation(whoIsResponse);
            if (lMatches != null && lMatches.Count > 0)
            {
                foreach (Match m in lMatches)
                {
                    string strClass = m.Groups["class"].Value;

                    if (strClass == "CPU")
                    {
                        string strName = m.Groups["name"].Value;
                        string strType = m.Groups["type"].Value;
                        string strVersion = m.Groups["ver"].Value;
                        string strBase = m.Groups["baseport"].Value;
                        string strMode = m.Groups["mode"].Value;
                        string strBranchVer = m.Groups["branchver"].Value;

                        // ipaddress is the probed address as text, not anything read from the
                        // reply.
                        LocatedIPOffice lipo = new LocatedIPOffice(strName, ipaddress, strBase, strType, strVersion, whoIsResponse, strMode, strBranchVer);

                        if (m_ipoFound != null)
                        {
                            m_ipoFound(this, lipo);
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Body of the scan thread: HTTPS requests are started first, then the TCP loop runs over
        /// the same list, then the thread waits for the HTTPS replies and aborts whatever is left.
        /// </summary>
        private void GetIPOHostDetails()
        {
            try
            {
                // Added for the whole scan because the asynchronous HTTPS callbacks rely on it
                // until the requests are aborted below.
                System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
                // Call SECentral HTTP Server here
                sendHTTPWhoIsRequest(m_addresses);
                // Ends when StopScan sets bTerminate or the list is empty; the HTTPS requests keep
                // running on their own meanwhile.
                while (!bTerminate && m_addresses.Count != 0)
                {
                    IPAddress addr;
                    lock (m_addresses)
                    {
                        // StopScan may have emptied the list since the check above.
                        if (m_addresses.Count == 0) break;
                        addr = m_addresses[0];
                        m_addresses.RemoveAt(0);
                    }

                    // NoIPO is raised for each address as it is taken, before it is probed,
                    // whether or not a host is later found there.
                    if (NoIPO != null)
                        NoIPO(this, addr.ToString());

                    // Uses PortNo rather than DefaultPort.
                    var endPoint = new IPEndPoint(addr, m_uiPort);
                    if(!SECentralAccessEnabled)
                    {
                        // The address has already been removed, so the last address in the list is
                        // not pinged and goes straight to TCP; a failed ping moves on to the next
                        // address.
                        if (m_addresses.Count != 0)
                        {
                            using (Ping pingSender = new Ping())
                            {
                                PingReply reply = pingSender.Send(endPoint.Address);
                                if (reply.Status !=  IPStatus.Success)
                                {
                                    continue;
                                }
                            }
                        }
                    }

                    using (Socket hostSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                    {
                        // Bounds each blocking Receive below to 15000 ms; a timeout throws
                        // SocketException, handled by the inner catch.
                        hostSocket.ReceiveTimeout = MAX_WAIT;

                        try
                        {
                            AsyncCallback connectCallback = new AsyncCallback(ConnectEvent);
                            IAsyncResult connresult = hostSocket.BeginConnect(endPoint, connectCallback, null);
                            connresult.AsyncWaitHandle.WaitOne(MAX_WAIT, false);
                            // A connect still pending after 15000 ms skips the address; continue
                            // leaves the using block, which disposes the socket.
                            if (!connresult.IsCompleted)
                            {
                                continue;
                            }
                            StringBuilder sb = new StringBuilder();
                            sb.AppendFormat("Connected to host {0}", endPoint.ToString());
                            Trace.WriteLine(sb.ToString());
                            // Same command sequence as the one-address lookup.
                            byte[] bytes = Encoding.ASCII.GetBytes("nasystemw/who_is3");
                            int iSent = hostSocket.Send(bytes);
                            if (iSent == bytes.Length)
                            {
                                bool bSent = true;
                                if (!WhoIs2.Version3Only)
                                {
                                    bytes = Encoding.ASCII.GetBytes("nasystemw/who_is2");
                                    iSent = hostSocket.Send(bytes);
                                    bSent = iSent == bytes.Length;
                                }
                                if (bSent)
                                {
                                    bytes = new byte[32000];
                                    // Unlike the one-address lookup, this Receive blocks until
                                    // data arrives or the receive timeout expires.
                                    int iRec = hostSocket.Receive(bytes);
                                    // Same 17520-byte rule as the one-address lookup, with a 10 ms
                                    // pause before the second blocking read.
                                    if (iRec == 17520)
                                    {
                                        Thread.Sleep(10);
                                        iRec += hostSocket.Receive(bytes, iRec, 32000 - iRec, SocketFlags.None);
                                    }

                                    string strResult = Encoding.BigEndianUnicode.GetString(bytes, 0, iRec);
                                    // Events for this address are raised here, on the scan thread.
                                    sendIPOFound(addr.ToString(), strResult);
                                }
                            }
                            
                            hostSocket.Disconnect(true);

                        }
                        catch (Exception e1)
                        {
                            // A failure on one address is traced and the loop goes on with the
                            // next.
                            Trace.TraceError(e1.Message);
                            StringBuilder sb = new StringBuilder();
                            sb.AppendFormat("Failed to connect to host {0}", endPoint.ToString());
                            Trace.WriteLine(sb.ToString());
                        }
                    }
                }
                // If StopScan came first, the wait is skipped entirely.
                bool bDone = bTerminate;
                while (!bTerminate && !bDone)
                {
                    // With central access on, waits in 2000 ms slices so StopScan is noticed
                    // within about two seconds; WaitOne returns true once the last HTTPS callback
                    // has set allDone. With it off there are no requests and the loop ends at
                    // once.
                    if (SECentralAccessEnabled)
                        bDone = allDone.WaitOne(2000);
                    else
                        bDone = true;
                }
                           
                // Whatever is still pending after the wait, for example after StopScan, is
                // aborted; an aborted request's callback still runs, fails in EndGetResponse and
                // removes its entry.
                lock (m_ipSMAWhoIsReqList)
                {
                    // A copy, as an aborted request's callback removes it from the list.
                    foreach (RequestState re in m_ipSMAWhoIsReqList.ToArray())
                    {
                       re.request.Abort();
                    }
                    m_ipSMAWhoIsReqList.Clear();
                }

                    // Removed only once the requests are aborted and no longer need certificate
                    // checks.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback -= new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
            }
            catch (Exception e1)
            {
                // Any exception here is traced and ends the scan thread.
                Trace.WriteLine(e1.Message);
            }
        }

        /// <summary>
        /// Starts one asynchronous HTTPS GET per address when central access is enabled; with it
        /// disabled it only aborts earlier requests and resets allDone.
        /// </summary>
        private void sendHTTPWhoIsRequest(List<IPAddress> addresses)
        {
            // The callbacks wait for this lock, so none of them sees the list before every
            // request of this search is in it.
            lock (m_ipSMAWhoIsReqList)
            {
                // Requests left from an earlier scan of this instance are aborted so only this
                // scan's requests count toward allDone.
                foreach (RequestState re in m_ipSMAWhoIsReqList.ToArray())
                {
                    re.request.Abort();
                }
                m_ipSMAWhoIsReqList.Clear();
                // Set by an earlier search; this one is done when its own requests are.
                allDone.Reset();

                if (SECentralAccessEnabled)
                {
                    foreach (IPAddress ipAddress in addresses)
                    {
                        var endPoint = new IPEndPoint(ipAddress, SECENTRALACCESSPORT);
                        // The host part is the address followed by :port, :7070 by default.
                        String strURL = "https://" + endPoint.ToString() + "/WebManagement/nasystem/who_is3";

                        HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(strURL);
                        myHttpWebRequest.Credentials = CredentialCache.DefaultCredentials;
                        myHttpWebRequest.Proxy = WebRequest.DefaultWebProxy;
                        myHttpWebRequest.Method = "GET";
                        myHttpWebRequest.Timeout = MAX_WAIT;
                        myHttpWebRequest.UserAgent = "IPOMMManager/";

                      // Carries the request and its address so the callback can name the host and
                      // remove the right entry.
                      RequestState requestState = new RequestState();
                        requestState.request = myHttpWebRequest;
                        requestState.address = ipAddress;

                        // Added before BeginGetResponse so the entry already exists when its
                        // callback removes it.
                        m_ipSMAWhoIsReqList.Add(requestState);
                        myHttpWebRequest.BeginGetResponse(new AsyncCallback(GetResponseCallback), requestState);
                    }

                }
            }
        }
        /// <summary>
        /// Runs on a pool thread per HTTPS request: reads the body, raises events through
        /// sendIPOFound, then removes its entry and sets allDone when it was the last.
        /// </summary>
        private void GetResponseCallback(IAsyncResult asynchronousResult)
        {
            RequestState requestState = null;
            try
            {
                 requestState = (RequestState)asynchronousResult.AsyncState;
                IPAddress address = requestState.address;
                HttpWebRequest myHttpWebRequest = requestState.request;

                // Throws WebException for an aborted request, a timeout or an error status; those
                // paths only trace.
                requestState.response = (HttpWebResponse)myHttpWebRequest.EndGetResponse(asynchronousResult);
                Stream responseStream = requestState.response.GetResponseStream();
                requestState.streamResponse = responseStream;
                StreamReader streamRead = new StreamReader(responseStream);
                string strResult = streamRead.ReadToEnd();

                responseStream.Close();
                streamRead.Close();

                // Release the HttpWebResponse resource.
                requestState.response.Close();

                // Events are raised before the entry is removed, so the scan's wait ends only
                // after every handler for this reply has returned.
                sendIPOFound(address.ToString(), strResult);
            }

            catch (WebException e1)
            {
                Trace.WriteLine("\nRespCallback Exception raised!");
                Trace.WriteLine("\nMessage:" + e1.Message);
                Trace.WriteLine("\nStatus:" + e1.Status.ToString());
            }
            catch (Exception e1)
            {
                // This runs on a pool thread, where an exception would end the process.
                Trace.WriteLine("\nRespCallback Exception raised!");
                Trace.WriteLine("\nMessage:" + e1.Message);
            }
            finally
            {
                // Closing again after the success path has no further effect.
                if (requestState != null && requestState.response != null)
                    requestState.response.Close();
            }
            // Runs after success and after every caught failure, so each finished request is
            // removed whatever its outcome.
            lock (m_ipSMAWhoIsReqList)
            {
                m_ipSMAWhoIsReqList.Remove(requestState);

                // For example with three requests started, the third callback to finish empties
                // the list and sets allDone, which lets the scan thread's wait return true.
                if (m_ipSMAWhoIsReqList.Count == 0)
                {
                    allDone.Set();
                }
            }
        }

        /// <summary>
        /// Searches for all IPO Hosts on the network
        /// </summary>
        /// <returns>Returns true if the search discovery process has been successfully started.
        /// Outstanding discoveries can be found in the Outstanding IP List.</returns>
        public bool SearchIPOHosts()
        {
            // Returns true once the thread has started, before any address is probed; results
            // arrive later through the events.
            bool bRetVal = false;
            try
            {
                // Cleared before Start so the new thread's loop does not see the stopped state.
                bTerminate = false;
                // A new thread on each call; an earlier one still running keeps going and shares
                // this instance's lists.
                th = new Thread(new ThreadStart(ThreadProc));
                th.Start();
                bRetVal = true;
            }
            catch (Exception e1)
            {
                Trace.Write(e1.Message);
            }
            return bRetVal;
        }


        /// <summary>
        /// Used by both HTTPS paths, which add it before their requests and remove it afterwards.
        /// </summary>
        public static bool ValidateServerCertificate(Object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // The callback is registered for the whole process, so it accepts only what the
            // default check accepts.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
