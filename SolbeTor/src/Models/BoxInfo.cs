using System;
using System.Collections.Generic;
using System.Xml;
using LiteDB;
using SolbeTor.Properties;

namespace SolbeTor.Models
{
    /// <summary>
    /// A box of one consignment's bottles; packed once PackDate is set.
    /// </summary>
    public class BoxInfo
    {
        public long Id { get; set; }
        public long ConsignmentId { get; set; }
        public string Barcode { get; set; }
        public int Capacity { get; set; }
        public string EAN { get; set; }
        public long? PalletId { get; set; }
        public DateTime? PackDate { get; set; }
        public DbManager.DbSyncState State { get; set; }

        [BsonIgnore]
        public string ProductName => DbManager.GetProductName(EAN) ?? string.Format(Globalizer._SUBST_ID_BoxInfo_No_name_for_product_EAN_in_db, EAN);

        public IEnumerable<StampInfo> GetStamps() => DbManager.GetStamps(this);

        /// <summary>
        /// Saves the box; force is handed on as the no-events flag, for callers that save many
        /// records in a loop and raise DbChanged once afterwards.
        /// </summary>
        public bool Update(bool force = false) => DbManager.UpdateBox(this, force);

        public static BoxInfo Select(long id) => DbManager.SelectBox(id);

        /// <summary>
        /// Reads &lt;item id consignmentid barcode capacity ean palletid packdate/&gt;; null when a
        /// mandatory attribute is missing.
        /// </summary>
        public static BoxInfo ParseXmlItem(XmlElement item)
        {
            if (Helpers.MissingAttributes(item, "id", "consignmentid", "barcode", "capacity", "ean"))
                return null;
            return new BoxInfo
            {
                Id = long.Parse(item.GetAttribute("id")),
                ConsignmentId = long.Parse(item.GetAttribute("consignmentid")),
                Barcode = item.GetAttribute("barcode"),
                Capacity = int.Parse(item.GetAttribute("capacity")),
                EAN = item.GetAttribute("ean"),
                PalletId = Helpers.ParseLong(Helpers.Attribute(item, "palletid")),
                PackDate = Helpers.ParseDate(Helpers.Attribute(item, "packdate")),
                State = DbManager.DbSyncState.Synched
            };
        }
    }
}
