/*
 * Tests RS232Listener over a pair of linked pseudo-terminals made by socat: the listener opens one
 * end as its port, and Scan writes barcodes into the other end. Each test gets fresh link names
 * from a GUID. Dispose kills the socat process, which removes the pair.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace SolbeTor.Tests
{
    /// <summary>
    /// RS232Listener over a socat pseudo-terminal pair (the scanner's stand-in); needs socat and
    /// LD_PRELOAD=bin/stubs/libptyioctl.so, as .ci/run sets up.
    /// </summary>
    public class ScannerTests : IDisposable
    {
        private readonly Process _socat;
        private readonly string _port;
        private readonly string _feed;

        public ScannerTests()
        {
            TestEnv.Fresh();
            string id = Guid.NewGuid().ToString("N");
            _port = Path.Combine(TestEnv.Folder, "ttyScanner" + id);
            _feed = Path.Combine(TestEnv.Folder, "ttyFeed" + id);
            _socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={_port} pty,raw,echo=0,link={_feed}") { UseShellExecute = false });
            // socat creates both links asynchronously, so the constructor polls up to 50 times at
            // 100 ms, about 5 seconds, and then continues whether or not they exist.
            for (int i = 0; i < 50 && !(File.Exists(_port) && File.Exists(_feed)); i++)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            if (!_socat.HasExited)
                _socat.Kill();
        }

        private void Scan(string barcode)
        {
            using (var feed = new FileStream(_feed, FileMode.Open, FileAccess.Write))
            {
                // Each barcode ends with a carriage return, so it arrives as one complete line.
                var bytes = Encoding.ASCII.GetBytes(barcode + "\r");
                feed.Write(bytes, 0, bytes.Length);
            }
        }

        [Fact]
        public void A_scanned_line_raises_DataReceived_except_while_suspended()
        {
            var listener = new RS232Listener(_port);
            Assert.False(listener.ErrorState, listener.ErrorMessage);
            // BlockingCollection lets the test wait for DataReceived with a timeout instead of
            // sleeping.
            var received = new BlockingCollection<string>();
            listener.DataReceived += (sender, args) => received.Add(args.Data);
            try
            {
                Scan("00000000000110000000000011");
                Assert.True(received.TryTake(out string first, 5000));
                Assert.Equal("00000000000110000000000011", first);

                listener.SuspendSendingData();
                Scan("DROPPED");
                // While suspended, the listener must not raise DataReceived within 1.5 seconds of
                // the scan.
                Assert.False(received.TryTake(out _, 1500));

                listener.ResumeSendingData();
                Scan("AGAIN");
                Assert.True(received.TryTake(out string again, 5000));
                Assert.Equal("AGAIN", again);
            }
            finally
            {
                // Close runs in finally so the port is released even when an assertion fails.
                listener.Close();
            }
        }

        [Fact]
        public void A_port_that_cannot_be_opened_sets_the_error_state()
        {
            // A path that does not exist cannot be opened; the constructor must still return, with
            // ErrorState set and ErrorMessage filled.
            var listener = new RS232Listener(Path.Combine(TestEnv.Folder, "no-such-port"));
            Assert.True(listener.ErrorState);
            Assert.False(string.IsNullOrEmpty(listener.ErrorMessage));
        }
    }
}
