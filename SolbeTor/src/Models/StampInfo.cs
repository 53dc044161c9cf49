using System;
using System.Text.RegularExpressions;
using System.Xml;
using LiteDB;

namespace SolbeTor.Models
{
    /// <summary>
    /// One excise stamp: version 1 is the old PDF417 + DataMatrix pair, version 2 the new single
    /// code. Ordered by serial number.
    /// </summary>
    public class StampInfo : IComparable<StampInfo>
    {
        [BsonId]
        public long SerNum { get; set; }
        public int Version { get; set; }
        public string NewStamp { get; set; }
        public string PDF417 { get; set; }
        public string DataMatrix { get; set; }
        public long? ConsignmentId { get; set; }
        public long? BoxId { get; set; }
        public long? VBoxId { get; set; }
        public DbManager.DbSyncState State { get; set; }

        public int CompareTo(StampInfo other) => SerNum.CompareTo(other.SerNum);

        public bool Update() => DbManager.UpdateStamp(this);

        /// <summary>
        /// The serial number of a new code (14 digits, then 136 characters: the 11 digits after
        /// the 3-digit type) or of a DataMatrix code (ttt- and 29-30 digits: the first 11 digits
        /// after the dash); -1 when it can't be read.
        /// </summary>
        public static long GetSerialNumber(string code)
        {
            if (code == null)
                return -1;
            if (Regex.IsMatch(code, Config.NewStampPattern))
                return long.Parse(code.Substring(3, 11));
            if (Regex.IsMatch(code, Config.DataMatrixPattern))
                return long.Parse(code.Substring(4, 11));
            return -1;
        }

        /// <summary>
        /// Reads &lt;item sernum version newstamp pdf417 datamatrix boxid vboxid/&gt;; null when
        /// sernum or version is missing.
        /// </summary>
        public static StampInfo ParseXmlItem(XmlElement item)
        {
            if (Helpers.MissingAttributes(item, "sernum", "version"))
                return null;
            return new StampInfo
            {
                SerNum = long.Parse(item.GetAttribute("sernum")),
                Version = int.Parse(item.GetAttribute("version")),
                NewStamp = Helpers.Attribute(item, "newstamp"),
                PDF417 = Helpers.Attribute(item, "pdf417"),
                DataMatrix = Helpers.Attribute(item, "datamatrix"),
                BoxId = Helpers.ParseLong(Helpers.Attribute(item, "boxid")),
                VBoxId = Helpers.ParseLong(Helpers.Attribute(item, "vboxid")),
                State = DbManager.DbSyncState.Synched
            };
        }
    }
}
