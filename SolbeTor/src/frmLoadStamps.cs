/*
 * Runs StampLoader.LoadStamps on a worker task once the form is shown, relaying the loader's
 * events to the log box and progress bar. The result is exposed through LoadedStamps and
 * LoadedRanges only after the collision and continuity checks pass. Loader events may arrive off
 * the UI thread, so UI updates from them are posted with BeginInvoke. OK stays disabled until
 * those checks pass and asks for confirmation when the loader counted errors. Cancel calls Abort
 * on the loader before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SolbeTor.Models;
using SolbeTor.Properties;

namespace SolbeTor
{
    /// <summary>
    /// Reads a stamp file through StampLoader off the UI thread and shows its log and progress.
    /// OK is offered only when stamps were read without range collisions (and, when the settings
    /// require it, as one continuous range); with line errors it asks first.
    /// </summary>
    internal partial class frmLoadStamps : Form
    {
        private readonly StampLoader m_loader;
        private readonly long m_consignmentId;

        internal frmLoadStamps(string fileName, long consignmentId)
        {
            InitializeComponent();
            m_consignmentId = consignmentId;
            m_loader = new StampLoader(fileName);
            m_loader.Message += (s, e) => AddText(SystemColors.WindowText, e.Message);
            m_loader.Error += (s, e) => AddText(Color.DarkRed, e.Message);
            // This handler always posts through BeginInvoke, unlike AddText, which checks
            // InvokeRequired first. Progress is treated as a fraction and truncated, so 0.425
            // shows 42 on the bar's default 0 to 100 scale.
            m_loader.ProgressChanged += (s, e) => BeginInvoke(new Action(() => progressBar.Value = (int)(e.Progress * 100)));
            m_loader.Completed += (s, e) => AddText(SystemColors.WindowText, e.Message);
        }

        internal IEnumerable<StampInfo> LoadedStamps { get; private set; }

        internal IEnumerable<StampRangeInfo> LoadedRanges { get; private set; }

        private void AddText(Color color, string message)
        {
            if (InvokeRequired)
            {
                // Re-posts the same call to the UI thread and returns, so the code below always
                // runs there.
                BeginInvoke(new Action<Color, string>(AddText), color, message);
                return;
            }
            // The caret is moved to the end before setting SelectionColor, so the colour applies
            // only to the appended line.
            rtbLog.SelectionStart = rtbLog.Text.Length;
            rtbLog.SelectionColor = color;
            rtbLog.AppendText(message + Environment.NewLine);
            rtbLog.ScrollToCaret();
        }

        private async void frmLoadStamps_Shown(object sender, EventArgs e)
        {
            // The await resumes on the UI thread, so the controls below are touched directly.
            var stamps = await Task.Run(() => m_loader.LoadStamps(m_consignmentId));
            // The form may have been closed, for example by Cancel, while the load ran; then
            // nothing is updated.
            if (IsDisposed)
                return;
            progressBar.Value = 100;
            // A null or empty result leaves OK disabled, so the user can only cancel.
            if (stamps == null || !stamps.Any())
                return;
            if (m_loader.CollisionsCount > 0)
            {
                MessageBox.Show(Globalizer.COMMON_COLLISIONS_FOUND, Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Config.CheckStampContinuity && !m_loader.IsContinuous)
            {
                var resources = new ComponentResourceManager(typeof(frmLoadStamps));
                MessageBox.Show(resources.GetString("NotContinuous"), Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both properties stay null unless this point is reached.
            LoadedStamps = stamps;
            LoadedRanges = m_loader.Ranges;
            btnOK.Enabled = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // LoadedStamps is set by now because OK is enabled only after it is. Answering No
            // keeps the form open.
            if (m_loader.ErrorCount > 0 && DialogResult.Yes != MessageBox.Show(
                string.Format(Globalizer._SUBST_frmLoadStamps_Error_loading_file_can_Create_with_COUNT_qty_you_sure, LoadedStamps.Count()),
                Globalizer._WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                return;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Abort is called whatever the load state, including after loading has finished.
            m_loader.Abort();
            DialogResult = DialogResult.Cancel;
        }
    }
}
