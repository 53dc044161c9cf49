/*
 * Keeps the application's local LiteDB store on Config.DbFile: consignments with their stamp
 * ranges, products, stamps, boxes and pallets, plus a separate set of Aggr collections for server
 * check tasks. Most methods open a LiteDatabase for one call and copy query results into lists
 * before it is disposed, so callers get plain in-memory objects. The Sync and Download methods
 * send an ApiCommand through Transport, then merge the XML items of the reply into the matching
 * collection, counting received, added, updated, skipped and removed items for the log.
 * SendAgregateResult and SendCheckJobResult go the other way: they send locally packed or checked
 * records and, once the server accepts them, mark or remove them. Writers raise DbChanged with a
 * collection name so listeners can refresh, and product names are served from a static cache
 * rebuilt after product writes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

using LiteDB;
using SolbeTor.Models;
using SolbeTor.Models.KT;

namespace SolbeTor
{
	public static class DbManager
	{
		/// <summary>
		/// Every GetCollection and DropCollection call and every DbChanged argument uses these
		/// names, so renaming one leaves data already stored under the old name out of reach.
		/// </summary>
		internal class COLLECTIONNAMES
		{
			internal const string Consignments = "Consignments";
			internal const string Products = "Products";
			internal const string Stamps = "Stamps";
			internal const string Boxes = "Boxes";
			internal const string Pallets = "Pallets";
			internal const string Ranges = "Ranges";
			internal const string AggrProducts = "AggrProducts";
			internal const string AggrBoxes = "AggrBoxes";
			internal const string AggrStamps = "AggrStamps";
			internal const string AggrWaybills = "AggrWaybills";
			internal const string AggrCheckItems = "AggrCheckItems";
		}

		internal delegate void DbChangedEventHandler(DbChangedEventArgs col);

		/// <summary>
		/// Handlers run synchronously on the thread that made the change, in several writers while
		/// that writer's database is still open.
		/// </summary>
		internal static event DbChangedEventHandler DbChanged;

		/// <summary>
		/// The null-conditional call makes raising the event a no-op when nothing has subscribed.
		/// </summary>
		private static void OnDbChanged(string collection_name)
		{
			DbChanged?.Invoke(new DbChangedEventArgs(collection_name));
		}

		/// <summary>
		/// Maps EAN to display name; null until BuildProductNamesCache first runs, and
		/// GetProductName builds it on demand when it is null or empty.
		/// </summary>
		private static Dictionary<string, string> ProductNamesCache;

		/// <summary>
		/// Unknown is the default value of the enum; SendAgregateResult picks LocalOnly records and
		/// sets them to Synched after the server accepts them.
		/// </summary>
		public enum DbSyncState
		{
			Unknown,
			LocalOnly,
			Synched
		}

		/// <summary>
		/// Wraps a value in double quotes for the dump, writing null as an empty pair of quotes;
		/// quotes inside the value are written as they are.
		/// </summary>
		private static string Quote(string text) => "\"" + (text ?? string.Empty) + "\"";

		/// <summary>
		/// Overwrites filename with a readable listing of consignments, ranges, stamps, boxes and
		/// pallets; products and the Aggr collections are not written, and a missing date is
		/// written as an empty field.
		/// </summary>
		internal static void DumpDB(string filename)
		{
			using (StreamWriter sd = new StreamWriter(new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None)))
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				ILiteCollection<ConsignmentInfo> __cons = db.GetCollection<ConsignmentInfo>(COLLECTIONNAMES.Consignments);
				ILiteCollection<StampRangeInfo> __consrange = db.GetCollection<StampRangeInfo>(COLLECTIONNAMES.Ranges);

				sd.WriteLine("Consignments: Id, EAN, UserTag, Quantity, Date:");
				foreach (var c in __cons.FindAll())
					sd.WriteLine($"{c.Id}, {Quote(c.EAN)}, {Quote(c.UserTag)}, {c.Quantity}," + Quote(!c.Date.HasValue ? string.Empty : c.Date.Value.ToString("dd.MM.yyyy")));

				sd.WriteLine("\nRanges: ConsignmentId, First, Last:");
				foreach (var r in __consrange.FindAll())
					sd.WriteLine($"{r.ConsignmentId}, {r.First}, {r.Last}");

				sd.WriteLine("\nStamps: Sernum, ConsignmentId, BoxId, NewStamps, PDF, DataMatrix:");
				foreach (var s in db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps).FindAll())
				    sd.WriteLine($"{s.SerNum}, {s.ConsignmentId}, {s.BoxId}, {Quote(s.NewStamp)}, {Quote(s.PDF417)}, {Quote(s.DataMatrix)}");

                sd.WriteLine("\nBoxes: Id, ConsignmentId, Barcode, Capacity, PalletId, EAN, PackDate:");
				foreach(var b in db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes).FindAll())
				    sd.WriteLine($"{b.Id}, {b.ConsignmentId}, {Quote(b.Barcode)}, {b.Capacity}, {b.PalletId}, {Quote(b.EAN)}, {Quote(!b.PackDate.HasValue ? string.Empty : b.PackDate.Value.ToString("dd.MM.yyyy"))}");

                sd.WriteLine("\nPallets: Id, Barcode, CloseDate, ReservationID, ReservationDate:");
				foreach (var p in db.GetCollection<PalletInfo>(COLLECTIONNAMES.Pallets).FindAll())
				    sd.WriteLine($"{p.Id}, {p.Barcode}, {(!p.CloseDate.HasValue ? string.Empty : p.CloseDate.Value.ToString("dd.MM.yyyy"))}, {Quote(p.ReservationId.ToString())}, {(!p.ReservationDate.HasValue ? string.Empty : p.ReservationDate.Value.ToString("dd.MM.yyyy"))}");

				// Flushing and closing here happen before the database is disposed by the
				// enclosing using.
				sd.Flush();
				sd.Close();
			}
		}

		/// <summary>
		/// Loads the whole collection; an empty database gives an empty list, not null.
		/// </summary>
		internal static IEnumerable<ConsignmentInfo> GetConsignments()
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var consCol = db.GetCollection<ConsignmentInfo>(COLLECTIONNAMES.Consignments);
				return consCol.FindAll().ToList();
			}
		}

		/// <summary>
		/// Returns null when no consignment has this id.
		/// </summary>
		internal static ConsignmentInfo GetConsignment(long id)
		{
			using (var db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<ConsignmentInfo>(COLLECTIONNAMES.Consignments);
				return col.FindById(id);
			}
		}

		/// <summary>
		/// The field is named as a string, so renaming ConsignmentId on the model would make this
		/// query match nothing rather than fail.
		/// </summary>
		internal static IEnumerable<StampRangeInfo> GetRanges(long consignmentid)
		{
			using (var db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampRangeInfo>(COLLECTIONNAMES.Ranges);
				return col.Find(Query.EQ("ConsignmentId", consignmentid)).ToList();
			}
		}

		/// <summary>
		/// Stamps use SerNum as their document id, which is why lookups and deletes elsewhere go by
		/// SerNum.
		/// </summary>
		internal static StampInfo GetStamp(long sernum)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
				return col.FindById(sernum);
			}
		}

		/// <summary>
		/// Compares only the NewStamp field; a PDF417 or DataMatrix code will not be found here,
		/// and FindOne gives null when nothing matches.
		/// </summary>
		internal static StampInfo GetStamp(string barcode)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
				return col.FindOne(Query.EQ("NewStamp", barcode));
			}
		}

		internal static IEnumerable<StampInfo> GetStamps()
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
				return col.FindAll().ToList();
			}
		}

		internal static IEnumerable<StampInfo> GetStamps(BoxInfo box)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
				return col.Find(Query.EQ("BoxId", box.Id)).ToList();
			}
		}

		/// <summary>
		/// A null consignment selects stamps with no ConsignmentId; both branches load every stamp
		/// and filter in memory.
		/// </summary>
		internal static IEnumerable<StampInfo> GetStamps(ConsignmentInfo cons)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
				return cons == null
					? col.FindAll().Where(stamp => !stamp.ConsignmentId.HasValue).ToList()
					: col.FindAll().Where(stamp => stamp.ConsignmentId == cons.Id).ToList();
			}
		}

		/// <summary>
		/// Only stamps already placed in a box count as taken, so a code that sits in an unboxed
		/// stamp is still reported unique.
		/// </summary>
		internal static bool StampUnique(string stampBarcode)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
				var stamps = col.Find(Query.Not("BoxId", (BsonValue)null));

				// The patterns are tried in this order and the first that matches decides which
				// field is compared; a code matching none of the three patterns is treated as
				// unique.
				if (Regex.IsMatch(stampBarcode, Config.DataMatrixPattern))
					return stamps.Where(stamp => stamp.DataMatrix != null && stamp.DataMatrix.Equals(stampBarcode)).FirstOrDefault() == null;
				if (Regex.IsMatch(stampBarcode, Config.PDFPattern))
					return stamps.Where(stamp => stamp.PDF417 != null && stamp.PDF417.Equals(stampBarcode)).FirstOrDefault() == null;
				if (Regex.IsMatch(stampBarcode, Config.NewStampPattern))
					return stamps.Where(stamp => stamp.NewStamp != null && stamp.NewStamp.Equals(stampBarcode)).FirstOrDefault() == null;
                return true;
			}
		}

		/// <summary>
		/// Returns LiteDB's Upsert result, true when a new document was inserted and false when an
		/// existing one was replaced; no DbChanged is raised.
		/// </summary>
		internal static bool UpdateStamp(StampInfo stamp)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
				return col.Upsert(stamp);
			}
		}

		/// <summary>
		/// Without a consignment every box is returned; with one, the whole collection is read and
		/// filtered in memory by ConsignmentId.
		/// </summary>
		internal static IEnumerable<BoxInfo> GetBoxes(ConsignmentInfo cons = null)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);
                return cons == null
				    ? col.FindAll().ToList()
				    : col.FindAll().Where(box => box.ConsignmentId == cons.Id).ToList();
            }
		}

		/// <summary>
		/// Boxes with no PalletId never match; pallet must not be null.
		/// </summary>
		internal static IEnumerable<BoxInfo> GetBoxes(PalletInfo pallet)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);
				return col.FindAll().Where(box => box.PalletId == pallet.Id).ToList();
			}
		}

		/// <summary>
		/// Barcodes that are null, empty or not exactly 26 characters return null before the
		/// database is opened; SelectBox(string) runs the same query with no length check.
		/// </summary>
		internal static BoxInfo GetBox(string barcode)
		{
			if (string.IsNullOrEmpty(barcode) || barcode.Length != 26)
				return null;

			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);
				return col.FindOne(Query.EQ("Barcode", barcode));
			}
		}

		internal static IEnumerable<PalletInfo> GetPallets()
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<PalletInfo>(COLLECTIONNAMES.Pallets);
				return col.FindAll().ToList();
			}
		}

		/// <summary>
		/// Only barcodes of 26 or 18 characters reach the query; any other length returns null.
		/// </summary>
		internal static PalletInfo GetPallet(string barcode)
		{
			if (string.IsNullOrEmpty(barcode) || (barcode.Length != 26 && barcode.Length != 18))
				return null;

			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<PalletInfo>(COLLECTIONNAMES.Pallets);
				return col.FindOne(Query.EQ("Barcode", barcode));
			}
		}

		/// <summary>
		/// Returns the number of documents InsertBulk reports as inserted; no DbChanged is raised.
		/// </summary>
		internal static int AddStamps(IEnumerable<StampInfo> stamps)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
				return col.InsertBulk(stamps);
			}
		}

		/// <summary>
		/// Removes only the consignment's stamps that are not yet in a box, so packed stamps
		/// survive, and returns how many were deleted.
		/// </summary>
		internal static int DeleteStamps(long consignmentId)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
				return col.DeleteMany(Query.And(Query.EQ("ConsignmentId", consignmentId), Query.EQ("BoxId", (BsonValue)null)));
			}
		}

		/// <summary>
		/// Counts stored ranges that overlap the inclusive span first..last; a consignmentid of -1
		/// checks every range, any other value ignores that consignment's own ranges so it can be
		/// re-saved without colliding with itself.
		/// </summary>
		internal static int FindRangeCollisions(long first, long last, long consignmentid = -1)
		{
			int _res = 0;
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<StampRangeInfo>(COLLECTIONNAMES.Ranges);

				// For a new span 100..200: stored 150..160 matches the first test, 50..120 the
				// second, 180..250 the third, and 201..300 none; a stored range covering the whole
				// span is caught by the second test.
				if (-1 == consignmentid)
					_res = col.FindAll().Where(range =>
						(range.First >= first && range.Last <= last)
						|| (range.First <= first && range.Last >= first)
						|| (range.First <= last && range.Last >= last)
						).Count();
				else
					_res = col.FindAll().Where(range =>
						(range.ConsignmentId != consignmentid)
						&& ((range.First >= first && range.Last <= last)
						|| (range.First <= first && range.Last >= first)
						|| (range.First <= last && range.Last >= last))
						).Count();
			}
			return _res;
		}

		internal static IEnumerable<ProductInfo> GetProducts()
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<ProductInfo>(COLLECTIONNAMES.Products);
				return col.FindAll().ToList();
			}
		}

		/// <summary>
		/// Products use EAN as their document id; returns null when the EAN is not stored.
		/// </summary>
		internal static ProductInfo GetProduct(string ean)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<ProductInfo>(COLLECTIONNAMES.Products);
				return col.FindById(ean);
			}
		}

		/// <summary>
		/// Upserts the product, then rebuilds the name cache before raising the event, so handlers
		/// that call GetProductName already see the new name.
		/// </summary>
		internal static bool AddProduct(ProductInfo pi)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<ProductInfo>(COLLECTIONNAMES.Products);
				var result = col.Upsert(pi);
				BuildProductNamesCache();
				OnDbChanged(COLLECTIONNAMES.Products);
				return result;
			}
		}

		/// <summary>
		/// Upserts the consignment and replaces all of its stored ranges with cons.Ranges, which
		/// must not be null; each range keeps its own Id.
		/// </summary>
		internal static bool AddConsignment(ConsignmentInfo cons)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<ConsignmentInfo>(COLLECTIONNAMES.Consignments);
				var result = col.Upsert(cons);

				var colr = db.GetCollection<StampRangeInfo>(COLLECTIONNAMES.Ranges);
				colr.DeleteMany(Query.EQ("ConsignmentId", cons.Id));

				foreach (StampRangeInfo sri in cons.Ranges)
					colr.Insert(sri.Id, sri);

				// Ranges is raised before Consignments; the return value is the Upsert result,
				// true only when the consignment was new.
				OnDbChanged(COLLECTIONNAMES.Ranges);
				OnDbChanged(COLLECTIONNAMES.Consignments);
				return result;
			}
		}

		/// <summary>
		/// Callers that pass SuppressEvents true while saving many boxes have to raise their own
		/// refresh if listeners need one.
		/// </summary>
		internal static bool UpdateBox(BoxInfo box, bool SuppressEvents=false)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);
				var result = col.Upsert(box);
				if (!SuppressEvents)
				    OnDbChanged(COLLECTIONNAMES.Boxes);
				return result;
			}
		}

		internal static bool UpdatePallet(PalletInfo pallet, bool SuppressEvents = false)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<PalletInfo>(COLLECTIONNAMES.Pallets);
				var result = col.Upsert(pallet);
				if (!SuppressEvents)
				    OnDbChanged(COLLECTIONNAMES.Pallets);

				return result;
			}
		}

		/// <summary>
		/// Aggregation boxes are looked up with the barcode as document id; null when absent.
		/// </summary>
		internal static AggrBox SelectAggrBox(string barcode)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrBox>(COLLECTIONNAMES.AggrBoxes);
				return col.FindById(barcode);
			}
		}

		internal static IEnumerable<AggrCheckItem> SelectAggrCheckItems(Guid taskid)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrCheckItem>(COLLECTIONNAMES.AggrCheckItems);
				// Read into a list before the database is disposed on return.
				return col.Find(item => item.TaskId.Equals(taskid)).ToList();
			}
		}

		/// <summary>
		/// An item whose Id is already stored counts as success without being overwritten; any
		/// exception is logged and gives false.
		/// </summary>
		internal static bool InsertAggrCheckItem(AggrCheckItem item)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrCheckItem>(COLLECTIONNAMES.AggrCheckItems);
				try
				{
					if (col.Exists(dbitem => dbitem.Id.Equals(item.Id)))
                        return true;
					else
				        return col.Insert(item) != null;
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(InsertAggrCheckItem), Properties.Globalizer.ID_dbManager_Error_adding_object_to_DB, ex);
					return false;
				}
			}
		}

		/// <summary>
		/// Deletes the single document with item.Id and returns false when none exists.
		/// </summary>
		internal static bool RemoveAggrCheckItems(AggrCheckItem item)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrCheckItem>(COLLECTIONNAMES.AggrCheckItems);
				return col.Delete(item.Id);
			}
		}

		/// <summary>
		/// The id is the task Guid in its default hyphenated text form followed directly by alccode
		/// with no separator, so only products stored under that same combined id are found.
		/// </summary>
		internal static AggrProduct SelectAggrProduct(Guid taskid, string alccode)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrProduct>(COLLECTIONNAMES.AggrProducts);
				return col.FindById(taskid.ToString() + alccode);
			}
		}

		/// <summary>
		/// Returns every aggregation box of the task, or an empty list.
		/// </summary>
		internal static IEnumerable<AggrBox> SelectAggrBoxes(Guid taskid)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrBox>(COLLECTIONNAMES.AggrBoxes);
				return col.Find(box => taskid == box.TaskId).ToList();
			}
		}

		/// <summary>
		/// Update replaces an existing document only; it returns false when no box with that id is
		/// stored, and exceptions are logged and give false.
		/// </summary>
		internal static bool UpdateAggrBox(AggrBox box)
		{
			if (box == null)
				return false;

			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrBox>(COLLECTIONNAMES.AggrBoxes);
				try
				{
					return col.Update(box);
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(UpdateAggrBox),
						Properties.Globalizer._ERROR_UPDATING_DB_RECORD, ex);
					return false;
				}
			}
		}

		/// <summary>
		/// Without a box, all stamps of the task are returned; with one, stamps are matched by
		/// BoxBarcode against box.Barcode.
		/// </summary>
		internal static IEnumerable<AggrStamp> SelectAggrStamps(Guid taskid, AggrBox box = null)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrStamp>(COLLECTIONNAMES.AggrStamps);
				return box == null
					? col.Find(stamp => taskid == stamp.TaskId).ToList()
					: col.Find(stamp => taskid == stamp.TaskId && box.Barcode == stamp.BoxBarcode).ToList();
			}
		}

		internal static bool UpdateAggrStamp(AggrStamp stamp)
		{
			if (stamp == null)
				return false;

			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrStamp>(COLLECTIONNAMES.AggrStamps);

				try
				{
					return col.Update(stamp);
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(UpdateAggrStamp),
						Properties.Globalizer._ERROR_UPDATING_DB_RECORD, ex);
					return false;
				}
			}
		}

		/// <summary>
		/// Success is judged by the id Insert returns, converted to int and required to be above
		/// zero; any exception during insert or conversion is logged and gives false.
		/// </summary>
		internal static bool InsertAggrBox(AggrBox box)
		{
			if (box == null)
				return false;

			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrBox>(COLLECTIONNAMES.AggrBoxes);

				try
				{
					return ((int)col.Insert(box)) > 0;
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(UpdateAggrBox),
						Properties.Globalizer._ERROR_UPDATING_DB_RECORD, ex);
					return false;
				}
			}
		}

		/// <summary>
		/// A non-null id from Insert counts as success; exceptions are logged and give false.
		/// </summary>
		internal static bool InsertAggrStamp(AggrStamp stamp)
		{
			if (stamp == null)
				return false;

			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrStamp>(COLLECTIONNAMES.AggrStamps);
				try
				{
					return col.Insert(stamp) != null;
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + ".AddAggrStamp",
						Properties.Globalizer.ID_dbManager_Error_adding_object_to_DB, ex);
					return false;
				}
			}
		}

		/// <summary>
		/// Gives each pallet barcode of the task's boxes once; boxes loaded without a pallet
		/// attribute contribute a null entry.
		/// </summary>
		internal static IEnumerable<string> SelectWaybillPallets(Guid taskid)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrBox>(COLLECTIONNAMES.AggrBoxes);
				return col.Find(box => box.TaskId == taskid).Select(box => box.PalletBarcode).Distinct().ToList();
			}
		}

		/// <summary>
		/// When forceRefresh is set the download runs first and logs its own errors, so the stored
		/// list is still returned if it fails; forceClean has no effect without forceRefresh.
		/// </summary>
		internal static IEnumerable<AggrTask> GetAggrTasks(bool forceRefresh, bool forceClean)
		{
			if (forceRefresh)
				DownloadAggrTasks(forceClean);

			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrTask>(COLLECTIONNAMES.AggrWaybills);
				return col.FindAll().ToList();
			}
		}

		/// <summary>
		/// Tasks are stored with TaskId as their document id.
		/// </summary>
		internal static AggrTask GetAggrTask(Guid taskid)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<AggrTask>(COLLECTIONNAMES.AggrWaybills);
				return col.FindById(taskid);
			}
		}

		/// <summary>
		/// Merges the server's task list: new tasks are inserted under their TaskId, tasks already
		/// stored are left as they are, and stored tasks missing from the reply are deleted.
		/// </summary>
		internal static void DownloadAggrTasks(bool forceClean)
		{
			ApiResponse response;
			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			ApiCommand cmd = new ApiCommand(ApiCommand.ClientApiCommands.GetCheckJobs);

			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
            response = Transport.SendCommand(cmd);
            // A null response ends the call with nothing changed.
            if (response == null)
				return;
			
			if (response.Result == ApiResponse.ResultCodes._SUCCESS)
			{
				try
				{
					Logger.Log(Properties.Globalizer._SERVER_REPLIED);

					using (LiteDatabase db = new LiteDatabase(Config.DbFile))
					{
						int inserted = 0;
						int updated = 0;
						int received = 0;
						int skipped = 0;
						int removedcount = 0;

						var col = db.GetCollection<AggrTask>(COLLECTIONNAMES.AggrWaybills);

						// Every stored task is counted as removed, then all five Aggr collections
						// are dropped, so the list read next is empty and every received task is
						// inserted anew.
						if (forceClean)
						{
							removedcount += col.Count();
							ClearAggregationCollections();
						}

						// Tasks still in this list after the loop were not in the reply.
						List<Guid> tasks = col.FindAll().Select(b => b.TaskId).ToList();
						foreach (XmlElement item in response.DataReceived.SelectNodes("item").OfType<XmlElement>())
						{
							received++;
							AggrTask task = AggrTask.ParseXmlListItem(item);
							// An item that fails to parse is counted under updated as well.
							if (task != null)
							{
								if (tasks.Contains(task.TaskId))
								{
									updated++;
									tasks.Remove(task.TaskId);
								}
								else
								{
									col.Insert(task.TaskId, task);
									inserted++;
								}
							}
							else
								updated++;
						}

						// dispose old tasks.
						foreach (Guid taskid in tasks)
						{
							col.Delete(taskid);
							removedcount++;
						}

						// Only insertions raise the event; deletions alone leave listeners
						// unnotified.
						if (inserted > 0)
                            OnDbChanged(COLLECTIONNAMES.AggrWaybills);

						// Arguments go in the order received, added, updated, skipped, removed;
						// skipped is never incremented, so nothing is counted as skipped.
						Logger.Log(string.Format(Properties.Globalizer._SUBST_RECEIVED_ADDED_UPDATED_SKIPPED_DELETED, received, inserted, updated, skipped, removedcount));
					}
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(DownloadAggrTasks), Properties.Globalizer._ERROR_PARSING_SERVER_REPLY, ex);
				}
			}
			else
				ApiResponse.MessageResponseCode(response.Result);
		}

		/// <summary>
		/// Loads one task's products, boxes and stamps and marks the task Loaded; returns the
		/// updated task, or null on a missing reply, a server error code or any parsing error.
		/// </summary>
		internal static AggrTask DownloadWaybill(AggrTask task)
		{
			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			var response = Transport.SendCommand(new ApiCommand(ApiCommand.ClientApiCommands.GetWaybill, new Dictionary<string, string>()
			{
				{ "taskid", task.TaskId.ToString() }
			}));
			if (response == null)
			{
				Logger.LogError(nameof(DbManager) + "." + nameof(DownloadWaybill),
					Properties.Globalizer._SERVER_NOT_RESPONDING, null);
				return null;
			}

			if (response.Result == ApiResponse.ResultCodes._SUCCESS)
			{
				try
				{
					int stampcount = 0;
					int boxcount = 0;
					List<AggrBox> boxes = new List<AggrBox>();
					List<AggrStamp> stamps = new List<AggrStamp>();

					using (LiteDatabase db = new LiteDatabase(Config.DbFile))
					{
						var productCol = db.GetCollection<AggrProduct>(COLLECTIONNAMES.AggrProducts);
						var boxCol = db.GetCollection<AggrBox>(COLLECTIONNAMES.AggrBoxes);
						var stampCol = db.GetCollection<AggrStamp>(COLLECTIONNAMES.AggrStamps);

						// Remove old incompleted tasks if any.
						productCol.DeleteMany(item => item.TaskId == task.TaskId);
						boxCol.DeleteMany(item => item.TaskId == task.TaskId);
						stampCol.DeleteMany(item => item.TaskId == task.TaskId);

						Logger.Log(Properties.Globalizer._SERVER_REPLIED);
						XmlElement ReceivedData = (XmlElement)response.DataReceived.SelectSingleNode("item");

						// A reply without a products element throws and the method returns null;
						// the deletes above have already run.
						XmlElement products = (XmlElement)ReceivedData.SelectSingleNode("products");
						if (products != null)
						{
							foreach (XmlElement product_item in products.SelectNodes("item"))
							{
								string alccode = product_item.Attributes["alccode"]?.Value;
								string name = product_item.Attributes["name"]?.Value;
								// A missing or unparsable bottlecap leaves 0; the invariant
								// culture makes "0.5" parse as 0.5 whatever the machine's locale.
								decimal.TryParse(product_item.Attributes["bottlecap"]?.Value,
									NumberStyles.Number, CultureInfo.InvariantCulture,
									out decimal bottlecap);

								var _prod = new AggrProduct(task.TaskId, alccode, name, bottlecap);
								// Products are inserted one at a time as they are parsed, so a
								// later error in the boxes leaves them stored while no boxes or
								// stamps are.
								productCol.Insert(_prod);
							}
						}
						else
							throw new Exception(Properties.Globalizer.ID_dbManager_Product_list_empty);

						// Boxes and stamps are only collected in memory here; nothing is written
						// unless every box passes the checks below.
						XmlElement boxelem = (XmlElement)ReceivedData.SelectSingleNode("boxes");
						if (boxelem != null)
						{
							foreach (XmlElement box in boxelem.SelectNodes("box"))
							{
								string alccode = box.Attributes["alccode"]?.Value;
								if (string.IsNullOrEmpty(alccode))
									throw new Exception(Properties.Globalizer.ID_dbManager_An_element_missing_product_code);

								string barcode = box.Attributes["barcode"]?.Value;
								if (string.IsNullOrEmpty(barcode))
									throw new Exception(Properties.Globalizer.ID_dbManager_An_element_missing_barcode);

								// The capacity attribute must parse as an int or the whole
								// download fails.
								if (!int.TryParse(box.Attributes["capacity"]?.Value, out int capacity))
									throw new Exception(Properties.Globalizer.ID_dbManager_Error_parsing_capacity_attribute);

								string palletbarcode = box.Attributes["pallet"]?.Value;
								string consignment = box.Attributes["consitnment"]?.Value;

								AggrBox _box = new AggrBox(task.TaskId, barcode, alccode, palletbarcode, consignment);
								boxes.Add(_box);
                                boxcount++;

								// Each box needs a stamps element; an empty one is accepted, but
								// any code in it with empty text fails the download.
								XmlElement stampelem = (XmlElement)box.SelectSingleNode("stamps");
								if (stampelem != null)
								{
									foreach (XmlElement stampitem in stampelem.SelectNodes("code"))
									{
										string code = stampitem.InnerText;
										if (string.IsNullOrEmpty(code))
											throw new Exception(string.Format(Properties.Globalizer._SUBST_DbManager_Box_BOXBARCODE_has_empty_stamp, _box.Barcode));

										AggrStamp _stamp = new AggrStamp(task.TaskId, code, null, _box.Barcode);
										stamps.Add(_stamp);
                                        stampcount++;
									}
								}
								else
									throw new Exception(string.Format(Properties.Globalizer._SUBST_DbManage_Box_BOXBARCODE_missing_stamp_list, _box.Barcode));

							}
							// Both bulk inserts run only after every box and stamp has passed
							// validation.
							boxCol.InsertBulk(boxes);
							stampCol.InsertBulk(stamps);
							Logger.Log($"Успешно загружено {boxcount} коробов и {stampcount} марок.");

							var taskCol = db.GetCollection<AggrTask>(COLLECTIONNAMES.AggrWaybills);
							task.State = AggrTask.WorkState.Loaded;
							// The task's document is overwritten with the passed-in object, now in
							// Loaded state.
							taskCol.Update(task);

							return task;
						}
						else
							throw new Exception(Properties.Globalizer.ID_dbManager_Box_list_empty);
					}
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(DownloadAggrTasks),
						Properties.Globalizer._ERROR_PARSING_SERVER_REPLY, ex);
				}
			}
			else
				ApiResponse.MessageResponseCode(response.Result);
			return null;
		}

		/// <summary>
		/// Reports the check results of a task; only on success are all of the task's boxes,
		/// stamps, products, check items and the task itself deleted locally.
		/// </summary>
		internal static void SendCheckJobResult(Guid taskId)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				Dictionary<string, string> data = new Dictionary<string, string>();

				var _stampCol = db.GetCollection<AggrStamp>(COLLECTIONNAMES.AggrStamps);
				var _boxCol = db.GetCollection<AggrBox>(COLLECTIONNAMES.AggrBoxes);

				var _boxes = _boxCol.Find(bx => bx.TaskId == taskId);
				var _stamps = _stampCol.Find(st => st.TaskId == taskId);

				data.Add("taskid", taskId.ToString());

				// Each box adds a key "bx:" plus its barcode with value pallet barcode, "#",
				// CheckState text; each stamp adds "st:" plus its code with value box barcode,
				// "#", CheckState text.
				foreach (AggrBox box in _boxes)
					data.Add($"bx:{box.Barcode}", $"{box.PalletBarcode}#{box.CheckState}");
				// Dictionary.Add throws when two boxes share a barcode or two stamps share a code
				// in one task, and then nothing is sent.
				foreach (AggrStamp _stamp in _stamps)
					data.Add($"st:{_stamp.Code}", $"{_stamp.BoxBarcode}#{_stamp.CheckState}");

				Logger.Log(Properties.Globalizer._SENDING_REQUEST);
				var response = Transport.SendCommand(new ApiCommand(ApiCommand.ClientApiCommands.CheckJobCompleted, data));
				if (response == null)
					return;

				Logger.Log(Properties.Globalizer._SERVER_REPLIED);
				switch (response.Result)
				{
					// Every failure code only logs, leaving the task's data in place so the result
					// can be sent again.
					case ApiResponse.ResultCodes.XML_AUTH_ERROR:
						Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INVALID_LOGIN_PASS); break;
					case ApiResponse.ResultCodes.XML_USER_RESTRICTED:
						Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._USER_NOT_AUTHORIZED); break;
					case ApiResponse.ResultCodes.INSUFFICIENT_BALANCE:
						Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INSUFFICIENT_BALANCE); break;
					case ApiResponse.ResultCodes.SERVER_ERROR:
						Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._SERVER_ERROR); break;
					case ApiResponse.ResultCodes.XML_PARSE_ERROR:
						Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INVALID_REQUEST_FORMAT); break;
					case ApiResponse.ResultCodes.XML_DATA_ERROR:
						Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._DATA_TRANSFER_ERROR); break;
					case ApiResponse.ResultCodes._SUCCESS:
						{
							Logger.Log(Properties.Globalizer._DATA_ACCEPTED_BY_SERVER);
							Logger.Log(Properties.Globalizer._UPDATING_LOCAL_DATABASE);

							// Clear all objects, associated with the task.
							int ItemsDeleted = 0;

							// The total adds up deletions across all five collections for the
							// single log message.
							ItemsDeleted += _boxCol.DeleteMany(box => box.TaskId == taskId);
							ItemsDeleted += _stampCol.DeleteMany(st => st.TaskId == taskId);

							var _prodCol = db.GetCollection<AggrProduct>(COLLECTIONNAMES.AggrProducts);
							ItemsDeleted += _prodCol.DeleteMany(prod => prod.TaskId == taskId);

							var _checkItemCol = db.GetCollection<AggrCheckItem>(COLLECTIONNAMES.AggrCheckItems);
							ItemsDeleted += _checkItemCol.DeleteMany(ci => ci.TaskId == taskId);

							var _taskCol = db.GetCollection<AggrTask>(COLLECTIONNAMES.AggrWaybills);
							ItemsDeleted += _taskCol.DeleteMany(wb => wb.TaskId == taskId);

							Logger.Log(string.Format(Properties.Globalizer._SUBST_DbManager_Operation_completed_deleted_ItemsDeleted_objects, ItemsDeleted));
						}
						break;
					default:
						Logger.LogError(Properties.Globalizer._SERVER, Properties.Globalizer._ERROR_PARSING_SERVER_REPLY); break;
				};
			}
		}

		internal static BoxInfo SelectBox(long id)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);
				return col.FindById(id);
			}
		}

		internal static BoxInfo SelectBox(string barcode)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var col = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);
				return col.FindOne(Query.EQ("Barcode", barcode));
			}
		}

		/// <summary>
		/// Replaces local consignments with the server's list; the whole Ranges collection is
		/// dropped before the reply is read, so ranges come back only for consignments in the
		/// reply.
		/// </summary>
		internal static void SyncConsignments()
		{
			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			ApiCommand cmd = new ApiCommand(ApiCommand.ClientApiCommands.GetConsignments);

			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			ApiResponse response = Transport.SendCommand(cmd);
			if (response == null)
				return;

			// A reply to another command, or any result other than success, is logged as server
			// not responding and changes nothing.
			if (cmd.Command==response.Command && response.Result == ApiResponse.ResultCodes._SUCCESS)
			{
				try
				{
					Logger.Log(Properties.Globalizer._SERVER_REPLIED);
					using (var db = new LiteDatabase(Config.DbFile))
					{
						var _cont = db.GetCollection<ConsignmentInfo>(COLLECTIONNAMES.Consignments);
						db.DropCollection(COLLECTIONNAMES.Ranges);
						var _range = db.GetCollection<StampRangeInfo>(COLLECTIONNAMES.Ranges);

						List<long> cons_ids = _cont.FindAll().Select(c => c.Id).ToList();

						int inserted = 0;
						int updated = 0;
						int failed = 0;
						int received = 0;
						int removedcount = 0;

						foreach (XmlElement item in response.DataReceived.SelectNodes("item").OfType<XmlElement>())
						{
							received++;
							ConsignmentInfo cons = ConsignmentInfo.ParseXmlItem(item);
							if (cons != null)
							{
								if (cons_ids.Contains(cons.Id))
								{
									// An Update that reports no change is counted as failed, but
									// the consignment's ranges are still replaced.
									if (_cont.Update(cons.Id, cons))
										updated++; else failed++;
									_range.DeleteMany(Query.EQ("ConsignmentId", cons.Id));
									_range.InsertBulk(cons.Ranges);
									cons_ids.Remove(cons.Id);
								}
								else
								{
									_cont.Insert(cons.Id, cons);
									_range.InsertBulk(cons.Ranges);
									inserted++;
								}
							}
							else
								failed++;
						}

						// Stored consignments missing from the reply are deleted.
						foreach (var c in cons_ids)
						{
							_cont.Delete(c);
							removedcount++;
						}

						// Deletions alone raise no event.
						if (inserted > 0 || updated > 0)
                            OnDbChanged(COLLECTIONNAMES.Consignments);

						Logger.Log(string.Format(Properties.Globalizer._SUBST_RECEIVED_ADDED_UPDATED_SKIPPED_DELETED, received, inserted, updated, failed, removedcount));
					}
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(SyncConsignments),
						Properties.Globalizer._ERROR_PARSING_SERVER_REPLY, ex);
				}
			}
			else
				Logger.Log(Properties.Globalizer.SERVER_NOT_RESPONDING);
		}

		/// <summary>
		/// Replaces local products with the server's list while always keeping the mixed-content
		/// product.
		/// </summary>
		internal static void SyncProducts()
		{
			ApiCommand cmd = new ApiCommand(ApiCommand.ClientApiCommands.GetProducts);

			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			ApiResponse response = Transport.SendCommand(cmd);
			if (response == null)
				return;

			if (cmd.Command==response.Command && response.Result == ApiResponse.ResultCodes._SUCCESS)
			{
				try
				{
					Logger.Log(Properties.Globalizer._SERVER_REPLIED);
					using (var db = new LiteDatabase(Config.DbFile))
					{
						var _cont = db.GetCollection<ProductInfo>(COLLECTIONNAMES.Products);

						// We are adding "0000000000000" EAN to make operator be able to work
						// with multiple EANs in one palllet.
						if (_cont.FindById(ConsignmentInfo.MixedContentEAN) == null)
						{
							ProductInfo pi = new ProductInfo(ConsignmentInfo.MixedContentEAN, Properties.Globalizer._MIXED_CONTENT, null);
							_cont.Insert(pi);
						}

						// Leaving the mixed-content EAN out of this list keeps it from being
						// deleted as missing from the reply.
						List<string> eans = _cont.FindAll().Select(c => c.EAN).Where(c => c != ConsignmentInfo.MixedContentEAN).ToList();

						int updated = 0;
						int inserted = 0;
						int failed = 0;
						int received = 0;
						int removedcount = 0;

						foreach (XmlElement item in response.DataReceived.SelectNodes("item").OfType<XmlElement>())
						{
							received++;
							ProductInfo pi = ProductInfo.ParseXmlItem(item);
							if (pi != null)
							{
								if (eans.Contains(pi.EAN))
								{
									// An Update that reports no change is counted as failed.
									if (_cont.Update(pi.EAN, pi))
										updated++; else failed++;
									eans.Remove(pi.EAN);
								}
								else
								{
									_cont.Insert(pi.EAN, pi);
									inserted++;
								}
							}
							else
								failed++;
						}

						foreach (var i in eans)
						{
							_cont.Delete(i);
							removedcount++;
						}
						// When the sync only removes products, the cache is not rebuilt and keeps
						// the removed names.
						if (inserted > 0 || updated > 0)
						{
                            // Build product names cache to speed up displaying product names later.
						    BuildProductNamesCache();
                            OnDbChanged(COLLECTIONNAMES.Products);
						}

						Logger.Log(string.Format(Properties.Globalizer._SUBST_RECEIVED_ADDED_UPDATED_SKIPPED_DELETED, received, inserted, updated, failed, removedcount));
					}
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(SyncProducts),
						Properties.Globalizer._ERROR_PARSING_SERVER_REPLY, ex);
				}
			}
			else
				ApiResponse.MessageResponseCode(response.Result);
		}

		/// <summary>
		/// Adds boxes from the server; with a consignmentid only that consignment's boxes are
		/// requested and only its local boxes can be deleted.
		/// </summary>
		internal static void DownloadBoxes(long? consignmentid = null)
		{
			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			Dictionary<string, string> parameters = null;
			if (consignmentid != null)
				parameters = new Dictionary<string, string>() { { "consignmentid", consignmentid.ToString() } };
			ApiCommand cmd = new ApiCommand(ApiCommand.ClientApiCommands.GetBoxes, parameters);

			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			ApiResponse response = Transport.SendCommand(cmd);
			if (response == null)
				return;

			if (response.Result == ApiResponse.ResultCodes._SUCCESS)
			{
				try
				{
					Logger.Log(Properties.Globalizer._SERVER_REPLIED);
					using (var db = new LiteDatabase(Config.DbFile))
					{
						var _cont = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);

						// Local boxes still in this list after the loop were not in the reply and
						// are deleted.
						List<long> box_ids = consignmentid == null
							? _cont.FindAll().Select(b => b.Id).ToList()
							: _cont.FindAll().Where(b => b.ConsignmentId == consignmentid).Select(b => b.Id).ToList();

						int updated = 0;
						int inserted = 0;
						int failed = 0;
						int received = 0;
						int removedcount = 0;

						foreach (XmlElement item in response.DataReceived.SelectNodes("item").OfType<XmlElement>())
						{
							received++;
							BoxInfo box = BoxInfo.ParseXmlItem(item);
							if (box != null)
							{
								// Boxes already stored are left as they are and counted as failed;
								// nothing is ever counted as updated here.
								if (box_ids.Contains(box.Id))
								{
									failed++;
									box_ids.Remove(box.Id);
								}
								else
								{
									_cont.Insert(box.Id, box);
									inserted++;
								}
							}
							else
								failed++;
						}

						foreach (var i in box_ids)
						{
							_cont.Delete(i);
							removedcount++;
						}

						if (inserted > 0)
                            OnDbChanged(COLLECTIONNAMES.Boxes);

						Logger.Log(string.Format(Properties.Globalizer._SUBST_RECEIVED_ADDED_UPDATED_SKIPPED_DELETED, received, inserted, updated, failed, removedcount));
					}
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(DownloadBoxes),
						Properties.Globalizer._ERROR_PARSING_SERVER_REPLY, ex);
				}
			}
			else
				ApiResponse.MessageResponseCode(response.Result);
		}

		/// <summary>
		/// Adds pallets from the server; stored pallets are never updated or deleted, so
		/// removedcount stays 0.
		/// </summary>
		internal static void DownloadPallets()
		{
			ApiCommand cmd = new ApiCommand(ApiCommand.ClientApiCommands.GetPallets);

			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			ApiResponse response = Transport.SendCommand(cmd);
			if (response == null)
				return;

			if (response.Command==cmd.Command && response.Result == ApiResponse.ResultCodes._SUCCESS)
			{
				try
				{
					Logger.Log(Properties.Globalizer._SERVER_REPLIED);
					using (var db = new LiteDatabase(Config.DbFile))
					{
						var _cont = db.GetCollection<PalletInfo>(COLLECTIONNAMES.Pallets);

						List<long> pallet_ids = _cont.FindAll().Select(b => b.Id).ToList();

						int updated = 0;
						int inserted = 0;
						int failed = 0;
						int received = 0;
						int removedcount = 0;

						foreach (XmlElement item in response.DataReceived.SelectNodes("item").OfType<XmlElement>())
						{
							received++;
							PalletInfo pallet = PalletInfo.ParseXmlItem(item);
							if (pallet != null)
							{
								// A pallet already stored is skipped and counted as failed.
								if (pallet_ids.Contains(pallet.Id))
								{
									failed++;
									pallet_ids.Remove(pallet.Id);
								}
								else
								{
									_cont.Insert(pallet.Id, pallet);
									inserted++;
								}
							}
							else
								failed++;
						}

						if (inserted > 0)
                            OnDbChanged(COLLECTIONNAMES.Pallets);

						Logger.Log(string.Format(Properties.Globalizer._SUBST_RECEIVED_ADDED_UPDATED_SKIPPED_DELETED, received, inserted, updated, failed, removedcount));
					}
				}
				catch (Exception ex)
				{
					Logger.LogError(nameof(DbManager) + "." + nameof(DownloadPallets), Properties.Globalizer._ERROR_PARSING_SERVER_REPLY, ex);
				}
			}
			else
				ApiResponse.MessageResponseCode(response.Result);
		}

		/// <summary>
		/// Adds the consignment's stamps from the server; cons must not be null, and stamps already
		/// stored are skipped and none are deleted.
		/// </summary>
		internal static void DownloadStamps(ConsignmentInfo cons)
		{
			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			Dictionary<string, string> parameters = new Dictionary<string, string>()
			{ { "consignmentid", cons.Id.ToString() } };

			ApiResponse response = Transport.SendCommand(new ApiCommand(ApiCommand.ClientApiCommands.GetStamps, parameters));
			if (response == null)
				return;

			if (response.Result == ApiResponse.ResultCodes._SUCCESS)
			{
				Logger.Log(Properties.Globalizer._SERVER_REPLIED);
				using (var db = new LiteDatabase(Config.DbFile))
				{
					var _stampCol = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
					// Only this consignment's stamps are compared, so a serial number stored under
					// another consignment is not seen here.
					List<long> stamp_ids = _stampCol.Find(Query.EQ("ConsignmentId", cons.Id)).Select(st => st.SerNum).ToList();
					int inserted = 0;
					int failed = 0;
					int total = 0;

					// Only the parsing loop is guarded; a failure opening the database or reading
					// stored stamps is not caught here.
					try
					{
						foreach (XmlElement item in response.DataReceived.SelectNodes("item").OfType<XmlElement>())
						{
							total++;
							StampInfo st = StampInfo.ParseXmlItem(item);
							if (st != null)
							{
								if (stamp_ids.Contains(st.SerNum))
								{
									failed++;
									stamp_ids.Remove(st.SerNum);
								}
								else
								{
									// The consignment id is set from cons, not taken from the
									// reply.
									st.ConsignmentId = cons.Id;
									_stampCol.Insert(st);
									inserted++;
								}
							}
							else
								failed++;
						}

						if (inserted > 0)
                            OnDbChanged(COLLECTIONNAMES.Stamps);

						Logger.Log($"Получено {total}, добавлено {inserted}, пропущено {failed}.");
					}
					catch (Exception ex)
					{
						Logger.LogError(nameof(DbManager) + "." + nameof(DownloadStamps), Properties.Globalizer._ERROR_PARSING_SERVER_REPLY, ex);
					}
				}
			}
			else
				ApiResponse.MessageResponseCode(response.Result);
		}

		/// <summary>
		/// Rebuilds the EAN-to-name map from the Products collection; EAN is the document id, so
		/// Add never meets a duplicate key.
		/// </summary>
		internal static void BuildProductNamesCache()
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var prodCol = db.GetCollection<ProductInfo>(COLLECTIONNAMES.Products);

				// The old dictionary is emptied before the field is replaced, so code still
				// holding it sees it empty.
				ProductNamesCache?.Clear();
				ProductNamesCache = new Dictionary<string, string>();
				foreach (ProductInfo pi in prodCol.FindAll())
					if (pi.EAN == ConsignmentInfo.MixedContentEAN) // Special case. We need to show 'Various EANs' service string.
						ProductNamesCache.Add(pi.EAN, Properties.Globalizer._MIXED_CONTENT);
					else
						ProductNamesCache.Add(pi.EAN, pi.Name);
			}
		}

		/// <summary>
		/// Returns the cached name or null for an unknown EAN; ean must not be null, and with no
		/// products stored the cache is rebuilt on every call.
		/// </summary>
		internal static string GetProductName(string ean)
		{
			if (ProductNamesCache == null || ProductNamesCache.Count == 0)
				BuildProductNamesCache();

			if (ProductNamesCache.ContainsKey(ean))
				return ProductNamesCache[ean];
			else
				return null;
		}

		/// <summary>
		/// Rebuilds the database file and returns the value LiteDB's Rebuild reports.
		/// </summary>
		internal static long Shrink()
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
				return db.Rebuild();
		}

		/// <summary>
		/// Drops the six main collections and rebuilds the file; the Aggr collections, the name
		/// cache and DbChanged listeners are left untouched.
		/// </summary>
		internal static long CleanEverything()
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				db.DropCollection(COLLECTIONNAMES.Boxes);
				db.DropCollection(COLLECTIONNAMES.Consignments);
				db.DropCollection(COLLECTIONNAMES.Pallets);
				db.DropCollection(COLLECTIONNAMES.Products);
				db.DropCollection(COLLECTIONNAMES.Stamps);
				db.DropCollection(COLLECTIONNAMES.Ranges);

				return db.Rebuild();
			}
		}

		/// <summary>
		/// Drops the five aggregation collections; dropping one that does not exist is not an
		/// error.
		/// </summary>
		internal static void ClearAggregationCollections()
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				db.DropCollection(COLLECTIONNAMES.AggrStamps);
				db.DropCollection(COLLECTIONNAMES.AggrBoxes);
				db.DropCollection(COLLECTIONNAMES.AggrProducts);
				db.DropCollection(COLLECTIONNAMES.AggrWaybills);
				db.DropCollection(COLLECTIONNAMES.AggrCheckItems);
			}
		}

		/// <summary>
		/// Takes every box off the pallet and reopens the pallet by clearing CloseDate; the result
		/// counts successful updates, so a pallet with 3 boxes gives 4.
		/// </summary>
		internal static int ClearPallet(PalletInfo pallet)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var _boxCol = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);
				var _palletCol = db.GetCollection<PalletInfo>(COLLECTIONNAMES.Pallets);

				var boxes = _boxCol.Find(Query.EQ("PalletId", pallet.Id)).ToList();
				int _res = 0;
				foreach (var box in boxes)
				{
					box.PalletId = null;
					if ( _boxCol.Update(box) )
						_res++;
				}

				pallet.CloseDate = null;
				if (_palletCol.Update(pallet))
					_res++;

				return _res;
			}
		}

		/// <summary>
		/// Deletes the box's stamps outright and clears PackDate; a box with 10 stamps gives 11
		/// when every step succeeds.
		/// </summary>
		internal static int ClearBox(BoxInfo box)
		{
			using (LiteDatabase db = new LiteDatabase(Config.DbFile))
			{
				var _boxCol = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);
				var _stampCol = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);

				var stamps = _stampCol.Find(Query.EQ("BoxId", box.Id)).ToList();
				int _res = 0;
				foreach (var s in stamps)
				{
					if (_stampCol.Delete(s.SerNum))
						_res++;
				}

				box.PackDate = null;
				if (_boxCol.Update(box))
					_res++;

				return _res;
			}
		}

		/// <summary>
		/// Lists packed, unsent boxes whose unsent boxed stamps do not number exactly Capacity; a
		/// box of capacity 12 holding 11 stamps is reported, and the return value equals
		/// boxes.Count.
		/// </summary>
		internal static int CheckAggregateResult(out List<BoxInfo> boxes)
		{
			IEnumerable<BoxInfo> __boxes = GetBoxes().Where(b => b.State == DbSyncState.LocalOnly && b.PackDate.HasValue);
			IEnumerable<StampInfo> __stmps = GetStamps().Where(s => s.State == DbSyncState.LocalOnly && s.BoxId.HasValue);

			boxes = new List<BoxInfo>();
			int _res = 0;
			foreach (BoxInfo box in __boxes)
				if (__stmps.Where(s => s.BoxId == box.Id).Count() != box.Capacity)
				{
					boxes.Add(box);
					_res++;
				}
			return _res;
		}

		/// <summary>
		/// Sends all unsent packed stamps, boxes and closed pallets; after a success they are
		/// marked Synched, or deleted when deleteafter is set. The records are read from the database
		/// once; the filters over them run again after the server replies.
		/// </summary>
		internal static void SendAgregateResult(bool deleteafter = false)
		{
			IEnumerable<PalletInfo> __pallets = GetPallets().Where(p => p.State == DbSyncState.LocalOnly && p.Closed);
			IEnumerable<BoxInfo> __boxes = GetBoxes().Where(b => b.State == DbSyncState.LocalOnly && b.PackDate.HasValue);
			IEnumerable<StampInfo> __stmps = GetStamps().Where(s => s.State == DbSyncState.LocalOnly && s.BoxId.HasValue);

			// Additional packed boxes' filtration (layer #2)
			long[] boxids = __boxes.Select(b => b.Id).ToArray();
			// Stamps whose box is not in the send set, because it is unpacked or already synched,
			// are left for a later send.
			__stmps = __stmps.Where(s => s.BoxId.HasValue && boxids.Contains(s.BoxId.Value));

			Dictionary<string, string> data = new Dictionary<string, string>();
			// Stamp values are box id, NewStamp, PDF417 and DataMatrix joined by "#"; box values
			// are PackDate with "#" and the pallet id appended when the box has one.
			foreach (StampInfo stamp in __stmps)
				data.Add($"st:{stamp.SerNum}", $"{stamp.BoxId}#{stamp.NewStamp}#{stamp.PDF417}#{stamp.DataMatrix}");
			foreach (BoxInfo box in __boxes)
				data.Add($"bx:{box.Id}", $"{box.PackDate.Value.ToString("dd.MM.yyyy HH:mm:ss")}" + (!box.PalletId.HasValue ? string.Empty : $"#{box.PalletId}"));
			// Every closed pallet must have a CloseDate, since .Value throws before anything is
			// sent.
			foreach (PalletInfo pallet in __pallets)
				data.Add($"pl:{pallet.Id}", $"{pallet.CloseDate.Value.ToString("dd.MM.yyyy HH:mm:ss")}");

			Logger.Log($"AGREGATE: Pallets: {__pallets.Count()}, Boxes: {__boxes.Count()}, Stamps: {__stmps.Count()}");

			Logger.Log(Properties.Globalizer._SENDING_REQUEST);
			// An empty payload is still sent when nothing is waiting.
			var response = Transport.SendCommand(new ApiCommand(ApiCommand.ClientApiCommands.Agregate, data));
			if (response == null)
				return;

			// Every failure code only logs; local records stay LocalOnly and are sent again next
			// time.
			switch (response.Result)
			{
				case ApiResponse.ResultCodes.XML_AUTH_ERROR:
					Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INVALID_LOGIN_PASS); break;
				case ApiResponse.ResultCodes.XML_USER_RESTRICTED:
					Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._USER_NOT_AUTHORIZED); break;
				case ApiResponse.ResultCodes.INSUFFICIENT_BALANCE:
					Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INSUFFICIENT_BALANCE); break;
				case ApiResponse.ResultCodes.SERVER_ERROR:
					Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._SERVER_ERROR); break;
				case ApiResponse.ResultCodes.XML_PARSE_ERROR:
					Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._INVALID_REQUEST_FORMAT); break;
				case ApiResponse.ResultCodes.XML_DATA_ERROR:
					Logger.LogError(Properties.Globalizer._SERVER_RESPONSE, Properties.Globalizer._DATA_TRANSFER_ERROR); break;
				case ApiResponse.ResultCodes._SUCCESS:
					{
						Logger.Log(Properties.Globalizer._DATA_ACCEPTED_BY_SERVER);
						Logger.Log(Properties.Globalizer._UPDATING_LOCAL_DATABASE);

						using (LiteDatabase db = new LiteDatabase(Config.DbFile))
						{
							var _boxes = db.GetCollection<BoxInfo>(COLLECTIONNAMES.Boxes);
							var _stamps = db.GetCollection<StampInfo>(COLLECTIONNAMES.Stamps);
							var _pallets = db.GetCollection<PalletInfo>(COLLECTIONNAMES.Pallets);

							// Update local DB.
							foreach (StampInfo stamp in __stmps)
								if (deleteafter)
									_stamps.Delete(stamp.SerNum);
								else
								{
									stamp.State = DbSyncState.Synched;
									stamp.Update();
								}

							foreach (BoxInfo box in __boxes)
								if (deleteafter)
									_boxes.Delete(box.Id);
								else
								{
									box.State = DbSyncState.Synched;
									box.Update(true);
								}

							foreach (PalletInfo pallet in __pallets)
								if (deleteafter)
									_pallets.Delete(pallet.Id);
								else
								{
									pallet.State = DbSyncState.Synched;
									pallet.Update(true);
								}
						}

						// All three events are raised after a success, even when nothing was sent.
						OnDbChanged(COLLECTIONNAMES.Stamps);
						OnDbChanged(COLLECTIONNAMES.Boxes);
						OnDbChanged(COLLECTIONNAMES.Pallets);

						Logger.Log(Properties.Globalizer.ID_dbManager_Operation_completed);
					}
					break;
				default:
					Logger.LogError(Properties.Globalizer._SERVER, Properties.Globalizer._ERROR_PARSING_SERVER_REPLY); break;
			};
		}
	}
}
