using System;

namespace SolbeTor.Models.KT
{
    /// <summary>
    /// A stamp of a check job's waybill, linked to its box by the box barcode.
    /// </summary>
    public class AggrStamp
    {
        public int Id { get; set; }
        public Guid TaskId { get; set; }
        public string Code { get; set; }
        public string AlcCode { get; set; }
        public string BoxBarcode { get; set; }
        public AggrTask.CheckState CheckState { get; set; }

        public AggrStamp() { }

        public AggrStamp(Guid taskId, string code, string alccode, string boxBarcode)
        {
            TaskId = taskId;
            Code = code;
            AlcCode = alccode;
            BoxBarcode = boxBarcode;
        }

        public bool MoveToBox(AggrBox box)
        {
            BoxBarcode = box.Barcode;
            return DbManager.UpdateAggrStamp(this);
        }
    }
}
