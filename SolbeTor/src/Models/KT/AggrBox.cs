/*
 * Holds one box of a check job's waybill, tied to its job by TaskId and to its pallet by the
 * pallet barcode.
 */
using System;

namespace SolbeTor.Models.KT
{
    /// <summary>
    /// A box of a check job's waybill.
    /// </summary>
    public class AggrBox
    {
        public int Id { get; set; }
        public Guid TaskId { get; set; }
        public string Barcode { get; set; }
        public string AlcCode { get; set; }
        public string PalletBarcode { get; set; }
        public string Consignment { get; set; }
        public AggrTask.CheckState CheckState { get; set; }

        public AggrBox() { }

        /// <summary>
        /// Id stays 0 and CheckState stays _00_Unchecked, the enum's zero value, until they are set
        /// elsewhere.
        /// </summary>
        public AggrBox(Guid taskId, string barcode, string alccode, string palletBarcode, string consignment)
        {
            TaskId = taskId;
            Barcode = barcode;
            AlcCode = alccode;
            PalletBarcode = palletBarcode;
            Consignment = consignment;
        }
    }
}
