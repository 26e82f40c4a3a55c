/*
 * Exports the BOM detail window's rows to an xlsx file and reads the Data sheet back with
 * MiniExcel to check the headers and values. Each test gets a temp file named with a fresh GUID
 * and a form built in a field initializer. The constructor clears the saved layout so that the
 * column order is the default, and Dispose closes the form and deletes the file. Tests either
 * click the export button on a shown form or call ExportData directly, and compare the captions of
 * the dialogs met on the way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BrataTia.Controls;
using DevExpress.XtraBars;
using Microsoft.Win32;
using MiniExcelLibs;
using Xunit;

namespace BrataTia.Tests
{
    public class ExportTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "bratatia-export-" + Guid.NewGuid().ToString("N") + ".xlsx");
        private readonly frmWOBOMDetail form = new frmWOBOMDetail(Sample.Requirements());

        public ExportTests()
        {
            Registry.CurrentUser.DeleteSubKeyTree(AppSettings.ByBOMWindowLayoutPath, false);
        }

        public void Dispose()
        {
            form.Close();
            File.Delete(file);
        }

        private List<IDictionary<string, object>> Sheet()
        {
            // useHeaderRow turns the first row into each row's dictionary keys, so values are read
            // by caption.
            return MiniExcel.Query(file, useHeaderRow: true, sheetName: "Data").Cast<IDictionary<string, object>>().ToList();
        }

        private void Export() { Ui.Field<BarItem>(form, "bbiExport").PerformClick(); }

        [Fact]
        public void ExportButton_WritesTheShownRowsUnderTheCaptions()
        {
            Ui.Shown(form);
            Assert.Equal(new[] { "Open Export File" }, Ui.Answering(Export, file, "No"));
            var rows = Sheet();
            Assert.Equal(new[] { "Level", "Parent - Base ID", "RequirementID" }, rows[0].Keys.Take(3));
            Assert.Equal(new[] { "Pump", "Housing", "Impeller", "Bolt" }, rows.Select(r => r["Description"]));
            Assert.Equal(30m, Convert.ToDecimal(rows[1]["Due Qty"]));
        }

        [Fact]
        public void ExportButton_CancelledWritesNothingAndAsksNothing()
        {
            Ui.Shown(form);
            Assert.Empty(Ui.Answering(Export));
            // No file on disk shows that a cancelled save stops before anything is written.
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ExportData_PutsTopBaseIdFirstOnAFormNeverShown()
        {
            var captions = Ui.Answering(form.ExportData, file, "Yes");
            // On a form that was never shown, TopBaseId leads the columns instead of Level.
            Assert.Equal("TopBaseId", Sheet()[0].Keys.First());
            Assert.Equal(new[] { "Open Export File", "Error" }, captions);  // Mono 6.8 opens no document through the shell
        }

        [Fact]
        public void ExportData_OfAnEmptyRequirementListStillAsksForTheFile()
        {
            using (var empty = new frmWOBOMDetail(new List<Requirement>()))
                Assert.Equal(new[] { "Open Export File" }, Ui.Answering(empty.ExportData, file, "No"));
            // The file is written but holds no data rows.
            Assert.Empty(Sheet());
        }
    }
}
