using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SolbeTor
{
    /// <summary>
    /// A small borderless top-most message shown over a form for Delay milliseconds, without
    /// taking the focus from the scan field.
    /// </summary>
    internal class Popup : Form
    {
        private static Popup _instance;
        private readonly Label _text;
        private readonly System.Windows.Forms.Timer _hideTimer;
        private System.Threading.Timer _shownTimer;

        internal static int Delay { get; set; } = 1000;

        internal static Popup Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new Popup();
                return _instance;
            }
        }

        private Popup()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(420, 90);
            _text = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = Color.White,
                Font = new Font(Font.FontFamily, 12f, FontStyle.Bold)
            };
            Controls.Add(_text);
            _hideTimer = new System.Windows.Forms.Timer();
            _hideTimer.Tick += (s, e) => { _hideTimer.Stop(); Hide(); };
        }

        protected override bool ShowWithoutActivation => true;

        /// <summary>
        /// Shows the message centred over owner; the handle is set, from a timer thread, once it
        /// has been shown for Delay ms, so the UI thread may wait on it.
        /// </summary>
        internal static WaitHandle DisplayMessage(string text, Color color, Form owner)
        {
            var popup = Instance;
            var shown = new ManualResetEvent(false);
            popup._text.Text = text;
            popup.BackColor = color;
            popup.Location = new Point(owner.Left + (owner.Width - popup.Width) / 2, owner.Top + (owner.Height - popup.Height) / 2);
            popup.Show();
            popup.Refresh();
            popup._shownTimer?.Dispose();
            popup._shownTimer = new System.Threading.Timer(_ => shown.Set(), null, Delay, Timeout.Infinite);
            popup._hideTimer.Stop();
            popup._hideTimer.Interval = Math.Max(1, Delay);
            popup._hideTimer.Start();
            return shown;
        }
    }
}
