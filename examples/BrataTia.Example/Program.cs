/*
 * Starts the example by running one action chosen by the first command-line argument. Three of the
 * actions hand a new dialog to Application.Run, so that dialog is the main window and the process
 * ends when it closes. The fourth builds the BOM window and only calls its export. The filter
 * dialog gets a version string from the second argument, and both BOM actions get the same small
 * requirement list built in code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrataTia.Controls;
using DevExpress.LookAndFeel;

namespace BrataTia.Example
{
    /// <summary>
    /// Shows one BrataTia dialog, named by the first argument: filter [version], style, bom or export.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread; without it the
        /// clipboard, drag-and-drop and common dialogs fail.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // With no argument the switch sees "", which falls to the usage message. The match is
            // case-sensitive, so "Filter" also gets the usage.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "filter":
                    // With no second argument the form gets "7.1.0"; "filter 8.0" passes "8.0"
                    // instead.
                    Application.Run(new frmQueryFilter(args.Length > 1 ? args[1] : "7.1.0"));
                    break;
                case "style":
                    Application.Run(new frmStyleLookFeel(new DefaultLookAndFeel()));
                    break;
                case "bom":
                    Application.Run(new frmWOBOMDetail(SampleRequirements()));
                    break;
                case "export":
                    // Main neither shows this form nor runs a message loop for it; it only calls
                    // ExportData, and Main ends when that call returns.
                    new frmWOBOMDetail(SampleRequirements()).ExportData();
                    break;
                default:
                    Console.Error.WriteLine("usage: BrataTia.Example.exe filter [version] | style | bom | export");
                    break;
            }
        }

        /// <summary>A work order's top row with three components, one of which has its own component.</summary>
        private static List<Requirement> SampleRequirements()
        {
            // Rows link by ParentRecordId to RecordId: 2, 3 and 4 hang under 1, and 5 hangs under
            // 2. Row 1 keeps ParentRecordId 0, which no row has as its RecordId, so it is a root.
            return new List<Requirement> {
                new Requirement { RecordId = 1, Level = 0, ParentBaseId = "WO-1001", PartType = "M", DueQty = 10, QtyAvailableToIssue = 10, Description = "Pump assembly", SiteId = "MAIN", TopBaseId = "WO-1001", ReqDate = new DateTime(2026, 12, 20) },
                new Requirement { RecordId = 2, ParentRecordId = 1, Level = 1, ReqId = "R-10", ParentBaseId = "WO-1001", PartType = "M", DueQty = 10, QtyAvailableToIssue = 4, QtyInSupply = 8, QtyInDemand = 10, Description = "Housing", SiteId = "MAIN", ColorCode = "Blue", TopBaseId = "WO-1001" },
                new Requirement { RecordId = 3, ParentRecordId = 1, Level = 1, ReqId = "R-20", ParentBaseId = "WO-1001", PartType = "P", DueQty = 20, QtyAvailableToIssue = 5, QtyInDemand = 20, EstMaterialCost = 12.5m, Description = "Impeller", SiteId = "MAIN", TopBaseId = "WO-1001" },
                new Requirement { RecordId = 4, ParentRecordId = 1, Level = 1, ReqId = "R-30", ParentBaseId = "WO-1001", PartType = "P", DueQty = 40, QtyAvailableToIssue = 100, QtyInDemand = 40, Description = "Bolt M8", TopBaseId = "WO-1001" },
                new Requirement { RecordId = 5, ParentRecordId = 2, Level = 2, ParentBaseId = "R-10", PartType = "P", DueQty = 2, QtyAvailableToIssue = 1, QtyInDemand = 3, Description = "Casting", SiteId = "MAIN", ColorCode = "Orange", TopBaseId = "WO-1001" },
            };
        }
    }
}
