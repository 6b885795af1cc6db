/*
 * Holds one located system's details, as passed to its constructors, and derives its public
 * address on demand from the stored raw text. Every constructor overload funnels into Init, which
 * turns the text base port into a number and replaces missing mode and branch version values with
 * empty strings. PublicIPAddress hands the raw text to LookUpManager.ObtainPBXInformation, takes
 * the first "CPU" match whose "pubip" group holds usable hexadecimal, and turns that 32-bit value
 * into dotted notation through LongToIP. Nothing is cached, so each read of PublicIPAddress parses
 * the raw text again.
 */
using System;
using System.Text;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Net;

namespace Galdevia.IPOffice.WhoIs2.Model
{
    public class LocatedIPOffice
    {
        private string m_strName;
        private string m_strIPAddress;
        private string m_strType;                        // IP Office type
        private string m_strVersion;
        private string m_strRaw;                        // Raw xml
        private string m_strMode;
        private string m_strBranchVersion;
        /// <summary>
        /// Stays 0 when no base port was given or the given text is not a valid UInt16.
        /// </summary>
        private UInt16 m_baseport;

        /// <summary>
        /// The shorter overloads pass null for whatever they omit, so only Init decides the
        /// defaults.
        /// </summary>
        public LocatedIPOffice(string strName, string strIP, string baseport, string strType, string strVersion, string raw, string mode, string branchver)
        {
            Init(strName, strIP, baseport, strType, strVersion, raw, mode, branchver);
        }

        public LocatedIPOffice(string strName, string strIP, string baseport, string strType, string strVersion, string raw, string mode)
        {
            Init(strName, strIP, baseport, strType, strVersion, raw, mode, null);
        }

        public LocatedIPOffice(string strName, string strIP, string baseport, string strType, string strVersion, string raw)
        {
            Init(strName, strIP, baseport, strType, strVersion, raw, null, null);
        }

        /// <summary>
        /// Omits the base port as well, so Baseport reads 0 for objects built this way.
        /// </summary>
        public LocatedIPOffice(string strName, string strIP, string strType, string strVersion, string raw)
        {
            Init(strName, strIP, null, strType, strVersion, raw, null, null);
        }

        private void Init(string strName, string strIP, string baseport, string strType, string strVersion, string raw, string mode, string branchver)
        {
            this.m_strName = strName;
            this.m_strIPAddress = strIP;

            if (String.IsNullOrEmpty(baseport))
            {
                m_baseport = 0;
            }
            else
            {
                // A failed parse ("abc", or "70000", which is above 65535) sets the out field to 0
                // and is not reported; "50804" gives 50804.
                UInt16.TryParse(baseport, out this.m_baseport);
            }

            this.m_strType = strType;
            this.m_strVersion = strVersion;
            this.m_strRaw = raw;

            // Mode and branch version become empty rather than null, while name, address, type,
            // version and raw are stored exactly as given.
            if (String.IsNullOrEmpty(mode))
            {
                this.m_strMode = String.Empty;
            }
            else
            {
                this.m_strMode = mode;
            }

            if (String.IsNullOrEmpty(branchver))
            {
                this.m_strBranchVersion = String.Empty;
            }
            else
            {
                this.m_strBranchVersion = branchver;
            }
        }

        public override string ToString()
        {
            StringBuilder strVal = new StringBuilder();
            // Mode, branch version, base port and raw text are left out of this summary.
            strVal.AppendFormat("{0}, {1}, {2}, {3}", this.m_strName, this.m_strIPAddress, this.m_strType, this.m_strVersion);
            return strVal.ToString();
        }
        public string Name
        {
            get
            {
                return m_strName;
            }
        }
        public string IPAddress
        {
            get
            {
                return m_strIPAddress;
            }
        }
        public string Type
        {
            get
            {
                return this.m_strType;
            }
        }
        public string Version
        {
            get
            {
                return this.m_strVersion;
            }
        }
        public string Raw
        {
            get
            {
                return this.m_strRaw;
            }
        }
        /// <summary>
        /// Returns null when the raw text is empty, when no match is of class "CPU", or when none
        /// of the CPU matches holds a usable value.
        /// </summary>
        public string PublicIPAddress
        {
            get
            {
                string strPublicIP = null;

                if (m_strRaw != String.Empty)
                {
                    System.Text.RegularExpressions.MatchCollection mcPBX = LookUpManager.ObtainPBXInformation(m_strRaw);

                    if (mcPBX != null && mcPBX.Count > 0)
                    {

                        foreach (System.Text.RegularExpressions.Match m in mcPBX)
                        {
                            string strClass = m.Groups["class"].Value;

                            // Other classes are skipped, and a CPU match with an empty, all-zero
                            // or non-hex value does not end the search.
                            if (strClass == "CPU")
                            {
                                // Get the IP Address value
                                string strPubIP = m.Groups["pubip"].Value;

                                // If value is passed in IDEH response parse it to correct format
                                if (!String.IsNullOrEmpty(strPubIP) && strPubIP != "00000000")
                                {
                                    uint ipValue= 0;
                                    // Reads the group as unsigned hexadecimal, so "C0A80001" gives
                                    // 3232235521, and anything longer than eight hex digits fails
                                    // the parse.
                                    if (uint.TryParse(strPubIP, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out ipValue))
                                    {
                                        // Parsing the dotted text and formatting it again produces
                                        // the standard IPv4 string form.
                                        System.Net.IPAddress address = System.Net.IPAddress.Parse(LongToIP(ipValue));
                                        strPublicIP = Convert.ToString(address);
                                        // The first usable CPU value wins, and later matches are
                                        // ignored.
                                        break;
                                    }

                                } // End of null 
                            } // End of check for CPU scope
                        } // End of PBX information loop
                    } // End of check for the matchcollection validity
                } // End of setting the value

                return strPublicIP;
            }// End of property value checkings 
        }

        /// <summary>
        /// Takes a long so any uint fits, and always emits exactly four dot-separated parts.
        /// </summary>
        private string LongToIP (long longIP) 
            {
                // Works out the dotted notation from the 32 bit value,
                // one byte at a time starting with the highest

                string stringIP = String.Empty;

                for (int i = 0; i < 4; i++) {
                    int num = (int)(longIP / Math.Pow(256, (3 - i)));
                    longIP = longIP - (long)(num * Math.Pow(256, (3 - i))); 

                    // Only the first byte is written without a leading dot.
                    if (i == 0) // First part
                    {
                        stringIP = num.ToString();
                    }
                    else // Rest of the parts
                    {
                        stringIP = stringIP + "." + num.ToString();
                    }
                    
                }

                return stringIP;
         }
        public string Mode
        {
            get
            {
                return this.m_strMode;
            }
        }
        public string BranchVersion
        {
            get
            {
                return this.m_strBranchVersion;
            }
        }
        public UInt16 Baseport
        {
            get
            {
                return this.m_baseport;
            }
        }
    } // End of LocatedIPOffice 


} // End of namespace
