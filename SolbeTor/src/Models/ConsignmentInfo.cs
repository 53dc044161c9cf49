/*
 * Holds a stamp consignment whose serial ranges are loaded from the database only when first read,
 * or supplied by the constructor when it is parsed from server XML. ParseXmlItem collects the
 * range children and builds the consignment through the full constructor, which ties each range to
 * the consignment id and totals their sizes. A quantity attribute in the XML then overrides that
 * total. ProductName prefers the database name, then the name given at construction, then a
 * formatted placeholder holding the EAN.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LiteDB;
using SolbeTor.Properties;

namespace SolbeTor.Models
{
    /// <summary>
    /// A consignment of stamps for one product. Its ranges live in the Ranges collection, not
    /// inside the consignment record.
    /// </summary>
    public class ConsignmentInfo
    {
        public const string MixedContentEAN = "0000000000000";

        /// <summary>
        /// Null until Ranges is first read; after that it is cached and never re-queried, so
        /// assigning null forces the next read to reload from the database.
        /// </summary>
        private List<StampRangeInfo> _ranges;
        private string _productName;

        public long Id { get; set; }
        public string EAN { get; set; }
        public string UserTag { get; set; }
        public DateTime? Date { get; set; }
        public long Quantity { get; set; }
        public long Used { get; set; }
        public string Comment { get; set; }

        [BsonIgnore]
        public List<StampRangeInfo> Ranges
        {
            get
            {
                if (_ranges == null)
                    _ranges = DbManager.GetRanges(Id).ToList();
                return _ranges;
            }
            set { _ranges = value; }
        }

        [BsonIgnore]
        public int RangeCount => Ranges.Count;

        [BsonIgnore]
        public string ProductName => DbManager.GetProductName(EAN) ?? _productName ?? string.Format(Globalizer._SUBST_ID_ConsignmentInfo_No_name_for_product_EAN, EAN);

        [BsonIgnore]
        public bool IsMixedContent => EAN == MixedContentEAN;

        public ConsignmentInfo() { }

        /// <summary>
        /// Ties the given ranges to the consignment id, so that they are stored under it.
        /// </summary>
        public ConsignmentInfo(long id, string ean, string productName, List<StampRangeInfo> ranges, string usertag, DateTime? date, string comment)
        {
            Id = id;
            EAN = ean;
            _productName = productName;
            UserTag = usertag;
            Date = date;
            Comment = comment;
            // The list must not be null. Setting ConsignmentId on each range lets them be stored
            // under this consignment.
            foreach (var range in ranges)
                range.ConsignmentId = id;
            _ranges = ranges;
            // Each range counts Last - First + 1, so ranges 100–149 and 200–209 give 50 + 10 = 60.
            Quantity = ranges.Sum(range => range.Quantity);
        }

        /// <summary>
        /// Both ends are inclusive: with a range 100–149, serial 149 is inside and 150 is not.
        /// </summary>
        public bool IsStampWithinRanges(long serial) => Ranges.Any(range => serial >= range.First && serial <= range.Last);

        public override string ToString() =>
            string.Format(Globalizer._SUBST_ID_ConsignmentInfo_ID_USERTAG_PRODUCTNAME_total_QTY_remaining_QTY_MINUS_USED_bottles, Id, UserTag, ProductName, Quantity, Quantity - Used);

        /// <summary>
        /// Reads &lt;item id ean usertag date quantity used comment&gt; with its &lt;range first
        /// last/&gt; children; null when id or ean is missing, a range can't be read, or there is
        /// no range.
        /// </summary>
        public static ConsignmentInfo ParseXmlItem(XmlElement item)
        {
            // A missing attribute is logged by MissingAttributes; an id that is present but not a
            // number returns null without a log entry.
            if (Helpers.MissingAttributes(item, "id", "ean") || !long.TryParse(item.GetAttribute("id"), out long id))
                return null;

            var ranges = new List<StampRangeInfo>();
            foreach (XmlElement range in item.SelectNodes("range"))
            {
                // One unreadable bound rejects the whole consignment rather than skipping that
                // range.
                if (!long.TryParse(range.GetAttribute("first"), out long first) || !long.TryParse(range.GetAttribute("last"), out long last))
                {
                    Logger.LogError("ConsignmentInfo.ParseXmlItem", Globalizer.ID_ConsignmentInfo_Error_parsing_ranges + " " + id);
                    return null;
                }
                ranges.Add(new StampRangeInfo { First = first, Last = last, ConsignmentId = id });
            }
            if (ranges.Count == 0)
            {
                Logger.LogError("ConsignmentInfo.ParseXmlItem", Globalizer.ID_ConsignmentInfo_No_ranges_for_consignment + " " + id);
                return null;
            }

            var cons = new ConsignmentInfo(id, item.GetAttribute("ean"), null, ranges, Helpers.Attribute(item, "usertag"), Helpers.ParseDate(Helpers.Attribute(item, "date")), Helpers.Attribute(item, "comment"));
            // The server's quantity wins over the sum of the ranges when it parses; otherwise the
            // sum stays.
            if (long.TryParse(item.GetAttribute("quantity"), out long quantity))
                cons.Quantity = quantity;
            // TryParse leaves used at 0 when the attribute is absent or not a number.
            long.TryParse(item.GetAttribute("used"), out long used);
            cons.Used = used;
            return cons;
        }
    }
}
