/*
 * Describes a waybill check job from the server's job list and the progress states it moves
 * through locally. ParseXmlListItem builds a job from one list item and always starts it as
 * NotLoaded. DisplayedStatus turns the stored WorkState into a localized label for display and is
 * not persisted. The CheckState enum is shared with the job's boxes and stamps, which store it per
 * item.
 */
using System;
using System.Xml;
using LiteDB;
using SolbeTor.Properties;

namespace SolbeTor.Models.KT
{
    /// <summary>
    /// A waybill check job listed by the server (GETCHECKJOBS).
    /// </summary>
    public class AggrTask
    {
        public enum WorkState
        {
            Unknown = 0,
            /// <summary>Listed by the server; its waybill is not downloaded yet.</summary>
            NotLoaded = 1,
            /// <summary>The waybill is stored locally.</summary>
            Loaded = 2,
            /// <summary>
            /// Verifying shows as incomplete verification and Verified as complete.
            /// </summary>
            Verifying = 3,
            Verified = 4
        }

        /// <summary>
        /// The values are 0, 1, 2, 4, 8 and 10 exactly as declared; the number in each name matches
        /// its value.
        /// </summary>
        public enum CheckState
        {
            _00_Unchecked = 0,
            _01_PartiallyChecked = 1,
            _02_FullyChecked = 2,
            _04_NewItemUnchecked = 4,
            _08_NewItemPartiallyChecked = 8,
            _10_NewItemFullyChecked = 10
        }

        /// <summary>
        /// The job GUID is the LiteDB document id, so it identifies the record in its collection.
        /// </summary>
        [BsonId]
        public Guid TaskId { get; set; }
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public string Shipper { get; set; }
        public string ShipperRegId { get; set; }
        public string Received { get; set; }
        public WorkState State { get; set; }

        [BsonIgnore]
        public string DisplayedStatus
        {
            get
            {
                // Unknown, and any value not declared in WorkState, falls through to the
                // unknown-status label.
                switch (State)
                {
                    case WorkState.NotLoaded: return Globalizer.ID_AggrTask_Data_not_loaded;
                    case WorkState.Loaded: return Globalizer.ID_AggrTask_Data_loaded;
                    case WorkState.Verifying: return Globalizer.ID_AggrTask_Verification_incomplete;
                    case WorkState.Verified: return Globalizer.ID_AggrTask_Verification_complete;
                    default: return Globalizer.ID_AggrTask_Status_unknown;
                }
            }
        }

        /// <summary>
        /// Reads &lt;item taskid number date shipper shipperregid received/&gt;; null when taskid
        /// is missing or not a GUID.
        /// </summary>
        public static AggrTask ParseXmlListItem(XmlElement item)
        {
            // A missing taskid is logged by MissingAttributes; one that is present but not a GUID
            // returns null silently.
            if (Helpers.MissingAttributes(item, "taskid") || !Guid.TryParse(item.GetAttribute("taskid"), out Guid taskid))
                return null;
            return new AggrTask
            {
                TaskId = taskid,
                Number = Helpers.Attribute(item, "number"),
                Date = Helpers.ParseDate(Helpers.Attribute(item, "date")) ?? DateTime.MinValue,
                Shipper = Helpers.Attribute(item, "shipper"),
                ShipperRegId = Helpers.Attribute(item, "shipperregid"),
                Received = Helpers.Attribute(item, "received"),
                State = WorkState.NotLoaded
            };
        }
    }
}
