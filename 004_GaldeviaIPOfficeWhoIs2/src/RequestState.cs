/*
 * Carries the state of one HTTP request between asynchronous callbacks, with public fields for the
 * request, response, response stream, read buffer, accumulated text and target address.
 */
using System.Net;
using System.Text;
using System.IO;
using System.Windows.Forms;

using Galdevia.IPOffice.WhoIs2;

namespace Galdevia.IPOffice.WhoIs2
{
    public class RequestState
    {
        // This class stores the request state of the request.

        const int BUFFER_SIZE = 1024;
        public StringBuilder requestData;
        public byte[] BufferRead;
        public HttpWebRequest request;
        public HttpWebResponse response;
        public Stream streamResponse;
        public IPAddress address;

        public RequestState()
        {
            // Each state gets its own 1024-byte read buffer and an empty text builder.
            BufferRead = new byte[BUFFER_SIZE];
            requestData = new StringBuilder("");
            request = null;
            streamResponse = null;
            address = null;
        }
    } // End of RequestState Class
}
