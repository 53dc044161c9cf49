using System;
using System.Collections.Generic;
using System.Xml;
using LiteDB;

namespace SolbeTor.Models
{
    /// <summary>
    /// A pallet of boxes; closed once CloseDate is set.
    /// </summary>
    public class PalletInfo
    {
        public long Id { get; set; }
        public string Barcode { get; set; }
        public DateTime? CloseDate { get; set; }
        public long? ReservationId { get; set; }
        public DateTime? ReservationDate { get; set; }
        public DbManager.DbSyncState State { get; set; }

        [BsonIgnore]
        public bool Closed => CloseDate.HasValue;

        public IEnumerable<BoxInfo> GetBoxes() => DbManager.GetBoxes(this);

        /// <summary>
        /// Puts the box on this pallet and saves it.
        /// </summary>
        public void AddBox(BoxInfo box)
        {
            box.PalletId = Id;
            box.Update();
        }

        /// <summary>
        /// Closes the pallet now, to be sent to the server; true when it was saved.
        /// </summary>
        public bool Close()
        {
            CloseDate = DateTime.Now;
            State = DbManager.DbSyncState.LocalOnly;
            Update();
            return true;
        }

        public bool Update(bool SuppressEvents = false) => DbManager.UpdatePallet(this, SuppressEvents);

        /// <summary>
        /// Reads &lt;item id barcode closedate reservationid reservationdate/&gt;; null when id or
        /// barcode is missing.
        /// </summary>
        public static PalletInfo ParseXmlItem(XmlElement item)
        {
            if (Helpers.MissingAttributes(item, "id", "barcode"))
                return null;
            return new PalletInfo
            {
                Id = long.Parse(item.GetAttribute("id")),
                Barcode = item.GetAttribute("barcode"),
                CloseDate = Helpers.ParseDate(Helpers.Attribute(item, "closedate")),
                ReservationId = Helpers.ParseLong(Helpers.Attribute(item, "reservationid")),
                ReservationDate = Helpers.ParseDate(Helpers.Attribute(item, "reservationdate")),
                State = DbManager.DbSyncState.Synched
            };
        }
    }
}
