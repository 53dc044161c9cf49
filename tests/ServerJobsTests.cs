/*
 * Tests the client's server jobs end to end. Each test starts a MarkingServer on a free port,
 * loaded from example-data.xml, and points the static Config at it with a session password.
 * DbManager and StampLoader jobs reach the server through Transport. Results are checked in the
 * local database and also by querying the server directly through ServerItems. Dispose stops the
 * server after each test, so every test starts from the same server data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using SolbeTor.Models;
using SolbeTor.Models.KT;
using Xunit;

namespace SolbeTor.Tests
{
    /// <summary>
    /// The client's server jobs against the marking-service stand-in, started in-process.
    /// </summary>
    public class ServerJobsTests : IDisposable
    {
        private readonly MarkingServer.Server _server;

        public ServerJobsTests()
        {
            TestEnv.Fresh();
            // example-data.xml is read from the test output folder, and the counts asserted below
            // depend on its contents.
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example-data.xml");
            int port = TestServer.FreePort();
            _server = MarkingServer.Server.Start(port, data, TestEnv.Folder);
            // UseDefaultServer is turned off before the address and port are set, because turning
            // it on resets both to the defaults.
            Config.UseDefaultServer = false;
            Config.Server = "http://127.0.0.1";
            Config.Port = port;
            Config.Username = "operator";
            // TempPass is the session password placed in each request's auth element.
            Config.TempPass = "secret";
        }

        public void Dispose() => _server.Stop();

        /// <summary>
        /// Sends one command and returns the item elements directly under the response data,
        /// bypassing the local database.
        /// </summary>
        private static List<XmlElement> ServerItems(ApiCommand.ClientApiCommands command, Dictionary<string, string> parameters = null) =>
            Transport.SendCommand(new ApiCommand(command, parameters)).DataReceived.SelectNodes("item").OfType<XmlElement>().ToList();

        [Fact]
        public void SyncProducts_stores_the_server_products_beside_the_mixed_content_entry()
        {
            DbManager.SyncProducts();
            // The synced list holds the two server products plus 0000000000000, the mixed-content
            // entry.
            Assert.Equal(new[] { "0000000000000", "4006381333931", "4600000000008" }, DbManager.GetProducts().Select(p => p.EAN).OrderBy(e => e));
        }

        [Fact]
        public void CreateProduct_is_stored_by_the_server_and_a_known_ean_answers_no_changes()
        {
            var prms = new Dictionary<string, string> { { "ean", "4650000000006" }, { "name", "Коньяк" } };
            Assert.Equal(ApiResponse.ResultCodes._SUCCESS, Transport.SendCommand(new ApiCommand(ApiCommand.ClientApiCommands.CreateProduct, prms)).Result);
            // Repeating CreateProduct with the same EAN gives NO_CHANGES_MADE with exactly one
            // message, and a later sync brings the stored name back from the server.
            var again = Transport.SendCommand(new ApiCommand(ApiCommand.ClientApiCommands.CreateProduct, prms));
            Assert.Equal(ApiResponse.ResultCodes.NO_CHANGES_MADE, again.Result);
            Assert.Single(again.GetMessages());
            DbManager.SyncProducts();
            Assert.Equal("Коньяк", DbManager.GetProduct("4650000000006").Name);
        }

        [Fact]
        public void SyncConsignments_stores_consignments_with_their_ranges()
        {
            DbManager.SyncConsignments();
            Assert.Equal(3, DbManager.GetConsignments().Count());
            // Consignment 2 carries two ranges, ordered here by First, and consignment 3 is
            // flagged as mixed content.
            Assert.Equal(new[] { (2000001L, 2000020L), (2000101L, 2000120L) }, DbManager.GetRanges(2).Select(r => (r.First, r.Last)).OrderBy(r => r.Item1));
            Assert.True(DbManager.GetConsignment(3).IsMixedContent);
        }

        [Fact]
        public void DownloadStamps_stores_the_consignment_stamps_once()
        {
            // Only the Id is set, which is all DownloadStamps needs to pick the consignment.
            var cons = new ConsignmentInfo { Id = 1 };
            DbManager.DownloadStamps(cons);
            DbManager.DownloadStamps(cons);
            var stamps = DbManager.GetStamps(cons).ToList();
            // Downloading twice must still leave 6 stamps, so a repeated download adds no
            // duplicates; two of them have VBoxId 7.
            Assert.Equal(6, stamps.Count);
            Assert.Equal(2, stamps.Count(s => s.VBoxId == 7));
        }

        [Fact]
        public void DownloadBoxes_takes_one_consignment_or_all()
        {
            DbManager.DownloadBoxes(1);
            Assert.Equal(3, DbManager.GetBoxes().Count());
            DbManager.DownloadBoxes();
            // With a consignment id only its 3 boxes are stored; with no argument all 5 are, and
            // the 3 already stored are not counted twice.
            Assert.Equal(5, DbManager.GetBoxes().Count());
            Assert.NotNull(DbManager.GetBox("00000000000110000000000031"));
        }

        [Fact]
        public void DownloadPallets_stores_open_and_closed_pallets()
        {
            DbManager.DownloadPallets();
            var pallets = DbManager.GetPallets().ToList();
            Assert.Equal(3, pallets.Count);
            Assert.True(DbManager.GetPallet("00000000000140000000000103").Closed);
            // The open pallet is found by its shorter barcode.
            Assert.NotNull(DbManager.GetPallet("000000000000000102"));
        }

        [Fact]
        public void UploadStamps_stores_new_stamps_and_refuses_duplicates()
        {
            var product = new ProductInfo("4600000000008", "Vodka", null);
            // Serial numbers 1000010 and 1000011 are not yet on the server, so both are accepted.
            var fresh = new[] { 1000010L, 1000011L }.Select(n => new StampInfo { SerNum = n, Version = 2, NewStamp = TestEnv.NewCode(n) }).ToList();

            // UploadStamps returns the number of stamps stored, 2 here, and marks the local copies
            // Synched.
            Assert.Equal(2, StampLoader.UploadStamps(1, product, fresh));
            Assert.Equal(DbManager.DbSyncState.Synched, DbManager.GetStamp(1000010L).State);
            Assert.Contains(ServerItems(ApiCommand.ClientApiCommands.GetStamps, new Dictionary<string, string> { { "consignmentid", "1" } }), i => i.GetAttribute("sernum") == "1000011");

            var duplicate = new List<StampInfo> { new StampInfo { SerNum = 1000001, Version = 2, NewStamp = TestEnv.NewCode(1000001) } };
            // 1000001 already exists on the server, so the upload returns -1 and the stamp is not
            // kept locally.
            Assert.Equal(-1, StampLoader.UploadStamps(1, product, duplicate));
            Assert.Null(DbManager.GetStamp(1000001L));
        }

        /// <summary>
        /// Builds a packed box and a closed pallet from downloaded server rows. Two stamps go into
        /// box 11 by BoxId, the box gets a pack date and the LocalOnly state, then it is added to
        /// pallet 101 and the pallet is closed.
        /// </summary>
        private static void PackLocally()
        {
            DbManager.DownloadBoxes(1);
            DbManager.DownloadPallets();
            var pallet = DbManager.GetPallet("00000000000120000000000101");
            var box = DbManager.GetBox("00000000000110000000000011");
            foreach (var n in new[] { 1000001L, 1000002L })
                new StampInfo { SerNum = n, Version = 2, NewStamp = TestEnv.NewCode(n), ConsignmentId = 1, BoxId = box.Id, State = DbManager.DbSyncState.LocalOnly }.Update();
            box.PackDate = DateTime.Now;
            // LocalOnly makes the box count as a local change to be sent.
            box.State = DbManager.DbSyncState.LocalOnly;
            pallet.AddBox(box);
            pallet.Close();
        }

        [Fact]
        public void SendAgregateResult_sends_packed_boxes_and_closed_pallets_and_marks_them_synched()
        {
            PackLocally();

            DbManager.SendAgregateResult();

            // After sending, the box, the pallet and a stamp are all Synched, and the server
            // reports box 11 on pallet 101 with a pack date and the pallet with a close date.
            Assert.Equal(DbManager.DbSyncState.Synched, DbManager.GetBox("00000000000110000000000011").State);
            Assert.Equal(DbManager.DbSyncState.Synched, DbManager.GetPallet("00000000000120000000000101").State);
            Assert.Equal(DbManager.DbSyncState.Synched, DbManager.GetStamp(1000001L).State);
            var serverBox = ServerItems(ApiCommand.ClientApiCommands.GetBoxes).Single(b => b.GetAttribute("id") == "11");
            Assert.Equal("101", serverBox.GetAttribute("palletid"));
            Assert.NotEmpty(serverBox.GetAttribute("packdate"));
            Assert.NotEmpty(ServerItems(ApiCommand.ClientApiCommands.GetPallets).Single(p => p.GetAttribute("id") == "101").GetAttribute("closedate"));
        }

        [Fact]
        public void SendAgregateResult_with_deleteafter_removes_what_was_sent()
        {
            PackLocally();

            DbManager.SendAgregateResult(true);

            // With deleteafter set, the sent box, pallet and stamps are removed locally, while box
            // 12, downloaded but not packed, stays.
            Assert.Null(DbManager.GetBox("00000000000110000000000011"));
            Assert.Null(DbManager.GetPallet("00000000000120000000000101"));
            Assert.Null(DbManager.GetStamp(1000002L));
            Assert.NotNull(DbManager.GetBox("00000000000110000000000012"));
        }

        [Fact]
        public void Check_job_is_listed_its_waybill_downloaded_and_its_result_sent()
        {
            var tasks = DbManager.GetAggrTasks(true, false).ToList();
            // The server lists two check jobs for this call.
            Assert.Equal(2, tasks.Count);
            var task = tasks.Single(t => t.Number == "WB-0001");
            Assert.Equal(AggrTask.WorkState.NotLoaded, task.State);

            Assert.NotNull(DbManager.DownloadWaybill(task));
            // Downloading the waybill moves the job to Loaded and stores 2 boxes and 4 stamps for
            // it, 2 of them in the first box.
            Assert.Equal(AggrTask.WorkState.Loaded, DbManager.GetAggrTask(task.TaskId).State);
            var boxes = DbManager.SelectAggrBoxes(task.TaskId).ToList();
            Assert.Equal(2, boxes.Count);
            Assert.Equal(4, DbManager.SelectAggrStamps(task.TaskId).Count());
            Assert.Equal(2, DbManager.SelectAggrStamps(task.TaskId, boxes[0]).Count());

            DbManager.SendCheckJobResult(task.TaskId);

            // Sending the result removes the job and its boxes locally, and the server's list then
            // holds a single job.
            Assert.Empty(DbManager.SelectAggrBoxes(task.TaskId));
            Assert.Null(DbManager.GetAggrTask(task.TaskId));
            Assert.Single(DbManager.GetAggrTasks(true, false));
        }

        [Fact]
        public void CheckForNewVersion_reads_the_version_and_the_update_link()
        {
            var vi = Transport.CheckForNewVersion();
            Assert.True(vi.Parsed_OK);
            // The version and the link are those served from the test data.
            Assert.Equal("9.0.0.0", vi.Version);
            Assert.Contains("update-host.example/solbetor.zip", vi.Link);
        }

        [Fact]
        public void A_wrong_password_gets_the_auth_error_and_changes_nothing()
        {
            // With a wrong session password the server refuses the request, and the error is
            // observed through Logger.ErrorLogged rather than as an exception.
            Config.TempPass = "wrong";
            var errors = new List<string>();
            Logger.LoggerEventHandler onError = e => errors.Add(e.Message);
            Logger.ErrorLogged += onError;
            try
            {
                DbManager.SyncProducts();
            }
            finally
            {
                // ErrorLogged is static, so the handler is removed in finally to keep it from
                // outliving the test.
                Logger.ErrorLogged -= onError;
            }
            Assert.Contains(Properties.Globalizer._INVALID_LOGIN_PASS, errors);
            // A refused sync must leave the local product table empty.
            Assert.Empty(DbManager.GetProducts());
        }
    }
}
