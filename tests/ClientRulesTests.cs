/*
 * Tests client rules that need no server: request XML and its compressed upload, server and port
 * settings and saving them, database dump and cleanup, product name lookup, log reopening, and the
 * updater's refusal of a URL. The constructor calls TestEnv.Fresh(), and xUnit builds a new
 * instance for every test. State kept in the static Config, DbManager and Logger is therefore
 * reset before each test runs.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using SolbeTor.Models;
using Xunit;

namespace SolbeTor.Tests
{
    public class ClientRulesTests
    {
        public ClientRulesTests() => TestEnv.Fresh();

        [Fact]
        public void Request_xml_carries_the_session_password_params_and_data_rows()
        {
            Config.Username = "operator";
            Config.Password = "stored";
            Config.RememberPassword = true;
            // A stored password and RememberPassword are set as well, so the auth/@pass check
            // shows that the session TempPass goes into the request, not the saved password.
            Config.TempPass = "session";
            var cmd = new ApiCommand(ApiCommand.ClientApiCommands.CreateConsignment, new System.Collections.Generic.Dictionary<string, string> { { "ean", "4600000000008" } });
            // The data row's attributes become attributes of a data element under the command
            // node, which the @last check reads back.
            cmd.AddDataNode(new System.Collections.Generic.Dictionary<string, string> { { "first", "1" }, { "last", "9" } });

            XmlDocument doc = cmd.ToXml();

            Assert.Equal("session", doc.SelectSingleNode("/esrequest/auth/@pass").Value);
            Assert.Equal("4600000000008", doc.SelectSingleNode("/esrequest/command/CREATECONSIGNMENT/param[@name='ean']/@value").Value);
            Assert.Equal("9", doc.SelectSingleNode("/esrequest/command/CREATECONSIGNMENT/data/@last").Value);
            // The upload payload is GZip-compressed bytes; decompressing and decoding them as
            // UTF-8 checks that the XML declaration names utf-8.
            string upload = System.Text.Encoding.UTF8.GetString(GZipTool.Decompress(FileUploadData.Create(doc).FileData));
            Assert.Contains("encoding=\"utf-8\"", upload);
            // TempPass lives in static Config, so it is cleared before the test ends.
            Config.TempPass = null;
        }

        [Fact]
        public void Default_server_setting_resets_address_and_port_and_settings_are_saved()
        {
            Config.UseDefaultServer = false;
            Config.Server = "http://127.0.0.1/";
            Config.Port = 8800;
            Assert.Equal("http://127.0.0.1", Config.Server);
            Config.Save();
            // Save writes to Config.ConfigFilePath, and the port must appear there as the
            // attribute port="8800".
            Assert.Contains("port=\"8800\"", File.ReadAllText(Config.ConfigFilePath));

            // Turning UseDefaultServer on replaces both values: the port goes back to 80 and the
            // server no longer reads as the custom address.
            Config.UseDefaultServer = true;

            Assert.Equal(80, Config.Port);
            Assert.NotEqual("http://127.0.0.1", Config.Server);
        }

        [Fact]
        public void Database_dump_lists_the_records_and_cleaning_empties_the_tables()
        {
            DbManager.AddProduct(new ProductInfo("4600000000008", "Vodka", null));
            // Consignment 5 gets a single range from 10 to 20, so its dump line is expected as "5,
            // 10, 20": consignment id, first, last.
            DbManager.AddConsignment(new ConsignmentInfo(5, "4600000000008", null, new System.Collections.Generic.List<StampRangeInfo> { new StampRangeInfo { First = 10, Last = 20 } }, "T-5", null, null));
            string dump = Path.Combine(TestEnv.Folder, System.Guid.NewGuid().ToString("N") + ".txt");

            DbManager.DumpDB(dump);
            Assert.Contains("5, 10, 20", File.ReadAllLines(dump));
            // After a second consignment is added, a second DumpDB to the same path must list its
            // range 30 to 40 as well.
            DbManager.AddConsignment(new ConsignmentInfo(6, "4600000000008", null, new System.Collections.Generic.List<StampRangeInfo> { new StampRangeInfo { First = 30, Last = 40 } }, "T-6", null, null));
            DbManager.DumpDB(dump);
            Assert.Contains("6, 30, 40", File.ReadAllLines(dump));
            // Shrink must return a count that is not negative; nothing more about it is checked.
            Assert.True(DbManager.Shrink() >= 0);

            // After CleanEverything, the product and consignment lists are empty and
            // FindRangeCollisions reports zero for 10 to 20, the range the first consignment held.
            DbManager.CleanEverything();
            Assert.Empty(DbManager.GetProducts());
            Assert.Empty(DbManager.GetConsignments());
            Assert.Equal(0, DbManager.FindRangeCollisions(10, 20));
        }

        [Fact]
        public void A_product_added_locally_gets_its_name_in_lists_at_once()
        {
            DbManager.AddProduct(new ProductInfo("4600000000008", "Vodka", null));
            // The name must be readable right after AddProduct, with no sync step in between.
            Assert.Equal("Vodka", DbManager.GetProductName("4600000000008"));

            DbManager.AddProduct(new ProductInfo("4650000000006", "Cognac", null));

            Assert.Equal("Cognac", DbManager.GetProductName("4650000000006"));
        }

        [Fact]
        public void Log_file_opened_again_keeps_the_earlier_lines()
        {
            Logger.Log("first start");
            // _wrt is the Logger's private static StreamWriter, read by reflection; disposing its
            // underlying stream closes the log file under the logger.
            var writer = typeof(Logger).GetField("_wrt", BindingFlags.NonPublic | BindingFlags.Static);
            ((StreamWriter)writer.GetValue(null)).BaseStream.Dispose();

            // This Log call must work even though the stream was closed; the file path is then
            // read from the writer's FileStream.
            Logger.Log("second start");

            string path = ((FileStream)((StreamWriter)writer.GetValue(null)).BaseStream).Name;
            // FileShare.ReadWrite lets the test read the file while the logger still has it open
            // for writing.
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // The text is split on CR and LF with empty entries dropped; the first message
                // must still be present and the second must be last, so reopening appends rather
                // than truncating.
                var lines = reader.ReadToEnd().Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.Contains(lines, l => l.EndsWith("first start"));
                Assert.EndsWith("second start", lines.Last());
            }
        }

        [Fact]
        public void Updater_refuses_a_url_outside_the_update_host()
        {
            // Main in dalvevel.Program is non-public and static, so it is found by reflection in
            // the assembly that holds dalvevel.Downloader.
            var main = typeof(dalvevel.Downloader).Assembly.GetType("dalvevel.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(-2, main.Invoke(null, new object[] { new[] { "http://127.0.0.1:1/other/solbetor.zip" } }));
            Assert.Equal(-2, main.Invoke(null, new object[] { new string[0] }));
        }
    }
}
