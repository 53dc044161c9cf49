using System;

namespace SolbeTor.Models.KT
{
    /// <summary>
    /// A product of a check job's waybill; its id is the task id followed by the alcohol code.
    /// </summary>
    public class AggrProduct
    {
        public string Id { get; set; }
        public Guid TaskId { get; set; }
        public string AlcCode { get; set; }
        public string Name { get; set; }
        public decimal BottleCap { get; set; }

        public AggrProduct() { }

        public AggrProduct(Guid taskId, string alccode, string name, decimal bottlecap)
        {
            Id = taskId.ToString() + alccode;
            TaskId = taskId;
            AlcCode = alccode;
            Name = name;
            BottleCap = bottlecap;
        }
    }
}
