/*
 * Streams an HTTP response body into a caller-supplied stream in 16 KB chunks, raising the static
 * Progress event after each chunk with the running byte count and the response's declared length.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace dalvevel
{
    public static class Downloader
    {
        public delegate void ProgressEventHandler(ProgressEventArgs args);
        public static event ProgressEventHandler Progress;

        public static async Task Download(string url, Stream output)
        {

            var req = (HttpWebRequest)HttpWebRequest.Create(url);
            req.UserAgent = "EGAIS-CLIENT UPDATER";
            var resp = (HttpWebResponse)req.GetResponse();
            byte[] buffer = new byte[16384];
            var input = resp.GetResponseStream();
            int read = 0;
            int totalread = 0;
            while ((read = await input.ReadAsync(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, read);
                totalread += read;
                // Total is ContentLength, which is -1 when the server omits it; GetProgress then
                // reports 0.
                Progress?.Invoke(new ProgressEventArgs(totalread, resp.ContentLength));
            }
        }
    }
}
