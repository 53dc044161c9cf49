using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolbeTor.Models;

namespace SolbeTor
{
    /// <summary>
    /// Lists the packed boxes whose stamp count differs from their capacity before aggregation
    /// is sent; OK sends anyway, Cancel stops.
    /// </summary>
    internal partial class frmBoxCapNotify : Form
    {
        internal frmBoxCapNotify(List<BoxInfo> boxes)
        {
            InitializeComponent();
            dgvBoxes.AutoGenerateColumns = false;
            dgvBoxes.DataSource = boxes.Select(b => new { b.Barcode, b.Capacity, Stamps = b.GetStamps().Count() }).ToList().ToBindingList();
        }
    }
}
