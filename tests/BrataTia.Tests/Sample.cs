using System.Collections.Generic;

namespace BrataTia.Tests
{
    /// <summary>A work order over three levels: rows without a site or a requirement id, rows that
    /// meet each format rule and rows of each ColorCode.</summary>
    internal static class Sample
    {
        public static List<Requirement> Requirements()
        {
            return new List<Requirement> {
                Row(1, 0, null, "WO-1", "S1", "Pump", 0, 0, 0, 0, null),
                Row(2, 1, "R-1", "WO-1", "S1", "Housing", 30, 5, 0, 20, null),     // Format0
                Row(3, 1, "R-2", "WO-1", null, "Impeller", 0, 4, 8, 10, null),     // Format1
                Row(4, 1, "R-3", "WO-1", "S1", "Bolt", 2, 5, 0, 20, null),         // Format0, then Format2
                Row(5, 2, "R-4", "R-1", "S1", "Casting", 30, 5, 0, 20, "Orange"),  // Format0
                Row(6, 2, "R-5", "R-1", "S1", "Gasket", 0, 0, 0, 0, "Red"),
                Row(7, 2, "R-6", "R-1", "S1", "Seal", 0, 0, 0, 0, "Blue"),
                Row(8, 2, "R-7", "R-1", "S1", "Screw", 30, 5, 0, 20, "Green"),     // Format0
            };
        }

        private static Requirement Row(int id, int parent, string reqId, string parentBaseId, string site, string description,
            decimal due, decimal available, decimal supply, decimal demand, string colorCode)
        {
            return new Requirement {
                RecordId = id, ParentRecordId = parent, Level = parent == 0 ? 0 : parent == 1 ? 1 : 2, ReqId = reqId,
                ParentBaseId = parentBaseId, SiteId = site, Description = description, DueQty = due,
                QtyAvailableToIssue = available, QtyInSupply = supply, QtyInDemand = demand, ColorCode = colorCode, TopBaseId = "WO-1"
            };
        }
    }
}
