/*
 * Checks whether a PBX unit answers at an IPv4 address and, if it does, reads its identity.
 * IsUnitReachable pings the address, opens a TCP connection to port 50802 within five seconds,
 * sends an ASCII query and reads one reply of up to 3000 bytes as big-endian UTF-16 text.
 * ObtainPBXInformation parses that text with a series of regular expressions, trying the next one
 * only when the previous one finds nothing. The details from the last record whose class is CPU
 * are wrapped in a LocatedIPOffice and handed back through the out parameter.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Text.RegularExpressions;

namespace IPOConfigService.Utilities
{
    public class ConnectionAvailable
    {
        /// <summary>
        /// Returns null for null or empty input. Otherwise it returns the matches of the first
        /// pattern that finds at least one, or the empty collection from the last pattern if none
        /// does. Every pattern needs mac, type, class, icon, ver and name in that order, separated
        /// only by optional whitespace, and no value may contain a quote or a comma.
        /// </summary>
        public static MatchCollection ObtainPBXInformation(string strRaw)
        {
            if (!String.IsNullOrEmpty(strRaw))
            {
                // After name, each attribute is optional but is captured only when it appears in
                // this order. The attribute list is followed by any number of addr/last/taddr
                // triples and then any number of addr/last pairs. For a repeated group,
                // Groups[...].Value holds the last capture.
                MatchCollection matches = Regex.Matches(strRaw,
                                                        "\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*(licensed=\"(?<licensed>[^\",]*)\")?\\s*(requiredLicense=\"(?<requiredLicense>[^\",]*)\")?\\s*(ipsrc=\"(?<ipsrc>[^\",]*)\")?\\s*(ipadd=\"(?<ipadd>[^\",]*)\")?\\s*(ipmask=\"(?<ipmask>[^\",]*)\")?\\s*(uptime=\"(?<uptime>[^\",]*)\")?\\s*(tver=\"(?<tver>[^\",]*)\")?\\s*(tadd=\"(?<tadd>[^\",]*)\")?\\s*(branchver=\"(?<branchver>[^\",]*)\")?\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port=\"(?<baseport>[^\",]*)\")?\\s*(mode=\"(?<mode>[^\",]*)\")?\\s*(locale=\"(?<locale>[^\",]*)\")?\\s*(contact=\"(?<contact>[^\",]*)\")?\\s*(loc=\"(?<loc>[^\",]*)\")?\\s*(boot=\"(?<boot>[^\",]*)\")?\\s*(default=\"(?<default>[^\",]*)\")?\\s*(localtime=\"(?<localtime>[^\",]*)\")?(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\" taddr=\"(?<taddr>[^\",]*)\"))*(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\"))*");
                // Regex.Matches does not return null. Reading Count runs the search, and an empty
                // collection moves on to the next pattern. The next pattern drops tadd, localtime
                // and the taddr triples.
                if (matches == null || matches.Count == 0)
                {
                    // Repeat with slightly different look up
                    matches = Regex.Matches(strRaw, "\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*(licensed=\"(?<licensed>[^\",]*)\")?\\s*(requiredLicense=\"(?<requiredLicense>[^\",]*)\")?\\s*(ipsrc=\"(?<ipsrc>[^\",]*)\")?\\s*(ipadd=\"(?<ipadd>[^\",]*)\")?\\s*(ipmask=\"(?<ipmask>[^\",]*)\")?\\s*(uptime=\"(?<uptime>[^\",]*)\")?\\s*(tver=\"(?<tver>[^\",]*)\")?\\s*(branchver=\"(?<branchver>[^\",]*)\")?\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port=\"(?<baseport>[^\",]*)\")?\\s*(mode=\"(?<mode>[^\",]*)\")?\\s*(locale=\"(?<locale>[^\",]*)\")?\\s*(contact=\"(?<contact>[^\",]*)\")?\\s*(loc=\"(?<loc>[^\",]*)\")?\\s*(boot=\"(?<boot>[^\",]*)\")?\\s*(default=\"(?<default>[^\",]*)\")?(\\s*(addr=\"(?<addr>[^\",]*)\" last=\"(?<last>[^\",]*)\"))*");
                }

                // This pattern makes licensed and requiredLicense required, directly after name.
                if (matches == null || matches.Count == 0)
                {
                    // Repeat with even slightly different look up - mode, branchver, etc.
                    matches = Regex.Matches(strRaw, "\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*licensed=\"(?<licensed>[^\",]*)\"\\s*requiredLicense=\"(?<requiredLicense>[^\",]*)\"\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port\"=(?<baseport>[^\",]*)\")?");
                }

                if (matches == null || matches.Count == 0)
                {
                    // Repeat with even slightly different look up - mode, locale, etc.
                    matches = Regex.Matches(strRaw, "\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*licensed=\"(?<licensed>[^\",]*)\"\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port\"=(?<baseport>[^\",]*)\")?");
                }

                // This pattern drops licensed entirely and keeps only the six leading attributes
                // plus state and base port.
                if (matches == null || matches.Count == 0)
                {
                    // Repeat with even slightly different look up - mode, locale, etc.
                    matches = Regex.Matches(strRaw, "\\s*mac=\"(?<mac>[^\",]*)\"\\s*type=\"(?<type>[^\",]*)\"\\s*class=\"(?<class>[^\",]*)\"\\s*icon=\"(?<icon>[^\",]*)\"\\s*ver=\"(?<ver>[^\",]*)\"\\s*name=\"(?<name>[^\",]*)\"\\s*(state=\"(?<state>[^\",]*)\")?\\s*(base port\"=(?<baseport>[^\",]*)\")?");
                }
                // May be an empty collection; callers test Count.
                return matches;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns true only when the unit answers the ping, accepts the TCP connection and replies
        /// with at least one CPU-class record. ipofficeDetails is null on every false return.
        /// </summary>
        public bool IsUnitReachable(System.Net.IPAddress ipaddress, out ConnectionAvailable.LocatedIPOffice ipofficeDetails)
        {
            // NOTE - this is for long format IP identification - 50802
            UInt16 LongConnectionTimeOut = 5000;

            IPEndPoint connectionEndPoint = new IPEndPoint(ipaddress, 50802);
            ipofficeDetails = null;

            // A failed ping ends the check before any socket is opened, so a unit that does not
            // answer ICMP is reported unreachable even if port 50802 is open. Send uses the Ping
            // class's default timeout.
            System.Net.NetworkInformation.Ping ipPing = new System.Net.NetworkInformation.Ping();

            System.Net.NetworkInformation.PingReply ipPingResponse = ipPing.Send(connectionEndPoint.Address);
            ipPing.Dispose();
            if (ipPingResponse.Status != System.Net.NetworkInformation.IPStatus.Success)
                return false;

            // The socket is IPv4 only, and the using block closes it on every path out, including
            // the early return below.
            using (Socket iposocket =
                        new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {

                IAsyncResult result = iposocket.BeginConnect(connectionEndPoint, null, null);

                // Waits at most 5000 ms. The wait's return value is ignored, and the completion
                // and connection state are checked below instead.
                result.AsyncWaitHandle.WaitOne(LongConnectionTimeOut, false);

                // The connect call is not ended with EndConnect; a connection that timed out or was
                // refused leaves the socket unconnected, and nothing answers there.
                if (!result.IsCompleted || !iposocket.Connected) return false;

                // The query goes out as 17 ASCII bytes with no terminator.
                byte[] bytestosend = System.Text.Encoding.ASCII.GetBytes("nasystemw/who_is3");

                int iPacketsSent = iposocket.Send(bytestosend);
                // If fewer bytes than the query length are reported sent, nothing is read and the
                // method returns false.
                if (iPacketsSent == bytestosend.Length)
                {
                    Byte[] receivedPacket = new Byte[3000];
                    // Only one receive is issued, so the reply is limited to what that single read
                    // delivers within 2000 ms, at most 3000 bytes.
                    result = iposocket.BeginReceive(receivedPacket, 0, 3000, SocketFlags.None, null, null);
                    result.AsyncWaitHandle.WaitOne(2000, false);
                    // On timeout the socket is disconnected, but the buffer is still decoded
                    // below.
                    if (!result.IsCompleted) iposocket.Disconnect(true);

                    // The whole buffer is decoded as 1500 big-endian UTF-16 characters, however
                    // many bytes arrived. Bytes never written stay zero and decode to NUL
                    // characters, which no pattern can start on.
                    string strResponse = System.Text.Encoding.BigEndianUnicode.GetString(receivedPacket);

                    MatchCollection matches = ObtainPBXInformation(strResponse);
                    
                    if (matches != null && matches.Count > 0)
                    {
                        foreach (System.Text.RegularExpressions.Match match in matches)
                        {
                            // Only records whose class is exactly CPU (case-sensitive) are used.
                            // When several qualify, each overwrites ipofficeDetails, so the last
                            // one wins.
                            string strClass = match.Groups["class"].Value;
                            if (strClass != "CPU")
                                continue;
                            string strName = match.Groups["name"].Value;
                            string strType = match.Groups["type"].Value;
                            string strVer = match.Groups["ver"].Value;
                            // A group that took no part in the match, or that the matching pattern
                            // does not define (mode and branchver in the later patterns), yields
                            // an empty string. LocatedIPOffice turns that into 0 or "".
                            string strBasePort = match.Groups["baseport"].Value;
                            string strMode = match.Groups["mode"].Value;
                            string strBranchVer = match.Groups["branchver"].Value;
                            string strMac = match.Groups["mac"].Value;

                            // Raw keeps the full decoded response, NUL padding included.
                            ipofficeDetails = new LocatedIPOffice(strName, ipaddress.ToString(), strBasePort, strType, strVer, strMac, strResponse, strMode, strBranchVer);
                        }
                    }
                }

                // Skipped when the socket is not connected, for example after the timeout path
                // above has already disconnected it.
                if (iposocket.Connected) iposocket.Disconnect(true);

                if (ipofficeDetails != null)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Holds one located unit. All values are fixed at construction and read back only through
        /// the properties.
        /// </summary>
        public class LocatedIPOffice
        {
            private string m_strName;
            private string m_strIPAddress;
            private string m_strType;
            private string m_strVersion;
            private string m_strMac;
            private string m_strRaw;
            private string m_strMode;
            private string m_strBranchVersion;
            /// <summary>
            /// Zero means no base port was given or it could not be parsed.
            /// </summary>
            private UInt16 m_baseport;

            /// <summary>
            /// The four constructors differ only in which trailing values they receive. Each
            /// forwards to Init with null for the ones it lacks.
            /// </summary>
            public LocatedIPOffice(string strName, string strIP, string baseport, string strType, string strVersion, string strMac, string raw, string mode, string branchver)
            {
                Init(strName, strIP, baseport, strType, strVersion, strMac, raw, mode, branchver);
            }
            public LocatedIPOffice(string strName, string strIP, string baseport, string strType, string strVersion, string strMac, string raw, string mode)
            {
                Init(strName, strIP, baseport, strType, strVersion, strMac, raw, mode, null);
            }
            public LocatedIPOffice(string strName, string strIP, string baseport, string strType, string strVersion, string strMac, string raw)
            {
                Init(strName, strIP, baseport, strType, strVersion, strMac, raw, null, null);
            }
            public LocatedIPOffice(string strName, string strIP, string strType, string strVersion, string strMac, string raw)
            {
                Init(strName, strIP, null, strType, strVersion, strMac, raw, null, null);
            }
            private void Init(string strName, string strIP, string baseport, string strType, string strVersion, string strMac, string raw, string mode, string branchver)
            {
                m_strName = strName;
                m_strIPAddress = strIP;
                // Null or empty gives 0, and TryParse also leaves 0 on failure. For example,
                // "70000" exceeds 65535 and "abc" is not a number, so both give 0.
                if (String.IsNullOrEmpty(baseport))
                    m_baseport = 0;
                else
                    UInt16.TryParse(baseport, out m_baseport);
                m_strType = strType;
                m_strVersion = strVersion;
                m_strMac = strMac;
                m_strRaw = raw;
                // Mode and branch version are never null afterwards, while the other strings are
                // stored as given and may be null.
                if (String.IsNullOrEmpty(mode))
                    m_strMode = "";
                else
                    m_strMode = mode;
                if (String.IsNullOrEmpty(branchver))
                    m_strBranchVersion = "";
                else
                    m_strBranchVersion = branchver;
            }
            public override string ToString()
            {
                StringBuilder sbRVal = new StringBuilder();

                // The name, IP address, type and version are joined with a comma and a space. MAC,
                // raw text, mode, branch version and base port are left out.
                sbRVal.AppendFormat("{0}, {1}, {2}, {3}", m_strName, m_strIPAddress, m_strType, m_strVersion);
                return sbRVal.ToString();
            }
            public string Name { get { return m_strName; } }
            public string IPAddress { get { return m_strIPAddress; } }
            public string Type { get { return m_strType; } }
            public string Version { get { return m_strVersion; } }
            public string Mac { get { return m_strMac; } }
            public string Raw { get { return m_strRaw; } }
            public string Mode { get { return m_strMode; } }
            public string BranchVersion { get { return m_strBranchVersion; } }
            public UInt16 Baseport { get { return m_baseport; } }
        }
    }
}
