using System.Xml;
using LiteDB;

namespace SolbeTor.Models
{
    /// <summary>
    /// A product (kind of bottle) known to the marking service, keyed by its EAN-13.
    /// </summary>
    public class ProductInfo
    {
        [BsonId]
        public string EAN { get; set; }
        public string Name { get; set; }
        public string AlcCode { get; set; }

        public ProductInfo() { }

        public ProductInfo(string ean, string name, string alccode)
        {
            EAN = ean;
            Name = name;
            AlcCode = alccode;
        }

        public override string ToString() => $"{Name} ({EAN})";

        /// <summary>
        /// Reads &lt;item ean="" name="" alccode=""/&gt;; null when ean or name is missing.
        /// </summary>
        public static ProductInfo ParseXmlItem(XmlElement item)
        {
            if (Helpers.MissingAttributes(item, "ean", "name"))
                return null;
            return new ProductInfo(item.GetAttribute("ean"), item.GetAttribute("name"), Helpers.Attribute(item, "alccode"));
        }
    }
}
