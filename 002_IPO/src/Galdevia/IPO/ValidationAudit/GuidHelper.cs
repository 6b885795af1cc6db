using System;
using System.Text;

namespace Galdevia.IPO.ValidationAudit
{
    /// <summary>
    ///     <para>
    ///         This static utility class provides methods that compute and manipulate Guids.
    ///     </para>
    /// </summary>
    internal static class GuidHelper
    {
        /// <summary>
        ///     <para>
        ///         This method adjusts the order of bytes in the Guid string argument.
        ///     </para>
        /// </summary>
        /// <param name="guidValue">
        ///     <para>
        ///         Required string argument. Valid IPOffice Guid value.
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///         string containing the reordered bytes without separators.
        ///     </para>
        /// </returns>
        public static string FixGuid(string guidValue)
        {
            // Throws FormatException for text that is not a parsable Guid and
            // ArgumentNullException for null.
            Guid testGuid = new Guid(guidValue);
            byte[] guidBytes = testGuid.ToByteArray();
            byte[] newGuidBytes = new byte[16];
            // ToByteArray stores the first three groups little-endian. Reversing bytes 0-3, and
            // swapping 4-5 and 6-7, means the hex string is written in the opposite byte order for
            // those groups. For example, "00112233-4455-6677-8899-aabbccddeeff" returns
            // "3322110055447766" followed by "8899aabbccddeeff". The last eight bytes are copied
            // unchanged.
            newGuidBytes[0] = guidBytes[3];
            newGuidBytes[1] = guidBytes[2];
            newGuidBytes[2] = guidBytes[1];
            newGuidBytes[3] = guidBytes[0];
            newGuidBytes[4] = guidBytes[5];
            newGuidBytes[5] = guidBytes[4];
            newGuidBytes[6] = guidBytes[7];
            newGuidBytes[7] = guidBytes[6];
            newGuidBytes[8] = guidBytes[8];
            newGuidBytes[9] = guidBytes[9];
            newGuidBytes[10] = guidBytes[10];
            newGuidBytes[11] = guidBytes[11];
            newGuidBytes[12] = guidBytes[12];
            newGuidBytes[13] = guidBytes[13];
            newGuidBytes[14] = guidBytes[14];
            newGuidBytes[15] = guidBytes[15];

            Guid newGuid = new Guid(newGuidBytes);
            string editedGuid = newGuid.ToString();
            // Removing the hyphens from the default "D" format leaves 32 lowercase hex digits, the
            // same text that newGuid.ToString("N") gives.
            string[] splitGUID = editedGuid.Split('-');
            StringBuilder sb = new StringBuilder();
            foreach (string str in splitGUID)
            {
                sb.Append(str);
            }
            return  sb.ToString();
        }

    }
}
