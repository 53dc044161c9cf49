using System;
using LiteDB;

namespace SolbeTor.Models
{
    /// <summary>
    /// A range of stamp serial numbers, both ends inclusive, belonging to one consignment.
    /// </summary>
    public class StampRangeInfo
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public long First { get; set; }
        public long Last { get; set; }
        public long ConsignmentId { get; set; }

        [BsonIgnore]
        public long Quantity => Last - First + 1;
    }
}
