/*
 * Drives the BOM detail window end to end: each test builds a frmWOBOMDetail from the same sample
 * requirements, reaches its tree and bar items by field name, clicks or edits them, and asserts on
 * the visible rows, cell styles, saved layout or the command file in the temp folder. The
 * constructor resets the saved layout key, three AppSettings flags and the command file before
 * every test, so a test sets only the flag it checks before calling Open. Dispose closes whichever
 * form the field last held.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrataTia.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using Microsoft.Win32;
using Xunit;

namespace BrataTia.Tests
{
    public class BomWindowTests : IDisposable
    {
        /// <summary>
        /// The planning-window actions write to this fixed path, and the tests read it back or test
        /// that it exists, so it is deleted before each test to stop one test's file from
        /// satisfying another's assertion.
        /// </summary>
        private static readonly string CommandFile = Path.Combine(Path.GetTempPath(), "LSACMD1.vmx");
        /// <summary>
        /// Null when a test fails before creating a form, which is why Dispose uses a
        /// null-conditional close.
        /// </summary>
        private frmWOBOMDetail form;

        public BomWindowTests()
        {
            // Passing false keeps DeleteSubKeyTree from throwing when no layout has been saved
            // yet; without this reset, the layout saved by the layout test would change the column
            // order the other tests see.
            Registry.CurrentUser.DeleteSubKeyTree(AppSettings.ByBOMWindowLayoutPath, false);
            // These settings persist between tests, so each one is forced off here.
            AppSettings.FullBOMExplode = false;
            AppSettings.ShowQuickFilter = false;
            AppSettings.SingleClickToVM = false;
            // File.Delete does not throw when the file is absent.
            File.Delete(CommandFile);
        }

        public void Dispose() { form?.Close(); }

        private TreeList Open()
        {
            // The form is stored before the tree is looked up, so Dispose can close it even if a
            // later step fails.
            form = Ui.Shown(new frmWOBOMDetail(Sample.Requirements()));
            return Ui.Field<TreeList>(form, "tlMain");
        }

        /// <summary>
        /// PerformClick raises the item's click as a user would, so the form's own handlers run.
        /// </summary>
        private void Click(string button) { Ui.Field<BarItem>(form, button).PerformClick(); }

        [Fact]
        public void Load_ShowsTheTopNodeExpandedInTheDesignersColumns()
        {
            // Set before Open because the setting is expected to shape the rows shown at load and
            // the status caption.
            AppSettings.FullBOMExplode = true;
            var tree = Open();
            // Only the first four headers are checked, so columns after them do not affect this
            // test.
            Assert.Equal(new[] { "Level", "Parent - Base ID", "RequirementID", "PartType" }, Ui.Headers(tree).Take(4));
            Assert.Equal(new[] { "Pump", "Housing", "Impeller", "Bolt" }, Ui.Column(tree, "Description"));
            // The expected text uses the current culture's n2 pattern (30 becomes 30.00 under
            // en-US), so the check holds under any decimal separator; index 1 is Housing.
            Assert.Equal(30m.ToString("n2"), Ui.Column(tree, "Due Qty")[1]);
            Assert.Equal("", Ui.Column(tree, "Site")[2]);
            Assert.Equal("Fully Exploded BOM: On", Ui.Field<BarItem>(form, "bsiFullBOMExplode").Caption);
        }

        [Fact]
        public void Load_OfAnEmptyRequirementListOpensAnEmptyTree()
        {
            // An empty list must still load, leave the tree without rows and show the default Off
            // caption.
            form = Ui.Shown(new frmWOBOMDetail(new List<Requirement>()));
            Assert.Empty(Ui.Field<TreeList>(form, "tlMain").Rows);
            Assert.Equal("Fully Exploded BOM: Off", Ui.Field<BarItem>(form, "bsiFullBOMExplode").Caption);
        }

        [Fact]
        public void ExpandAllAndCollapseAll_ShowEveryNodeOrTheTopOnly()
        {
            var tree = Open();
            Click("bbiExpandAll");
            // Eight rows is every node in the sample, so ExpandAll must reach every depth.
            Assert.Equal(8, tree.Rows.Count);
            Click("bbiCollapseAll");
            Assert.Equal(new[] { "Pump" }, Ui.Column(tree, "Description"));
        }

        [Fact]
        public void RowColours_FollowTheFormatRulesInOrderThenTheColorCode()
        {
            var tree = Open();
            // Expanded first so that all eight nodes have rows to inspect.
            Click("bbiExpandAll");
            // Each tuple gives a description, the fore colour its first cell must carry and
            // whether it is bold; Pump's Color.Empty matches only a style that sets no colour.
            var expected = new[] {
                ("Pump", Color.Empty, false), ("Housing", Color.Red, true), ("Impeller", Color.Blue, false),
                ("Bolt", Color.FromArgb(255, 128, 0), true), ("Casting", Color.Orange, true), ("Gasket", Color.Red, false),
                ("Seal", Color.Blue, false), ("Screw", Color.Red, true)
            };
            var descriptions = Ui.Column(tree, "Description");
            foreach (var (description, color, bold) in expected)
            {
                // Rows are found by description rather than by position, and the first cell's
                // style is taken as the row's.
                var style = tree.Rows[Array.IndexOf(descriptions, description)].Cells[0].Style;
                // ARGB values are compared because Color equality also compares names, so
                // Color.Red would not equal an unnamed colour with the same channels.
                Assert.True(color.ToArgb() == style.ForeColor.ToArgb(), description + ": " + style.ForeColor);
                // A style with no font counts as not bold.
                Assert.True(bold == (style.Font?.Bold ?? false), description + " bold");
            }
        }

        [Fact]
        public void QuickFilter_KeepsMatchingNodesWithTheirParents()
        {
            AppSettings.ShowQuickFilter = true;
            var tree = Open();
            Assert.Equal("Fully Exploded BOM: Off", Ui.Field<BarItem>(form, "bsiFullBOMExplode").Caption);
            Click("bbiExpandAll");
            // With the quick filter shown, row 0 is the filter row, and writing cast into its
            // Description cell sets the filter.
            tree.Rows[0].Cells[Array.IndexOf(Ui.Headers(tree), "Description")].Value = "cast";
            // Lets pending window messages run before the rows are read.
            Application.DoEvents();
            // Only Casting matches cast, yet its ancestors Pump and Housing stay visible, and the
            // filter row comes first.
            Assert.Equal(new[] { "cast", "Pump", "Housing", "Casting" }, Ui.Column(tree, "Description"));
        }

        [Fact]
        public void Layout_ChangedByTheUserIsSavedOnCloseAndRestoredOnTheNextOpen()
        {
            var grid = (DataGridView)Open();
            Assert.Equal("Level", Ui.Headers(grid)[0]);
            // Row -1 is the header row; pressing on the Description header and releasing on Level
            // drags Description to the front.
            Ui.Mouse(grid, "OnMouseDown", -1, "Description");
            Ui.Mouse(grid, "OnMouseUp", -1, "Level");
            grid.Columns[0].Width = 222;
            // Closing is what saves the layout; because the key was cleared in the constructor,
            // anything restored must come from this close.
            form.Close();

            // Reassigns the form field, so Dispose closes the second form.
            grid = Open();
            Assert.Equal(new[] { "Description", "Level" }, Ui.Headers(grid).Take(2));
            Assert.Equal(222, grid.Columns[0].Width);
        }

        [Theory]
        [InlineData("Housing", "VMPLNWIN~S1~R-1")]
        [InlineData("Pump", "VMPLNWIN~S1~WO-1")]
        [InlineData("Impeller", "VMPLNWIN~R-2")]
        public void MaterialPlanningWindow_WritesTheCommandOfTheFocusedRow(string description, string command)
        {
            var tree = Open();
            tree.CurrentCell = tree.Rows[Array.IndexOf(Ui.Column(tree, "Description"), description)].Cells[0];
            var captions = Ui.Answering(() => Click("bbiMaterialPlanningWindow"));
            // The file must hold exactly LSASTART and the command, each ending in the platform
            // newline, so appended or extra lines fail.
            Assert.Equal("LSASTART" + Environment.NewLine + command + Environment.NewLine, File.ReadAllText(CommandFile));
            Assert.Equal(new[] { "Error" }, captions);  // Mono 6.8 opens no document through the shell
        }

        /// <summary>
        /// With the setting on, clicking row 2 in either ID column opens the window for R-2, while
        /// a non-ID column, the header row -1 or the setting off opens nothing.
        /// </summary>
        [Theory]
        [InlineData(true, 2, "RequirementID", true)]
        [InlineData(true, 2, "Parent - Base ID", true)]
        [InlineData(true, 2, "Description", false)]
        [InlineData(true, -1, "RequirementID", false)]
        [InlineData(false, 2, "RequirementID", false)]
        public void SingleClick_OnAnIdCellOpensThePlanningWindow(bool singleClickToVM, int row, string header, bool opens)
        {
            AppSettings.SingleClickToVM = singleClickToVM;
            var tree = Open();
            Ui.Answering(() => Ui.Click(tree, row, header));
            // The file's existence is the only sign the window opened, which relies on the
            // constructor having deleted it.
            Assert.Equal(opens, File.Exists(CommandFile));
            if (opens) Assert.Contains("VMPLNWIN~R-2", File.ReadAllText(CommandFile));
        }
    }
}
