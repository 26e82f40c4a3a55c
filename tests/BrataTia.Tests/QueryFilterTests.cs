/*
 * Checks the query filter dialog: the filter string in its editor is saved to
 * AppSettings.QueryFilter on close and loaded again on the next open, and the columns offered
 * depend on the version string passed to the constructor.
 */
using System.Linq;
using BrataTia.Controls;
using DevExpress.XtraFilterEditor;
using Xunit;

namespace BrataTia.Tests
{
    public class QueryFilterTests
    {
        [Fact]
        public void Closing_KeepsTheFilterForTheNextOpen()
        {
            // Cleared first because the setting outlives the test, and the first assertion expects
            // an empty editor.
            AppSettings.QueryFilter = "";
            var form = Ui.Shown(new frmQueryFilter("7.1.0"));
            var editor = Ui.Field<FilterEditorControl>(form, "fecQuery");
            Assert.Equal("", editor.FilterString);
            editor.FilterString = "[w.STATUS] = 'R' And [w.DESIRED_QTY] > 10";
            form.Close();

            Assert.Equal("[w.STATUS] = 'R' And [w.DESIRED_QTY] > 10", AppSettings.QueryFilter);
            form = Ui.Shown(new frmQueryFilter("7.1.0"));
            Assert.Equal("[w.STATUS] = 'R' And [w.DESIRED_QTY] > 10", Ui.Field<FilterEditorControl>(form, "fecQuery").FilterString);
            form.Close();
        }

        /// <summary>
        /// Version 7.1.0 offers one more column than 7.0.0, and its Planner field uses COALESCE to
        /// take the ps value and fall back to the p value when that is null.
        /// </summary>
        [Theory]
        [InlineData("7.1.0", 17, "COALESCE(ps.PLANNER_USER_ID, p.PLANNER_USER_ID)")]
        [InlineData("7.0.0", 16, "p.PLANNER_USER_ID")]
        public void Load_ListsTheColumnsOfTheVersion(string version, int count, string plannerField)
        {
            var form = Ui.Shown(new frmQueryFilter(version));
            var columns = Ui.Field<FilterEditorControl>(form, "fecQuery").FilterColumns;
            Assert.Equal(count, columns.Count);
            Assert.Equal(plannerField, columns.Single(c => c.Caption == "Planner").FieldName);
            form.Close();
        }
    }
}
