/*
 * Loads stamp codes from a text file, checks each one against format patterns, stored stamps and
 * the consignment's serial ranges, then groups the accepted serial numbers into consecutive
 * ranges. LoadStamps reports its work through the four events by way of SetProgress, AddMessage,
 * AddError and OnCompleted. It leaves its results in Stamps, Ranges, IsContinuous and
 * CollisionsCount. Abort sets a flag that the read loop checks before each line. UploadStamps is
 * static and takes any stamp list, such as Stamps after a load. It sends the stamps in one request
 * and, on success, stores them locally for the consignment.
 */
using SolbeTor.Models;
using SolbeTor.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SolbeTor
{
	#region Loader

	public class StampLoader
	{
		/// <summary>
		/// Every loader event uses this signature; the arguments carry a message, a progress value
		/// (-1 for plain messages and errors, 1 on completion) and a flag that is true only for
		/// errors.
		/// </summary>
		public delegate void LoadStampsEventHandler(object sender, LoadStampsEventArgs e);

		/// <summary>
		/// LoadStamps sets Working on entry, then Finished, or Error only when an exception is
		/// caught; an aborted load still ends as Finished.
		/// </summary>
		public enum LoaderState
		{
			Idle = 0,
			Working = 1,
			Finished = 2,
			Error = 3
		}

		/// <summary>
		/// AddError increments ErrorCount before raising this event, so handlers already see the
		/// new count.
		/// </summary>
		internal event LoadStampsEventHandler Error;
		internal event LoadStampsEventHandler Message;
		internal event LoadStampsEventHandler ProgressChanged;
		internal event LoadStampsEventHandler Completed;

		#region Constructor

		/// <summary>
		/// Filename may stay null until LoadStamps runs; a null name then makes the FileStream
		/// constructor throw, which ends as an error event and a null result.
		/// </summary>
		internal StampLoader(string filename = null)
		{
			Filename = filename;
			State = LoaderState.Idle;
			Progress = 0;
			ErrorCount = 0;
			IsContinuous = false;
		}

		#endregion

		#region Public properties
		public string Filename { get; set; }
		public LoaderState State { get; protected set; }
		/// <summary>
		/// Reset at the start of each LoadStamps; it counts every AddError call, including abort,
		/// oversized-range and collision errors, not only bad lines.
		/// </summary>
		public int ErrorCount { get; protected set; }
		public float Progress { get; protected set; }
		/// <summary>
		/// Stamps and Ranges are assigned only when a load reaches the end; after a caught
		/// exception they keep their earlier values.
		/// </summary>
		public IEnumerable<StampInfo> Stamps { get; protected set; }
		public IEnumerable<StampRangeInfo> Ranges { get; protected set; }
		/// <summary>
		/// True only when the accepted stamps form exactly one range; false when nothing was
		/// accepted.
		/// </summary>
		public bool IsContinuous { get; protected set; }
		/// <summary>
		/// Recomputed only when at least one stamp is accepted; otherwise it keeps the value from
		/// an earlier load.
		/// </summary>
		public int CollisionsCount { get; protected set; }
		#endregion

		#region Protected properties
		/// <summary>
		/// Set by Abort and read before each line is taken from the file.
		/// </summary>
		protected bool m_abortFlag;

		#endregion

		#region Protected methods
		/// <summary>
		/// Progress is the fraction of file bytes consumed, from 0 to 1.
		/// </summary>
		protected void SetProgress(float progress)
		{
			Progress = progress;
			LoadStampsEventArgs eventdata = new LoadStampsEventArgs(null, progress, false);
			ProgressChanged?.Invoke(this, eventdata);
		}

		protected void AddMessage(string message)
		{
			LoadStampsEventArgs eventdata = new LoadStampsEventArgs(message, -1, false);
			Message?.Invoke(this, eventdata);
		}

		protected void AddError(string message)
		{
			ErrorCount++;
			LoadStampsEventArgs eventdata = new LoadStampsEventArgs(message, -1, true);
			Error?.Invoke(this, eventdata);
		}

		protected void OnCompleted(string message)
		{
			LoadStampsEventArgs eventdata = new LoadStampsEventArgs(message, 1, false);
			Completed?.Invoke(this, eventdata);
		}
		#endregion

		public void Abort()
		{
			m_abortFlag = true;
		}

		#region Public methods

		/// <summary>
		/// Reads a stamp file line by line, validates each stamp and returns the accepted ones, or
		/// null if reading throws. Passing a consignment id leaves that consignment's unboxed stamps
		/// out of the duplicate check, so reloading a file for it does not count its own stamps as
		/// duplicates; they are replaced only when UploadStamps stores the new ones.
		/// </summary>
		public IEnumerable<StampInfo> LoadStamps(long consignmentId = -1)
		{
			// -1 until the first line with one or two fields sets the format: 2 for one field
			// holding a single stamp code, 1 for two fields holding a PDF417 and a DataMatrix
			// code.
			int version = -1;

			State = LoaderState.Working;
			ErrorCount = 0;
			// Created before dbstamps because the duplicate query concatenates this list lazily,
			// so each later lookup also sees the stamps accepted so far from this file.
			List<StampInfo> ret = new List<StampInfo>();
			// When no consignment is found, the within-ranges check below is skipped and only the
			// format and duplicate checks apply.
			ConsignmentInfo consignment = DbManager.GetConsignment(consignmentId);

			// The duplicate check compares against the stored stamps, except those that
			// UploadStamps replaces for this consignment, and against the stamps taken earlier
			// from the same file.
			IEnumerable<StampInfo> dbstamps = DbManager.GetStamps().Where(s => s.ConsignmentId != consignmentId || s.BoxId != null).Concat(ret);

			// The two DbManager calls above lie outside this try, so their exceptions reach the
			// caller instead of producing the Error state.
			try
			{
				using (var fs = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					int linenumber = 0;
					using (var dr = new StreamReader(fs))
					{
						while (!dr.EndOfStream)
						{
							// The loop stops with an error, but the stamps accepted so far still
							// go through range splitting and are returned.
							if (m_abortFlag)
							{
								AddError(Globalizer.ID_StampLoader_Operation_aborted_by_user);
								break;
							}

							// StreamReader fills a buffer ahead of ReadLine, so this position
							// advances in buffer-sized jumps; an empty file never enters the loop,
							// so the division never runs with zero length.
							float parsed = (float)dr.BaseStream.Position / fs.Length;
							SetProgress(parsed);

							string line = dr.ReadLine();
							linenumber++;
							// Tabs and spaces both separate fields and empty entries are dropped,
							// so "A  B" gives two parts and a blank line gives none.
							string[] parts = line.Split(new char[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
							// Before detection, a line with zero or three or more fields is
							// reported and skipped, and the next line tries detection again; a
							// line that sets the version is validated below as well.
							if (version == -1)
							{
								if (parts.Length == 1)
                                {
									AddMessage(Globalizer.ID_StampLoader_Detected_new_stamp_version);
									version = 2;
                                }
								else if (parts.Length == 2)
								{
									AddMessage(Globalizer.ID_StampLoader_Detected_old_stamp_version);
									version = 1;
								}
                                else
                                {
									AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + Globalizer.ID_StampLoader_Unexpected_number_of_elements);
									continue;
								}
							}

							if (version == 1)
							{
								if (parts.Length != 2)
								{
									AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + Globalizer.ID_StampLoader_Stamp_element_missing);
								}
								else
								{
									if (Regex.IsMatch(parts[0], Config.PDFPattern))
									{
										if (Regex.IsMatch(parts[1], Config.DataMatrixPattern))
										{
											StampInfo newstamp = new StampInfo
											{
												PDF417 = parts[0],
												DataMatrix = parts[1],
												Version = version,
												SerNum = StampInfo.GetSerialNumber(parts[1]),
												State = DbManager.DbSyncState.Unknown
											};

											// A serial already stored, or seen earlier in this
											// same file, is rejected, so the second copy of a
											// repeated line counts as an error.
											StampInfo existing = dbstamps.Where(dbstamp => dbstamp.SerNum == newstamp.SerNum).FirstOrDefault();
											if (existing != null)
											{
												AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + string.Format(Globalizer._SUBST_StampLoader_Stamp_SERNUM_already_loaded, newstamp.SerNum));
											}
											else if (consignment != null && !consignment.IsStampWithinRanges(newstamp.SerNum))
											{
												AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + string.Format(Globalizer._SUBST_StampLoader_Stamp_SERNUM_not_in_ranges_for_consignment, newstamp.SerNum));
											}
											else
											{
												// Reached only when the serial is new and either no
												// consignment was found or the serial lies within
												// its ranges.
												ret.Add(newstamp);
											}
										}
										else
										{
											AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + string.Format(Globalizer._SUBST_StampLoader_value_PARTS_1_is_not_DM, parts[1]));
										}
									}
									else
									{
										AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + string.Format(Globalizer._SUBST_StampLoader_value_PARTS_0_is_not_PDF, parts[0]));
									}
								}
							}
							else if (version == 2)
							{
								// Once the one-field format is detected, a blank line also yields
								// zero fields and is reported here.
								if (parts.Length != 1)
								{
									AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + Globalizer.ID_StampLoader_Redundant_Element);
								}
								else
								{
									if (Regex.IsMatch(parts[0], Config.NewStampPattern))
									{
										StampInfo newstamp = new StampInfo
										{
											NewStamp = parts[0],
											Version = version,
											SerNum = StampInfo.GetSerialNumber(parts[0]),
											State = DbManager.DbSyncState.Unknown
										};

										StampInfo existing = dbstamps.Where(dbstamp => dbstamp.SerNum == newstamp.SerNum).FirstOrDefault();
										if (existing != null)
										{
											AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + string.Format(Globalizer._SUBST_StampLoader_Stamp_SERNUM_already_loaded, newstamp.SerNum));
										}
										else if (consignment != null && !consignment.IsStampWithinRanges(newstamp.SerNum))
										{
											AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + string.Format(Globalizer._SUBST_StampLoader_Stamp_SERNUM_not_in_ranges_for_consignment, newstamp.SerNum));
										}
										else
										{
											ret.Add(newstamp);
										}
									}
									else
									{
										AddError(string.Format(Globalizer._SUBST_ERROR_IN_LINE_LINENUMBER, linenumber) + ":" + string.Format(Globalizer._SUBST_StampLoader_value_PARTS_0_is_not_Stamp_format, parts[0]));
									}
								}
							}
							
						}

					}
				}

				// Reached after an abort too, so progress always ends at 1 when the file was read
				// without an exception.
				SetProgress(1);

				List<StampRangeInfo> ranges = new List<StampRangeInfo>();
				// ErrorCount also includes the abort error.
				AddMessage(string.Format(Globalizer._SUBST_StampLoader_Download_Complete_STAMPS_ERRORS, ret.Count, ErrorCount));

				if (ret.Count > 0)
				{
					AddMessage(Globalizer.ID_StampLoader_Splitting_Into_Ranges_started);
					// The range building below relies on the list being in ascending SerNum order.
					ret.Sort();
					// -1 marks that no serial has been visited yet.
					long prev = -1;
					long first = ret[0].SerNum;
					// Example: serials 5, 6, 7 and 10 give prev 5, 6, 7; 10 is not 8, so [5,7] is
					// closed and a new range starts at 10, which the line after the loop closes as
					// [10,10].
					for (int i = 0; i < ret.Count; i++)
					{
						if (-1 == prev)
						{
							prev = ret[i].SerNum;
						}
						else
						{
							if (ret[i].SerNum != prev + 1)
							{
								ranges.Add(new StampRangeInfo { First = first, Last = prev, ConsignmentId = consignmentId });
								first = ret[i].SerNum;
								prev = first;
							}
							else
							{
								prev++;
							}
						}
					}
					// The loop only closes a range at a gap, so the last open range is added here.
					ranges.Add(new StampRangeInfo { First = first, Last = prev, ConsignmentId = consignmentId });

					AddMessage(string.Format(Globalizer._SUBST_StampLoader_Splitting_Complete_Found_COUNT, ranges.Count));

					AddMessage(Globalizer.ID_StampLoader_Checking_for_range_collisions);
					CollisionsCount = 0;
					foreach (StampRangeInfo range in ranges)
					{
						// Collisions are counted range by range and summed; the consignment id is
						// passed along with each range.
						CollisionsCount += DbManager.FindRangeCollisions(range.First, range.Last, consignmentId);
						// An oversized range is reported as an error but stays in Ranges.
						if (range.Quantity > 20000)
						{
							AddError(string.Format(Globalizer._SUBST_ID_StampLoader_Found_range_exceeding_MAX_count, 20000));
						}
					}

					if (CollisionsCount == 0)
					{
						AddMessage(Globalizer.ID_StampLoader_No_collisions_found);
					}
					else
					{
						AddError(Globalizer.ID_StampLoader_Found_collisions_with_existing_consignments);
					}
				}

				IsContinuous = ranges.Count == 1;
				State = LoaderState.Finished;
				Stamps = ret;
				Ranges = ranges;
				OnCompleted(Globalizer.ID_StampLoader_Processing_Complete);
				return ret;
			}
			catch (Exception ex)
			{
				// Any exception while reading or checking ranges ends the load with a null result
				// and the Error state, without raising Completed.
				AddError(string.Format(Globalizer._SUBST_StampLoader_Error_reading_file_EX, ex.Message));
				State = LoaderState.Error;
				return null;
			}
		}

		/// <summary>
		/// Returns the number of stamps stored on success and -1 for no response or any other
		/// result code, including codes not listed below.
		/// </summary>
		public static int UploadStamps(long ConsignmentId, ProductInfo SelectedProduct, IEnumerable<StampInfo> stamps)
		{
			int ret = -1;

			Logger.Log(Globalizer.ID_StampLoader_Uploading_stamps_preparing_request);

			// Only the list is new; the StampInfo objects are shared with the caller and are
			// changed below.
			List<StampInfo> sortedStamps = stamps.ToList();
			sortedStamps.Sort();

			// The first serial comes from the sorted list, so it is the lowest; an empty stamp
			// list makes First throw before any request is built.
			Dictionary<string, string> request = new Dictionary<string, string>
			{
				{ "consignmentid", ConsignmentId.ToString() },
				{ "ean", SelectedProduct.EAN },
				{ "first", sortedStamps.First().SerNum.ToString() },
				{ "count", sortedStamps.Count().ToString() }
			};

			foreach (StampInfo stamp in sortedStamps)
			{
				// These changes happen before sending, so after a failed upload the caller's
				// stamps keep the new consignment id and the LocalOnly state.
				stamp.ConsignmentId = ConsignmentId;
				stamp.State = DbManager.DbSyncState.LocalOnly;
				string val = "";
				// A version 1 stamp becomes "1:" plus its PDF417 and DataMatrix codes joined by a
				// comma, a version 2 stamp "2:" plus its code; any other version is left out of
				// the request.
				if (1 == stamp.Version)
				{
					val = "1:" + stamp.PDF417 + "," + stamp.DataMatrix;
				}
				else if (2 == stamp.Version)
				{
					val = "2:" + stamp.NewStamp;
				}
				else
				{
					continue;
				}
				// Each stamp is keyed by its serial as text, so two stamps with the same serial
				// make Dictionary.Add throw.
				request.Add(stamp.SerNum.ToString(), val);
			}

			ApiResponse response = Transport.SendCommand(new ApiCommand(ApiCommand.ClientApiCommands.UploadStamps, request));

			if (response == null)
			{
				Logger.LogError("StampLoader.SendData", Globalizer.SERVER_NOT_RESPONDING, null);
				ret = -1;
			}
			else
			{
				Logger.Log(Globalizer._SERVER_REPLIED);
				if (response.Result == ApiResponse.ResultCodes.NO_CHANGES_MADE)
				{
					Logger.LogError("StampLoader.SendData", Globalizer.ID_StampLoader_Duplicate_value_found_in_loaded_list, null);
					foreach (string msg in response.GetMessages())
					{
						Logger.LogError(Globalizer._SERVER, msg, null);
					}
					ret = -1;
				}
				else if (response.Result == ApiResponse.ResultCodes.XML_AUTH_ERROR)
				{
					Logger.LogError("StampLoader.SendData", Globalizer._INVALID_LOGIN_PASS, null);
					ret = -1;
				}
				else if (response.Result == ApiResponse.ResultCodes.XML_PARSE_ERROR)
				{
					Logger.LogError("StampLoader.SendData", Globalizer.ID_StampLoader_Server_returned_error_in_request, null);
					foreach (string msg in response.GetMessages())
					{
						Logger.LogError(Globalizer._SERVER, msg, null);
					}
					ret = -1;
				}
				else if (response.Result == ApiResponse.ResultCodes.SERVER_ERROR)
				{
					Logger.LogError("StampLoader.SendData", Globalizer._SERVER_ERROR, null);
					foreach (string msg in response.GetMessages())
					{
						Logger.LogError(Globalizer._SERVER, msg, null);
					}
					ret = -1;
				}
				else if (response.Result == ApiResponse.ResultCodes._SUCCESS)
				{
					foreach (StampInfo stamp in sortedStamps)
					{
						stamp.State = DbManager.DbSyncState.Synched;
					}

					// Stamps are saved locally only after the server reports success, marked as
					// synched, in place of the consignment's unboxed stamps.
					DbManager.DeleteStamps(ConsignmentId);
					DbManager.AddStamps(sortedStamps);
					Logger.Log(Globalizer.ID_StampLoader_Stamps_uploaded_successfully);
					// The count covers every stamp in the sorted list, which is also the set
					// stored by AddStamps.
					ret = sortedStamps.Count();
				}
			}

			return ret;
		}

		#endregion
	}

	#endregion
}
