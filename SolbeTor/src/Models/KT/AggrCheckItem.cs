using System;

namespace SolbeTor.Models.KT
{
    /// <summary>
    /// A pallet or box of a check job that must be checked; its id is made from the type and
    /// the barcode.
    /// </summary>
    public class AggrCheckItem
    {
        public enum ObjTypes
        {
            Pallet,
            Box
        }

        public string Id
        {
            get { return $"{ObjType}:{ObjId}"; }
            set { }
        }
        public Guid TaskId { get; set; }
        public string ObjId { get; set; }
        public ObjTypes ObjType { get; set; }
    }
}
