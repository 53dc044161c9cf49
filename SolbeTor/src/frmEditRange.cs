/*
 * Validates a stamp range typed into two text boxes and, only when every check passes, publishes
 * it through First and Last and closes the dialog with OK. The caller passes the consignment's
 * other ranges, and the second constructor can also prefill both boxes for editing. The checks run
 * from cheapest to costliest, so the database lookup is reached only after parsing, the size limit
 * and the in-memory overlap test have all passed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SolbeTor;
using SolbeTor.Models;
using SolbeTor.Properties;

namespace Core
{
    /// <summary>
    /// Enters or edits one stamp range of a new consignment. OK refuses a range whose end lies
    /// before its start, one larger than Config.MaxConsignmentSize, and one that overlaps the
    /// consignment's other ranges or a stored range.
    /// </summary>
    internal partial class frmEditRange : Form
    {
        private readonly List<StampRangeInfo> m_others;

        internal frmEditRange(IEnumerable<StampRangeInfo> existing)
        {
            InitializeComponent();
            // The caller's sequence is enumerated once here, so every OK click tests overlaps
            // against this same fixed list.
            m_others = existing.ToList();
        }

        internal frmEditRange(long first, long last, IEnumerable<StampRangeInfo> others) : this(others)
        {
            txtFirst.Text = first.ToString();
            txtLast.Text = last.ToString();
        }

        internal long First { get; private set; }

        internal long Last { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string error = null;
            long first = 0, last = 0;
            // The second box is parsed only when the first one parses, and both values start at 0.
            // For example, 100 and 99 fail because last < first, while 100 and 100 give a
            // one-stamp range.
            if (!long.TryParse(txtFirst.Text.Trim(), out first) || !long.TryParse(txtLast.Text.Trim(), out last) || last < first)
                error = new ComponentResourceManager(typeof(frmEditRange)).GetString("InvalidRange");
            else if (last - first + 1 > Config.MaxConsignmentSize)
            {
                // Size counts both ends, so 1..1000 is 1000 stamps. Unlike the other failures,
                // this one shows its own title and the limit, then returns without reaching the
                // shared error box.
                MessageBox.Show(string.Format(Globalizer._SUBST_frmEditRange_Range_Too_Large_MAX, Config.MaxConsignmentSize), Globalizer.ID_frmEditRange_Range_too_large, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (m_others.Any(range => range.First <= last && range.Last >= first))
                error = Globalizer.ID_frmEditRange_Entered_Range_has_collisions_within_same_consignment;
            else if (DbManager.FindRangeCollisions(first, last) > 0)
                error = Globalizer.ID_frmEditRange_Entered_Range_has_collisions_in_db;

            // Error is still null only when all checks passed. The in-memory test treats both ends
            // as inclusive, so 10..20 collides with another range 20..30.
            if (error != null)
            {
                MessageBox.Show(error, Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // First and Last are set only here, so after a cancel they keep 0.
            First = first;
            Last = last;
            DialogResult = DialogResult.OK;
        }
    }
}
