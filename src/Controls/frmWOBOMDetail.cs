/*
 * Shows a list of requirements as an expandable tree, linked row to row by RecordId and
 * ParentRecordId, and keeps the user's column layout in the registry between sessions. Load binds
 * ReqList, restores the saved layout, opens the top node and shows the full-explode setting in the
 * status bar. FormClosing saves the layout to the same registry path. A toolbar button, or an
 * opted-in single click on an ID cell, writes a small command file for the focused row to the temp
 * folder and hands it to the shell. Export writes the tree to an .xlsx file, and ExportData lets a
 * caller export without showing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using BrataTia.Properties;

namespace BrataTia.Controls {
    public partial class frmWOBOMDetail : XtraForm {
        /// <summary>
        /// Backing list for ReqList; it may be set to null, but the getter then replaces it with an
        /// empty list, so readers never see null.
        /// </summary>
        private List<Requirement> _reqList;

        public List<Requirement> ReqList {
            get {
                if (_reqList == null) _reqList = new List<Requirement>();
                return _reqList;
            }
            set { _reqList = value; }
        }

        /// <summary>
        /// Only stores the list; it is bound to the tree later in Load or ExportData.
        /// </summary>
        public frmWOBOMDetail(List<Requirement> reqList) {
            ReqList = reqList;
            InitializeComponent();
        }

        private void frmWOBOMDetail_Load(object sender, EventArgs e) {
            tlMain.DataSource = ReqList;
            // The layout is restored after binding so the saved settings apply to the bound
            // columns.
            tlMain.RestoreLayoutFromRegistry(AppSettings.ByBOMWindowLayoutPath);
            // An empty ReqList gives a tree with no node to expand.
            if (tlMain.Nodes.Count > 0) tlMain.Nodes[tlMain.TopVisibleNodeIndex].Expanded = true;
            // Tag holds the format string with {0}, so a false setting gives "Fully Exploded BOM:
            // Off".
            bsiFullBOMExplode.Caption = string.Format(bsiFullBOMExplode.Tag.ToString(), AppSettings.FullBOMExplode ? "On" : "Off");
            if (AppSettings.ShowQuickFilter) tlMain.OptionsView.ShowAutoFilterRow = true;
            else tlMain.OptionsView.ShowAutoFilterRow = false;
        }

        private void tlMain_MouseClick(object sender, MouseEventArgs e) {
            // Opt-in setting; when it is off, clicks keep the tree's normal behaviour only.
            if (!AppSettings.SingleClickToVM) return;

            var hit = tlMain.CalcHitInfo(e.Location);
            // Clicks on headers, indicators or empty space return here, so only data cells go on
            // to the switch.
            if (hit.HitInfoType != HitInfoType.Cell) return;
            var column = hit.Column.FieldName;
            switch (column) {
                case "ParentBaseId":
                case "ReqId": {
                        // Reuses the toolbar handler, so a click and the button build the same
                        // command.
                        bbiMaterialPlanningWindow.PerformClick();
                    }
                    break;
            }
        }

        private void bbiMaterialPlanningWindow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                var path = System.IO.Path.GetTempPath();
                var vmCommand = "";
                var site = tlMain.FocusedNode.GetDisplayText(colSite);
                // An empty requirement ID falls back to the part column; with site "S1" and part
                // "P100" the second line is "VMPLNWIN~S1~P100", and an empty site drops the "S1~"
                // part.
                if (tlMain.FocusedNode.GetDisplayText(colRequirementId) == "")
                    vmCommand = "LSASTART" + Environment.NewLine + "VMPLNWIN~" +
                                (string.IsNullOrEmpty(site) ? "" : site + "~") +
                                tlMain.FocusedNode.GetDisplayText(colPartId) + Environment.NewLine;
                else
                    vmCommand = "LSASTART" + Environment.NewLine + "VMPLNWIN~" +
                                (string.IsNullOrEmpty(site) ? "" : site + "~") +
                                tlMain.FocusedNode.GetDisplayText(colRequirementId) + Environment.NewLine;
                var encoding = new UTF8Encoding();
                // The same file name is rewritten on each call, then opened through the shell's
                // association for its extension.
                System.IO.File.WriteAllBytes(path + "\\LSACMD1.vmx", encoding.GetBytes(vmCommand));
                System.Diagnostics.Process.Start(path + "\\LSACMD1.vmx");
            } catch (Exception ex) {
                // Any exception from building, writing or opening is shown to the user rather than
                // thrown.
                XtraMessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bbiExpandAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            tlMain.ExpandAll();
        }

        private void bbiCollapseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            tlMain.CollapseAll();
        }

        /// <summary>
        /// Repeats Load's setup for a form that may never be shown; ForceInitialize builds the
        /// tree's nodes before the layout and the expansion are applied.
        /// </summary>
        public void ExportData() {
            tlMain.DataSource = ReqList;
            tlMain.ForceInitialize();
            tlMain.RestoreLayoutFromRegistry(AppSettings.ByBOMWindowLayoutPath);
            // TopBaseId has no visible index in the designer, so it shows only on this path, as
            // the first exported column.
            tlMain.Columns[colBaseID.FieldName].Visible = true;
            tlMain.Columns[colBaseID.FieldName].VisibleIndex = 0;
            if (tlMain.Nodes.Count > 0) tlMain.Nodes[tlMain.TopVisibleNodeIndex].Expanded = true;
            bbiExport.PerformClick();
        }

        private void bbiExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (var dlg = new SaveFileDialog()) {
                var exported = false;
                try {
                    dlg.Filter = @"Excel|*.xlsx";
                    dlg.Title = @"Excel Document";
                    dlg.DefaultExt = "XLSX";
                    dlg.AddExtension = true;
                    dlg.CheckPathExists = true;
                    dlg.OverwritePrompt = true;
                    var xlsxExportOptions = new XlsxExportOptions { SheetName = "Data", ExportHyperlinks = true, ExportMode = XlsxExportMode.SingleFile, TextExportMode = TextExportMode.Value, ShowGridLines = true };

                    // exported turns true only after ExportToXlsx returns, so a cancelled dialog
                    // or a failed export never asks to open the file.
                    if (dlg.ShowDialog() == DialogResult.OK) {
                        tlMain.ExportToXlsx(dlg.FileName, xlsxExportOptions);
                        exported = true;
                    }
                    if (exported) {
                        if (XtraMessageBox.Show(@"Would you like to open this file now?", @"Open Export File", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                            var info = new ProcessStartInfo {
                                WindowStyle = ProcessWindowStyle.Normal,
                                FileName = dlg.FileName,
                                UseShellExecute = true
                            };
                            // UseShellExecute opens the workbook in whatever application is
                            // associated with .xlsx.
                            Process.Start(info);
                        }
                    }
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void frmWOBOMDetail_FormClosing(object sender, FormClosingEventArgs e) {
            // Saved here so the next Load or ExportData restores this column order and these
            // widths.
            tlMain.SaveLayoutToRegistry(AppSettings.ByBOMWindowLayoutPath);
        }

        private void tlMain_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e) {
            // Rows without ColorCode, or with any value other than the three exact, case-sensitive
            // names, keep their current colour.
            if (e.Node.GetValue("ColorCode") == null) return;
            switch (e.Node.GetValue("ColorCode").ToString()) {
                case "Orange":
                    e.Appearance.ForeColor = Color.Orange;
                    break;
                case "Red":
                    e.Appearance.ForeColor = Color.Red;
                    break;
                case "Blue":
                    e.Appearance.ForeColor = Color.Blue;
                    break;
                default:
                    break;
            }
        }
    }
}
