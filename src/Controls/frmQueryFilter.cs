/*
 * Lets the user build a query filter over a fixed set of order-related fields and keeps it in
 * AppSettings.QueryFilter between openings. Load registers every filterable column, choosing three
 * of them by the version number passed to the constructor, then applies the saved filter string.
 * Closing writes the edited string back. Each column maps a caption to an expression such as
 * "w.TYPE", so the stored filter string refers to those expressions, not to the captions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace BrataTia.Controls
{
    public partial class frmQueryFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Dotted version text whose digits, read as one integer, decide which column set Load
        /// registers.
        /// </summary>
        public string VisualVersion { get; set; }

        /// <summary>
        /// The version must be set before the form loads, because Load reads it without a null
        /// check.
        /// </summary>
        public frmQueryFilter(string _visualVersion)
        {
            VisualVersion = _visualVersion;
            InitializeComponent();
        }

        private void frmQueryFilter_Load(object sender, EventArgs e)
        {
            // The caption is what the user sees, and the field name is what the filter string
            // records; columns appear in the order they are added.
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Type", "w.TYPE",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Base Id", "w.BASE_ID",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Lot Id", "w.LOT_ID",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Sub Id", "w.SUB_ID",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Part Id", "w.PART_ID",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            // Quantities use a spin editor and the generic clause class, which allows comparison
            // operators rather than the string-only ones.
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Desired Qty", "w.DESIRED_QTY",
                Type.GetType("System.Decimal"), new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit(), FilterColumnClauseClass.Generic));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Received Qty", "w.RECEIVED_QTY",
                Type.GetType("System.Decimal"), new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit(), FilterColumnClauseClass.Generic));
            // Date columns get a date picker and the date clause class, which offers date-specific
            // operators.
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Desired Want Date", "w.DESIRED_WANT_DATE",
                Type.GetType("System.DateTime"), new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit(), FilterColumnClauseClass.Date));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Desired Rls Date", "w.DESIRED_RLS_DATE",
                Type.GetType("System.DateTime"), new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit(), FilterColumnClauseClass.Date));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Status", "w.STATUS",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("WO Warehouse ID", "w.WAREHOUSE_ID",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Description", "p.DESCRIPTION",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Global Rank", "w.GLOBAL_RANK",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Commodity Code", "p.COMMODITY_CODE",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            // The dots are removed and the rest is parsed, so "7.0.0" becomes 700 and takes the
            // else branch, while "7.1.0" becomes 710 and adds the site column. Text with any
            // non-digit besides dots makes Convert.ToInt32 throw, and Load then stops before any
            // of these three columns or the saved filter are applied.
            if (Convert.ToInt32(VisualVersion.Replace(".", "")) > 700)
            {
                fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Site Id", "w.SITE_ID",
                Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
                // Planner and Product Code take the value from ps first and fall back to p when it
                // is null.
                fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Planner", "COALESCE(ps.PLANNER_USER_ID, p.PLANNER_USER_ID)",
                    Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
                fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Product Code", "COALESCE(ps.PRODUCT_CODE, p.PRODUCT_CODE)", 
                    Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            }
            else
            {
                // The else branch uses only the p values and adds no Site Id column.
                fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Planner", "p.PLANNER_USER_ID",
                    Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
                fecQuery.FilterColumns.Add(new DevExpress.XtraEditors.Filtering.UnboundFilterColumn("Product Code", "p.PRODUCT_CODE",
                    Type.GetType("System.String"), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            }
            // This comes after all columns are added, so that the field names in the saved string
            // can be matched to registered columns.
            fecQuery.FilterString = AppSettings.QueryFilter;
        }

        /// <summary>
        /// This runs on every close, however the form is closed, so the current filter is always
        /// stored, even an empty one.
        /// </summary>
        private void frmQueryFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppSettings.QueryFilter = fecQuery.FilterString;
        }
    }
}
