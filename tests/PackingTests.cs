/*
 * Tests box and pallet packing rules in the local database, using boxes built by the PackedBox
 * helper. Each box is stored with Update, and stamps refer to it by BoxId. The checks on counts,
 * clearing and reopening therefore run against stored rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolbeTor.Models;
using Xunit;

namespace SolbeTor.Tests
{
    public class PackingTests
    {
        public PackingTests() => TestEnv.Fresh();

        private static BoxInfo PackedBox(long id, int capacity, int stamps)
        {
            // The barcode is a fixed prefix followed by the id; a set PackDate and the LocalOnly
            // state make the box count as packed locally.
            var box = new BoxInfo { Id = id, ConsignmentId = 1, Barcode = "0000000000001000000000000" + id, Capacity = capacity, EAN = "4600000000008", PackDate = DateTime.Now, State = DbManager.DbSyncState.LocalOnly };
            box.Update();
            for (int i = 0; i < stamps; i++)
                new StampInfo { SerNum = id * 100 + i, Version = 2, NewStamp = TestEnv.NewCode(id * 100 + i), BoxId = id, ConsignmentId = 1, State = DbManager.DbSyncState.LocalOnly }.Update();
            return box;
        }

        [Fact]
        public void CheckAggregateResult_lists_packed_boxes_whose_stamp_count_differs_from_capacity()
        {
            // Box 1 holds exactly its capacity of 2, box 2 is one short and box 3 is one over, so
            // only boxes 2 and 3 are reported.
            PackedBox(1, 2, 2);
            PackedBox(2, 2, 1);
            PackedBox(3, 2, 3);

            int count = DbManager.CheckAggregateResult(out List<BoxInfo> boxes);

            Assert.Equal(2, count);
            Assert.Equal(new long[] { 2, 3 }, boxes.Select(b => b.Id).OrderBy(id => id));
        }

        [Fact]
        public void ClearBox_deletes_its_stamps_and_reopens_it()
        {
            var box = PackedBox(4, 2, 2);

            DbManager.ClearBox(box);

            Assert.Empty(DbManager.GetStamps(box));
            Assert.False(DbManager.SelectBox(4).PackDate.HasValue);
        }

        [Fact]
        public void ClearPallet_takes_its_boxes_off_and_reopens_it()
        {
            var pallet = new PalletInfo { Id = 9, Barcode = "00000000000020000000000009" };
            pallet.Update();
            var box = PackedBox(5, 1, 1);
            pallet.AddBox(box);
            // Close must return true for a pallet holding one packed box before ClearPallet is
            // tried.
            Assert.True(pallet.Close());
            Assert.Single(pallet.GetBoxes());

            DbManager.ClearPallet(pallet);

            Assert.Empty(pallet.GetBoxes());
            // Reopening is checked by reading the pallet again through GetPallet by barcode, not
            // through the object already in hand.
            Assert.False(DbManager.GetPallet(pallet.Barcode).Closed);
        }
    }
}
