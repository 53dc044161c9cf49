/*
 * Checks that dalvevel.Downloader.Download copies a local HTTP response into a stream, and that
 * its static Progress event ends with both the byte count and the total equal to the payload size.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace SolbeTor.Tests
{
    public class UpdaterTests
    {
        [Fact]
        public async Task Download_copies_the_served_bytes_and_reports_progress_up_to_the_total()
        {
            var payload = new byte[40000];
            // A fixed seed makes the 40000 random bytes the same on every run.
            new Random(7).NextBytes(payload);
            int port = TestServer.FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // GetContext blocks until the request arrives, so the single response is served on a
            // background task.
            var serve = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                ctx.Response.ContentLength64 = payload.Length;
                ctx.Response.OutputStream.Write(payload, 0, payload.Length);
                ctx.Response.Close();
            });
            long lastBytes = 0, lastTotal = 0;
            dalvevel.Downloader.ProgressEventHandler onProgress = a => { lastBytes = a.Bytes; lastTotal = a.Total; };
            dalvevel.Downloader.Progress += onProgress;
            try
            {
                var output = new MemoryStream();
                await dalvevel.Downloader.Download($"http://127.0.0.1:{port}/update-host.example/solbetor.zip", output);
                Assert.Equal(payload, output.ToArray());
                Assert.Equal(payload.Length, lastBytes);
                Assert.Equal(payload.Length, lastTotal);
            }
            finally
            {
                // Progress is static, so the handler is removed even when an assertion fails;
                // awaiting serve before stopping lets the server task finish first.
                dalvevel.Downloader.Progress -= onProgress;
                await serve;
                listener.Stop();
            }
        }
    }
}
