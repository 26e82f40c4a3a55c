/*
 * Carries the data of one requirement row and has no behaviour of its own. It holds identity and
 * tree links, quantities and estimated costs as decimals, optional dates as nullable DateTime, and
 * descriptive and planning strings. The TreeList stub reads these properties by name through
 * ListBindingHelper, so renaming one changes the field names that code looks up.
 */
using System;

namespace BrataTia
{
    /// <summary>
    /// One row of a work order's requirement tree: RecordId and ParentRecordId link a component to
    /// the row it belongs to.
    /// </summary>
    public class Requirement
    {
        public int RecordId { get; set; }
        /// <summary>
        /// A top row leaves this at its default 0; a component names its parent's RecordId here.
        /// </summary>
        public int ParentRecordId { get; set; }
        /// <summary>
        /// Depth is stored, not derived from the links, so it must be kept consistent with them by
        /// whoever builds the rows: 0 for the top row, 1 for its components, 2 below those.
        /// </summary>
        public int Level { get; set; }
        public string ReqId { get; set; }
        public string ParentBaseId { get; set; }
        public string PartType { get; set; }
        public int PlanningLeadTime { get; set; }
        public int LeadtimeBuffer { get; set; }
        public decimal IssueQty { get; set; }
        public decimal DueQty { get; set; }
        /// <summary>
        /// Null when no date is set; the TreeList stub maps nullable properties to their underlying
        /// type and shows null as empty text.
        /// </summary>
        public DateTime? ReqDate { get; set; }
        public decimal EstMaterialCost { get; set; }
        public decimal EstLaborCost { get; set; }
        public decimal EstBurdenCost { get; set; }
        public decimal EstServiceCost { get; set; }
        public decimal QtyAvailableToIssue { get; set; }
        public decimal QtyInDemand { get; set; }
        public decimal QtyInSupply { get; set; }
        public string Description { get; set; }
        public string Planner { get; set; }
        public string Buyer { get; set; }
        public string FromSubId { get; set; }
        public string LegPartId { get; set; }
        public string PrimaryWarehouse { get; set; }
        public string PrimaryLocation { get; set; }
        public string SiteId { get; set; }
        public DateTime? SchedStartDate { get; set; }
        public DateTime? SchedFinishDate { get; set; }
        public string PrefVendorId { get; set; }
        public decimal PlannedOrders { get; set; }
        public decimal LateQtyInSupply { get; set; }
        public string ColorCode { get; set; }
        public string TopBaseId { get; set; }
        public string MfgPartID { get; set; }
    }
}
