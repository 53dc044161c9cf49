/*
 * Tests StampLoader reading stamp files and DbManager's range collision check, each against its
 * own database. Each test writes stamp lines with TestEnv and loads them, sometimes for a
 * consignment id. It then checks the returned stamps and the loader's ErrorCount, Ranges,
 * IsContinuous and CollisionsCount, which are read after LoadStamps.
 */
using System.Collections.Generic;
using System.Linq;
using SolbeTor.Models;
using Xunit;

namespace SolbeTor.Tests
{
    public class StampFileTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with a new database file
        /// and default config.
        /// </summary>
        public StampFileTests() => TestEnv.Fresh();

        [Fact]
        public void New_format_file_gives_sorted_ranges_and_counts_a_bad_and_a_repeated_line()
        {
            // The file holds serials 12, 10, 11, a line that is not a stamp, 20 and a second 11.
            // The bad line and the repeat are the two errors, and the gap between 12 and 20 splits
            // the ranges in two, so the file is not continuous.
            string file = TestEnv.WriteFile(TestEnv.NewCode(12), TestEnv.NewCode(10), TestEnv.NewCode(11), "not-a-stamp", TestEnv.NewCode(20), TestEnv.NewCode(11));
            var loader = new StampLoader(file);

            var stamps = loader.LoadStamps().ToList();

            Assert.Equal(new long[] { 10, 11, 12, 20 }, stamps.Select(s => s.SerNum).OrderBy(s => s));
            Assert.Equal(2, loader.ErrorCount);
            Assert.Equal(new[] { (10L, 12L), (20L, 20L) }, loader.Ranges.Select(r => (r.First, r.Last)));
            Assert.False(loader.IsContinuous);
            // No consignment is stored in the fresh database, so nothing can collide.
            Assert.Equal(0, loader.CollisionsCount);
        }

        [Fact]
        public void Old_format_file_reads_the_serial_from_the_datamatrix_and_refuses_a_missing_element()
        {
            // The first two lines pair a Pdf element with a DataMatrix element, split by a tab or
            // a space; the third has only the Pdf element and is the single error.
            string file = TestEnv.WriteFile(TestEnv.Pdf(5) + "\t" + TestEnv.DataMatrix(5), TestEnv.Pdf(6) + " " + TestEnv.DataMatrix(6), TestEnv.Pdf(7));
            var loader = new StampLoader(file);

            var stamps = loader.LoadStamps().ToList();

            Assert.Equal(new long[] { 5, 6 }, stamps.Select(s => s.SerNum));
            Assert.All(stamps, s => Assert.Equal(1, s.Version));
            Assert.Equal(1, loader.ErrorCount);
            Assert.True(loader.IsContinuous);
        }

        [Fact]
        public void Stamps_of_a_consignment_must_lie_in_its_ranges_and_stored_stamps_are_duplicates()
        {
            // Consignment 7 allows serials 100 to 109.
            var cons = new ConsignmentInfo(7, "4600000000008", null, new List<StampRangeInfo> { new StampRangeInfo { First = 100, Last = 109 } }, "tag", null, null);
            DbManager.AddConsignment(cons);
            DbManager.AddStamps(new[] { new StampInfo { SerNum = 500, NewStamp = TestEnv.NewCode(500), Version = 2 } });
            // Serial 100 lies in the range, 150 lies outside it and 500 is already stored, giving
            // one stamp and two errors.
            string file = TestEnv.WriteFile(TestEnv.NewCode(100), TestEnv.NewCode(150), TestEnv.NewCode(500));
            var loader = new StampLoader(file);

            var stamps = loader.LoadStamps(7).ToList();

            Assert.Equal(new long[] { 100 }, stamps.Select(s => s.SerNum));
            Assert.Equal(2, loader.ErrorCount);
        }

        [Fact]
        public void A_failed_reload_keeps_the_consignments_stored_stamps()
        {
            DbManager.AddConsignment(new ConsignmentInfo(7, "4600000000008", null, new List<StampRangeInfo> { new StampRangeInfo { First = 100, Last = 109 } }, "tag", null, null));
            DbManager.AddStamps(new[] { new StampInfo { SerNum = 101, NewStamp = TestEnv.NewCode(101), Version = 2, ConsignmentId = 7 } });
            // The file does not exist, so LoadStamps returns null, and stamp 101 stored for
            // consignment 7 must still be there afterwards.
            var loader = new StampLoader(System.IO.Path.Combine(TestEnv.Folder, "missing.txt"));

            Assert.Null(loader.LoadStamps(7));
            Assert.Equal(new long[] { 101 }, DbManager.GetStamps().Select(s => s.SerNum));
        }

        [Fact]
        public void Stamps_overlapping_another_consignment_are_collisions()
        {
            DbManager.AddConsignment(new ConsignmentInfo(3, "4600000000008", null, new List<StampRangeInfo> { new StampRangeInfo { First = 100, Last = 200 } }, null, null, null));
            // Both serials lie inside consignment 3's range, yet the expected count is one.
            string file = TestEnv.WriteFile(TestEnv.NewCode(150), TestEnv.NewCode(151));
            var loader = new StampLoader(file);

            loader.LoadStamps();

            Assert.Equal(1, loader.CollisionsCount);
        }

        [Fact]
        public void Range_collisions_cover_inner_outer_and_edge_overlaps_but_skip_the_given_consignment()
        {
            DbManager.AddConsignment(new ConsignmentInfo(1, "4600000000008", null, new List<StampRangeInfo> { new StampRangeInfo { First = 100, Last = 200 } }, null, null, null));

            // Edges are inclusive: 50–100 touches 100 and counts, while 201–300 starts just past
            // 200 and does not. Inner, outer and upper overlaps count too, and passing 1 as the
            // third argument leaves consignment 1 out.
            Assert.Equal(1, DbManager.FindRangeCollisions(150, 300));
            Assert.Equal(1, DbManager.FindRangeCollisions(50, 100));
            Assert.Equal(1, DbManager.FindRangeCollisions(120, 130));
            Assert.Equal(1, DbManager.FindRangeCollisions(50, 250));
            Assert.Equal(0, DbManager.FindRangeCollisions(201, 300));
            Assert.Equal(0, DbManager.FindRangeCollisions(150, 300, 1));
        }
    }
}
