/*
 * Tests the ParseXmlItem readers that turn server item elements into model objects, and the
 * serial-number, GTIN and alcohol-code checks in StampInfo and Helpers. Each reader gets a single
 * element loaded by the Item helper. When a mandatory attribute is missing or cannot be parsed,
 * the reader must return null instead of an object.
 */
using System;
using System.Xml;
using SolbeTor.Models;
using SolbeTor.Models.KT;
using Xunit;

namespace SolbeTor.Tests
{
    public class ParsingTests
    {
        public ParsingTests() => TestEnv.Fresh();

        /// <summary>
        /// Loads the snippet as a whole document and returns its root, so each parser receives the
        /// item element itself.
        /// </summary>
        private static XmlElement Item(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        [Fact]
        public void Product_item_is_read_and_one_without_a_name_is_refused()
        {
            var product = ProductInfo.ParseXmlItem(Item("<item ean='4600000000008' name='Vodka' alccode='0123456789012345678'/>"));
            Assert.Equal(("4600000000008", "Vodka", "0123456789012345678"), (product.EAN, product.Name, product.AlcCode));
            // An item with an EAN but no name attribute must give null.
            Assert.Null(ProductInfo.ParseXmlItem(Item("<item ean='4600000000008'/>")));
        }

        [Fact]
        public void Consignment_item_is_read_with_its_ranges_and_refused_without_ranges_or_id()
        {
            // Dates use the day.month.year order: "05.03.2024" must read as 5 March 2024.
            var cons = ConsignmentInfo.ParseXmlItem(Item("<item id='12' ean='4600000000008' usertag='T' date='05.03.2024' quantity='30' used='4' comment='c'><range first='1' last='10'/><range first='21' last='40'/></item>"));
            Assert.Equal(12, cons.Id);
            Assert.Equal(new DateTime(2024, 3, 5), cons.Date);
            Assert.Equal((30L, 4L), (cons.Quantity, cons.Used));
            Assert.Equal(2, cons.RangeCount);
            // Each range takes its consignment id from the parent item, 12 here.
            Assert.All(cons.Ranges, r => Assert.Equal(12, r.ConsignmentId));
            // Ranges 1 to 10 and 21 to 40 contain 25 but leave a gap where 15 falls.
            Assert.True(cons.IsStampWithinRanges(25));
            Assert.False(cons.IsStampWithinRanges(15));
            // Null is expected in three cases: no range children, a range whose first value is not
            // a number, and an item with no id.
            Assert.Null(ConsignmentInfo.ParseXmlItem(Item("<item id='12' ean='4600000000008'/>")));
            Assert.Null(ConsignmentInfo.ParseXmlItem(Item("<item id='12' ean='4600000000008'><range first='x' last='2'/></item>")));
            Assert.Null(ConsignmentInfo.ParseXmlItem(Item("<item ean='4600000000008'><range first='1' last='2'/></item>")));
        }

        [Fact]
        public void Stamp_box_and_pallet_items_are_read_and_refused_without_a_mandatory_attribute()
        {
            var stamp = StampInfo.ParseXmlItem(Item($"<item sernum='5' version='2' newstamp='{TestEnv.NewCode(5)}' boxid='3' vboxid='8'/>"));
            // BoxId and VBoxId are nullable and are filled from boxid and vboxid.
            Assert.Equal((5L, 2, 3L, 8L), (stamp.SerNum, stamp.Version, stamp.BoxId.Value, stamp.VBoxId.Value));
            Assert.Null(StampInfo.ParseXmlItem(Item("<item version='2'/>")));

            var box = BoxInfo.ParseXmlItem(Item("<item id='3' consignmentid='12' barcode='00000000000010000000000003' capacity='6' ean='4600000000008' packdate='01.02.2024 10:11:12'/>"));
            Assert.Equal((3L, 12L, 6), (box.Id, box.ConsignmentId, box.Capacity));
            Assert.Equal(new DateTime(2024, 2, 1, 10, 11, 12), box.PackDate);
            // A box item without a palletid attribute leaves PalletId null.
            Assert.Null(box.PalletId);
            // Without a capacity attribute the box item is refused.
            Assert.Null(BoxInfo.ParseXmlItem(Item("<item id='3' consignmentid='12' barcode='b' ean='e'/>")));

            var pallet = PalletInfo.ParseXmlItem(Item("<item id='4' barcode='000000000000200000000000004' closedate='02.02.2024'/>"));
            // A closedate attribute alone is enough to mark the pallet as closed.
            Assert.True(pallet.Closed);
            Assert.Null(PalletInfo.ParseXmlItem(Item("<item barcode='000000000000200000000000004'/>")));
        }

        [Fact]
        public void Check_job_item_is_listed_as_not_loaded_and_refused_without_a_guid()
        {
            var id = Guid.NewGuid();
            var task = AggrTask.ParseXmlListItem(Item($"<item taskid='{id}' number='N-1' date='03.04.2024' shipper='S' shipperregid='R' received='yes'/>"));
            Assert.Equal(id, task.TaskId);
            // A parsed check job starts as NotLoaded, whatever else the item says.
            Assert.Equal(AggrTask.WorkState.NotLoaded, task.State);
            Assert.Equal(new DateTime(2024, 4, 3), task.Date);
            Assert.Null(AggrTask.ParseXmlListItem(Item("<item taskid='nope'/>")));
            // A missing date does not make the item fail; Date falls back to DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, AggrTask.ParseXmlListItem(Item($"<item taskid='{id}'/>")).Date);
        }

        [Fact]
        public void Serial_number_is_read_from_new_and_datamatrix_codes_only()
        {
            // Both code shapes built here put 12345678901 right after a three-character prefix,
            // the second shape with a dash, and both must yield that serial number.
            Assert.Equal(12345678901, StampInfo.GetSerialNumber("101" + "12345678901" + new string('Z', 136)));
            Assert.Equal(12345678901, StampInfo.GetSerialNumber("101-" + "12345678901" + new string('0', 19)));
            // A code from TestEnv.Pdf and the dashed code that is too short both give -1.
            Assert.Equal(-1, StampInfo.GetSerialNumber(TestEnv.Pdf(5)));
            Assert.Equal(-1, StampInfo.GetSerialNumber("101-123"));
        }

        [Fact]
        public void Gtin_and_alcohol_code_checks()
        {
            // The valid value differs from the second one only in its last digit, and the third
            // value drops that digit, so both the check digit and the length are tested.
            Assert.True(Helpers.IsValidGtin("4006381333931"));
            Assert.False(Helpers.IsValidGtin("4006381333932"));
            Assert.False(Helpers.IsValidGtin("400638133393"));
            // The alcohol code is accepted with 19 digits and refused with 18.
            Assert.True(Helpers.ValidateAlcCode("0123456789012345678"));
            Assert.False(Helpers.ValidateAlcCode("012345678901234567"));
        }
    }
}
