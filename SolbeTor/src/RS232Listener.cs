/*
 * Reads scanner lines from a serial port on a background thread and raises DataReceived once per
 * non-empty line. The constructor opens the port and starts the thread; on failure it records
 * ErrorState and ErrorMessage instead of throwing, and no thread runs. SuspendSendingData and
 * ResumeSendingData toggle a flag the reader thread checks per line. Close sets the stop flag and
 * closes the port, ending the loop.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace SolbeTor
{
    /// <summary>
    /// Listens to a barcode scanner on a serial port: each line it sends (ended by CR and/or LF)
    /// raises DataReceived, except while sending is suspended, when scans are dropped. Lines are
    /// read on a thread of the listener's own, since Mono never raises SerialPort.DataReceived.
    /// </summary>
    internal class RS232Listener
    {
        internal delegate void DataReceivedEventHandler(RS232Listener sender, RS232EventArgs args);

        /// <summary>
        /// Raised on the reader thread, not the UI thread, so a handler that touches controls must
        /// marshal back to it.
        /// </summary>
        internal event DataReceivedEventHandler DataReceived;

        private readonly SerialPort _port;
        /// <summary>
        /// Both flags are written by the caller's thread and read by the reader thread, hence
        /// volatile.
        /// </summary>
        private volatile bool _suspended;
        private volatile bool _closed;

        internal bool ErrorState { get; private set; }
        internal string ErrorMessage { get; private set; }

        internal RS232Listener(string portName)
        {
            try
            {
                // The 500 ms timeout lets the loop wake up and check _closed at least twice a
                // second while the scanner is idle.
                _port = new SerialPort(portName) { ReadTimeout = 500 };
                _port.Open();
                new Thread(ReadLines) { IsBackground = true, Name = "RS232Listener " + portName }.Start();
            }
            catch (Exception e)
            {
                ErrorState = true;
                ErrorMessage = e.Message;
                Logger.LogError("RS232Listener", portName + ": " + e.Message, e);
            }
        }

        private void ReadLines()
        {
            var line = new StringBuilder();
            while (!_closed)
            {
                int b;
                try
                {
                    b = _port.ReadByte();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    // Any other read error, such as the port being closed, ends the thread for
                    // good.
                    break;
                }
                if (b == '\r' || b == '\n')
                {
                    // Skipping empty lines makes a CR LF pair produce one event: "ABC\r\n" yields
                    // "ABC" once.
                    if (line.Length == 0)
                        continue;
                    string data = line.ToString();
                    line.Clear();
                    // While suspended, a completed line is discarded, not queued, so a scan made
                    // then is lost.
                    if (!_suspended)
                        DataReceived?.Invoke(this, new RS232EventArgs(data));
                }
                else if (b >= 0)
                    line.Append((char)b);
            }
        }

        internal void SuspendSendingData() => _suspended = true;

        internal void ResumeSendingData() => _suspended = false;

        internal void Close()
        {
            _closed = true;
            try
            {
                // The null check covers a constructor whose SerialPort creation threw; errors
                // while closing are ignored.
                _port?.Close();
            }
            catch (Exception) { }
        }
    }

    internal class RS232EventArgs : EventArgs
    {
        internal RS232EventArgs(string data)
        {
            Data = data;
        }

        internal string Data { get; private set; }
    }
}
