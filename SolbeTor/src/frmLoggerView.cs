/*
 * A single log window that shows each message and error raised by Logger as a grid row holding the
 * time, the text and, for errors, the exception message. The handlers marshal to the UI thread.
 * They pin the window to the bottom-right corner of the primary screen unless the user has moved
 * it, bring it to the front and scroll the new row into view. A close by the user only hides the
 * form, so the one instance made by Instance keeps collecting rows.
 */
using SolbeTor.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolbeTor
{
    internal partial class frmLoggerView : Form
    {
        private static frmLoggerView _instance;

        /// <summary>
        /// skip_track is set while SetWindow moves the form, so those LocationChanged events are
        /// not taken as a user drag. dragged stays true until the user hides the window.
        /// </summary>
        private bool skip_track = false;
        private bool dragged = false;

        private frmLoggerView()
        {
            InitializeComponent();
            Logger.ErrorLogged += Logger_ErrorMessage;
            Logger.MessageLogged += Logger_LogMessage;
        }

        private void Logger_LogMessage(LoggerEventArgs e)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the logging thread until the row has been added on the UI thread.
                Invoke(new Action<LoggerEventArgs>(Logger_LogMessage), e);
            }
            else
            {
                SetWindow();

                // The time shows as, for example, 14:07:09.123. The third cell stays empty for
                // plain messages.
                var idx = dgvMessages.Rows.Add(
                    new[] 
                    {
                        e.Timestamp.ToString("HH:mm:ss.fff"),
                        e.Message,
                        null
                    });
                EnsureVisibleRow(idx);

                dgvMessages.Rows[idx].DefaultCellStyle = new DataGridViewCellStyle { ForeColor = SystemColors.WindowText };

                // DoEvents repaints the grid right away, even while the UI thread is busy with
                // work that logs.
                Application.DoEvents();
            }
        }

        private void Logger_ErrorMessage(LoggerEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<LoggerEventArgs>(Logger_ErrorMessage), e);
            }
            else
            {
                SetWindow();

                // The third cell gets the exception's message only when an exception is attached.
                // The null-conditional leaves it empty otherwise.
                var idx = dgvMessages.Rows.Add(
                    new[] 
                    { 
                        e.Timestamp.ToString("HH:mm:ss.fff"), 
                        e.Message,
                        e.Exception?.Message
                    });
                EnsureVisibleRow(idx);

                dgvMessages.Rows[idx].DefaultCellStyle = new DataGridViewCellStyle { ForeColor = Color.DarkRed };

                Application.DoEvents();
            }
        }

        private void SetWindow()
        {
            if (!dragged)
            {
                skip_track = true;
                // Anchors the window to the bottom-right corner of the screen bounds. For example,
                // a 1920×1080 screen and a 600×300 window give Left 1320 and Top 780.
                Left = Screen.PrimaryScreen.Bounds.Width - Width;
                Top = Screen.PrimaryScreen.Bounds.Height - Height;
                skip_track = false;
            }
            BringToFront();
        }

        private void EnsureVisibleRow(int rowToShow)
        {
            if (rowToShow >= 0 && rowToShow < dgvMessages.RowCount)
            {
                // Scrolls only as far as needed. With 10 visible rows starting at row 0, new row
                // 12 makes row 3 the first shown, so row 12 is the last one visible.
                int visibleRows = dgvMessages.DisplayedRowCount(false);
                int firstRow = dgvMessages.FirstDisplayedScrollingRowIndex;
                if (rowToShow < firstRow)
                {
                    dgvMessages.FirstDisplayedScrollingRowIndex = rowToShow;
                }
                else if (rowToShow >= firstRow + visibleRows)
                {
                    dgvMessages.FirstDisplayedScrollingRowIndex = rowToShow - visibleRows + 1;
                }
            }
        }

        internal static frmLoggerView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new frmLoggerView();
                }
                return _instance;
            }
        }

        private void frmLoggerView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's close hides the window; an application exit or shutdown closes it.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Visible = false;
            // With dragged reset, the next logged message moves the window back to the corner.
            dragged = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(
                Globalizer.ID_frmLoggerView_Clear_log_prompt,
                Globalizer.ID_frmLoggerView_Clear_log, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                dgvMessages.Rows.Clear();
            }
        }

        private void frmLoggerView_LocationChanged(object sender, EventArgs e)
        {
            if (skip_track) return;
            dragged = true;
        }
    }
}
