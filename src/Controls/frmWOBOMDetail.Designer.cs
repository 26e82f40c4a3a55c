namespace BrataTia.Controls {
    partial class frmWOBOMDetail {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule1 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule2 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule3 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWOBOMDetail));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiMaterialPlanningWindow = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExport = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.beiProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.bsiFullBOMExplode = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.beiMarquee = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.tlMain = new DevExpress.XtraTreeList.TreeList();
            this.colLVL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRequirementId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPartId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPartType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPlanningLeadtime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIssuedQty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDueQty = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colREQUIRED_DATE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEstMatCost = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEstLaborCost = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEstBurdenCost = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEstServiceCost = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colQtyAvailableToIssue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colQtyInDemand = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colQtyInSupply = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPlanner = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBuyer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFromSubId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLegPartId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPrimaryWarehouse = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPrimaryLocation = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSite = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSchedStartDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSchedFinishDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPrefVendorId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPlannedOrders = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLateQtyInSupply = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colColorCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBaseID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMfgPartID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLeadtimeBuffer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiFullBOMExplode,
            this.beiMarquee,
            this.beiProgress,
            this.bbiMaterialPlanningWindow,
            this.bbiExport,
            this.bbiExpandAll,
            this.bbiCollapseAll});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMaterialPlanningWindow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExpandAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCollapseAll)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // bbiMaterialPlanningWindow
            // 
            this.bbiMaterialPlanningWindow.Caption = "Material Planning Window";
            this.bbiMaterialPlanningWindow.Glyph = global::BrataTia.Properties.Resources.Home216x16;
            this.bbiMaterialPlanningWindow.Id = 3;
            this.bbiMaterialPlanningWindow.Name = "bbiMaterialPlanningWindow";
            this.bbiMaterialPlanningWindow.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiMaterialPlanningWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMaterialPlanningWindow_ItemClick);
            // 
            // bbiExport
            // 
            this.bbiExport.Caption = "Export";
            this.bbiExport.Glyph = global::BrataTia.Properties.Resources.ExcelExport;
            this.bbiExport.Id = 4;
            this.bbiExport.Name = "bbiExport";
            this.bbiExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExport_ItemClick);
            // 
            // bbiExpandAll
            // 
            this.bbiExpandAll.Caption = "Expand All";
            this.bbiExpandAll.Glyph = global::BrataTia.Properties.Resources.ExpandAll16x16;
            this.bbiExpandAll.Id = 5;
            this.bbiExpandAll.Name = "bbiExpandAll";
            this.bbiExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpandAll_ItemClick);
            // 
            // bbiCollapseAll
            // 
            this.bbiCollapseAll.Caption = "Collapse All";
            this.bbiCollapseAll.Glyph = global::BrataTia.Properties.Resources.CollapseAll16x16;
            this.bbiCollapseAll.Id = 6;
            this.bbiCollapseAll.Name = "bbiCollapseAll";
            this.bbiCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCollapseAll_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.beiProgress),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiFullBOMExplode)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // beiProgress
            // 
            this.beiProgress.AutoFillWidth = true;
            this.beiProgress.Caption = "beiProgress";
            this.beiProgress.Edit = this.repositoryItemProgressBar1;
            this.beiProgress.Id = 2;
            this.beiProgress.Name = "beiProgress";
            this.beiProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // bsiFullBOMExplode
            // 
            this.bsiFullBOMExplode.Caption = "Fully Exploded BOM: On";
            this.bsiFullBOMExplode.Id = 0;
            this.bsiFullBOMExplode.Name = "bsiFullBOMExplode";
            this.bsiFullBOMExplode.Tag = "Fully Exploded BOM: {0}";
            this.bsiFullBOMExplode.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1076, 39);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 408);
            this.barDockControlBottom.Size = new System.Drawing.Size(1076, 34);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 39);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 369);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1076, 39);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 369);
            // 
            // beiMarquee
            // 
            this.beiMarquee.Caption = "barEditItem1";
            this.beiMarquee.Edit = this.repositoryItemMarqueeProgressBar1;
            this.beiMarquee.Id = 1;
            this.beiMarquee.Name = "beiMarquee";
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            // 
            // tlMain
            // 
            this.tlMain.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colLVL,
            this.colRequirementId,
            this.colPartId,
            this.colPartType,
            this.colPlanningLeadtime,
            this.colLeadtimeBuffer,
            this.colIssuedQty,
            this.colDueQty,
            this.colREQUIRED_DATE,
            this.colEstMatCost,
            this.colEstLaborCost,
            this.colEstBurdenCost,
            this.colEstServiceCost,
            this.colQtyAvailableToIssue,
            this.colQtyInDemand,
            this.colQtyInSupply,
            this.colDescription,
            this.colPlanner,
            this.colBuyer,
            this.colFromSubId,
            this.colLegPartId,
            this.colPrimaryWarehouse,
            this.colPrimaryLocation,
            this.colSite,
            this.colSchedStartDate,
            this.colSchedFinishDate,
            this.colPrefVendorId,
            this.colPlannedOrders,
            this.colLateQtyInSupply,
            this.colColorCode,
            this.colBaseID,
            this.colMfgPartID});
            this.tlMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            treeListFormatRule1.ApplyToRow = true;
            treeListFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "([QtyAvailableToIssue] + [QtyInSupply] + [PlannedOrders] - [QtyInDemand])  < 0.000";
            treeListFormatRule1.Rule = formatConditionRuleExpression1;
            treeListFormatRule2.ApplyToRow = true;
            treeListFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.Blue;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "([QtyInDemand] > [QtyAvailableToIssue]) AND (([QtyAvailableToIssue]+[QtyInSupply]+[PlannedOrders])-[QtyInDemand])  >=   0.000";
            treeListFormatRule2.Rule = formatConditionRuleExpression2;
            treeListFormatRule3.ApplyToRow = true;
            treeListFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[DueQty]<=[QtyAvailableToIssue] AND (([QtyAvailableToIssue]+[QtyInSupply]+[PlannedOrders]-[QtyInDemand])  < 0.000)";
            treeListFormatRule3.Rule = formatConditionRuleExpression3;
            this.tlMain.FormatRules.Add(treeListFormatRule1);
            this.tlMain.FormatRules.Add(treeListFormatRule2);
            this.tlMain.FormatRules.Add(treeListFormatRule3);
            this.tlMain.KeyFieldName = "RecordId";
            this.tlMain.Location = new System.Drawing.Point(0, 39);
            this.tlMain.Name = "tlMain";
            this.tlMain.OptionsBehavior.Editable = false;
            this.tlMain.OptionsBehavior.EnableFiltering = true;
            this.tlMain.OptionsBehavior.PopulateServiceColumns = true;
            this.tlMain.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            this.tlMain.OptionsLayout.StoreAppearance = true;
            this.tlMain.OptionsPrint.UsePrintStyles = false;
            this.tlMain.OptionsView.AutoWidth = false;
            this.tlMain.ParentFieldName = "ParentRecordId";
            this.tlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit5});
            this.tlMain.Size = new System.Drawing.Size(1076, 369);
            this.tlMain.TabIndex = 4;
            this.tlMain.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tlMain_NodeCellStyle);
            this.tlMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tlMain_MouseClick);
            // 
            // colLVL
            // 
            this.colLVL.Caption = "Level";
            this.colLVL.FieldName = "Level";
            this.colLVL.Name = "colLVL";
            this.colLVL.OptionsColumn.AllowEdit = false;
            this.colLVL.OptionsColumn.AllowFocus = false;
            this.colLVL.OptionsColumn.ReadOnly = true;
            this.colLVL.Visible = true;
            this.colLVL.VisibleIndex = 0;
            this.colLVL.Width = 81;
            // 
            // colRequirementId
            // 
            this.colRequirementId.Caption = "RequirementID";
            this.colRequirementId.FieldName = "ReqId";
            this.colRequirementId.Name = "colRequirementId";
            this.colRequirementId.OptionsColumn.AllowEdit = false;
            this.colRequirementId.OptionsColumn.AllowFocus = false;
            this.colRequirementId.OptionsColumn.ReadOnly = true;
            this.colRequirementId.Visible = true;
            this.colRequirementId.VisibleIndex = 2;
            this.colRequirementId.Width = 144;
            // 
            // colPartId
            // 
            this.colPartId.Caption = "Parent - Base ID";
            this.colPartId.FieldName = "ParentBaseId";
            this.colPartId.Name = "colPartId";
            this.colPartId.OptionsColumn.AllowEdit = false;
            this.colPartId.OptionsColumn.AllowFocus = false;
            this.colPartId.OptionsColumn.ReadOnly = true;
            this.colPartId.Visible = true;
            this.colPartId.VisibleIndex = 1;
            this.colPartId.Width = 111;
            // 
            // colPartType
            // 
            this.colPartType.FieldName = "PartType";
            this.colPartType.Name = "colPartType";
            this.colPartType.Visible = true;
            this.colPartType.VisibleIndex = 3;
            this.colPartType.Width = 78;
            // 
            // colPlanningLeadtime
            // 
            this.colPlanningLeadtime.FieldName = "PlanningLeadTime";
            this.colPlanningLeadtime.Name = "colPlanningLeadtime";
            this.colPlanningLeadtime.Visible = true;
            this.colPlanningLeadtime.VisibleIndex = 5;
            this.colPlanningLeadtime.Width = 94;
            // 
            // colIssuedQty
            // 
            this.colIssuedQty.Caption = "Issued Qty";
            this.colIssuedQty.FieldName = "IssueQty";
            this.colIssuedQty.Format.FormatString = "n2";
            this.colIssuedQty.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIssuedQty.Name = "colIssuedQty";
            this.colIssuedQty.OptionsColumn.AllowEdit = false;
            this.colIssuedQty.OptionsColumn.AllowFocus = false;
            this.colIssuedQty.OptionsColumn.ReadOnly = true;
            this.colIssuedQty.Visible = true;
            this.colIssuedQty.VisibleIndex = 6;
            this.colIssuedQty.Width = 76;
            // 
            // colDueQty
            // 
            this.colDueQty.Caption = "Due Qty";
            this.colDueQty.CustomizationCaption = "Due Qty";
            this.colDueQty.FieldName = "DueQty";
            this.colDueQty.Format.FormatString = "n2";
            this.colDueQty.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDueQty.Name = "colDueQty";
            this.colDueQty.Visible = true;
            this.colDueQty.VisibleIndex = 7;
            this.colDueQty.Width = 100;
            // 
            // colREQUIRED_DATE
            // 
            this.colREQUIRED_DATE.Caption = "Required Date";
            this.colREQUIRED_DATE.FieldName = "ReqDate";
            this.colREQUIRED_DATE.Name = "colREQUIRED_DATE";
            this.colREQUIRED_DATE.OptionsColumn.AllowEdit = false;
            this.colREQUIRED_DATE.OptionsColumn.AllowFocus = false;
            this.colREQUIRED_DATE.OptionsColumn.ReadOnly = true;
            this.colREQUIRED_DATE.Visible = true;
            this.colREQUIRED_DATE.VisibleIndex = 12;
            this.colREQUIRED_DATE.Width = 119;
            // 
            // colEstMatCost
            // 
            this.colEstMatCost.Caption = "Est. Material Cost";
            this.colEstMatCost.FieldName = "EstMaterialCost";
            this.colEstMatCost.Format.FormatString = "c2";
            this.colEstMatCost.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstMatCost.Name = "colEstMatCost";
            this.colEstMatCost.Visible = true;
            this.colEstMatCost.VisibleIndex = 8;
            this.colEstMatCost.Width = 114;
            // 
            // colEstLaborCost
            // 
            this.colEstLaborCost.Caption = "Est. Labor Cost";
            this.colEstLaborCost.FieldName = "EstLaborCost";
            this.colEstLaborCost.Format.FormatString = "c2";
            this.colEstLaborCost.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstLaborCost.Name = "colEstLaborCost";
            this.colEstLaborCost.Visible = true;
            this.colEstLaborCost.VisibleIndex = 9;
            this.colEstLaborCost.Width = 114;
            // 
            // colEstBurdenCost
            // 
            this.colEstBurdenCost.Caption = "Est. Burden Cost";
            this.colEstBurdenCost.FieldName = "EstBurdenCost";
            this.colEstBurdenCost.Format.FormatString = "c2";
            this.colEstBurdenCost.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstBurdenCost.Name = "colEstBurdenCost";
            this.colEstBurdenCost.Visible = true;
            this.colEstBurdenCost.VisibleIndex = 11;
            this.colEstBurdenCost.Width = 112;
            // 
            // colEstServiceCost
            // 
            this.colEstServiceCost.Caption = "Est. Service Cost";
            this.colEstServiceCost.FieldName = "EstServiceCost";
            this.colEstServiceCost.Format.FormatString = "c2";
            this.colEstServiceCost.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstServiceCost.Name = "colEstServiceCost";
            this.colEstServiceCost.Visible = true;
            this.colEstServiceCost.VisibleIndex = 10;
            this.colEstServiceCost.Width = 108;
            // 
            // colQtyAvailableToIssue
            // 
            this.colQtyAvailableToIssue.Caption = "Qty Available To Issue";
            this.colQtyAvailableToIssue.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colQtyAvailableToIssue.FieldName = "QtyAvailableToIssue";
            this.colQtyAvailableToIssue.Format.FormatString = "n2";
            this.colQtyAvailableToIssue.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtyAvailableToIssue.Name = "colQtyAvailableToIssue";
            this.colQtyAvailableToIssue.OptionsColumn.AllowEdit = false;
            this.colQtyAvailableToIssue.OptionsColumn.AllowFocus = false;
            this.colQtyAvailableToIssue.OptionsColumn.ReadOnly = true;
            this.colQtyAvailableToIssue.OptionsColumn.ShowInCustomizationForm = false;
            this.colQtyAvailableToIssue.Visible = true;
            this.colQtyAvailableToIssue.VisibleIndex = 13;
            this.colQtyAvailableToIssue.Width = 121;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "N2";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colQtyInDemand
            // 
            this.colQtyInDemand.Caption = "Qty In Demand";
            this.colQtyInDemand.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colQtyInDemand.FieldName = "QtyInDemand";
            this.colQtyInDemand.Format.FormatString = "n2";
            this.colQtyInDemand.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtyInDemand.Name = "colQtyInDemand";
            this.colQtyInDemand.OptionsColumn.AllowEdit = false;
            this.colQtyInDemand.OptionsColumn.AllowFocus = false;
            this.colQtyInDemand.OptionsColumn.ReadOnly = true;
            this.colQtyInDemand.Visible = true;
            this.colQtyInDemand.VisibleIndex = 14;
            this.colQtyInDemand.Width = 91;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "n2";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // colQtyInSupply
            // 
            this.colQtyInSupply.Caption = "Qty In Supply";
            this.colQtyInSupply.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colQtyInSupply.FieldName = "QtyInSupply";
            this.colQtyInSupply.Format.FormatString = "n2";
            this.colQtyInSupply.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtyInSupply.Name = "colQtyInSupply";
            this.colQtyInSupply.OptionsColumn.AllowEdit = false;
            this.colQtyInSupply.OptionsColumn.AllowFocus = false;
            this.colQtyInSupply.OptionsColumn.ReadOnly = true;
            this.colQtyInSupply.Visible = true;
            this.colQtyInSupply.VisibleIndex = 15;
            this.colQtyInSupply.Width = 86;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.DisplayFormat.FormatString = "n2";
            this.repositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 16;
            this.colDescription.Width = 139;
            // 
            // colPlanner
            // 
            this.colPlanner.Caption = "Planner";
            this.colPlanner.FieldName = "Planner";
            this.colPlanner.Name = "colPlanner";
            this.colPlanner.Visible = true;
            this.colPlanner.VisibleIndex = 17;
            // 
            // colBuyer
            // 
            this.colBuyer.Caption = "Buyer";
            this.colBuyer.FieldName = "Buyer";
            this.colBuyer.Name = "colBuyer";
            this.colBuyer.Visible = true;
            this.colBuyer.VisibleIndex = 18;
            // 
            // colFromSubId
            // 
            this.colFromSubId.Caption = "From Sub ID";
            this.colFromSubId.FieldName = "FromSubId";
            this.colFromSubId.Name = "colFromSubId";
            this.colFromSubId.Visible = true;
            this.colFromSubId.VisibleIndex = 20;
            // 
            // colLegPartId
            // 
            this.colLegPartId.Caption = "Leg Part ID";
            this.colLegPartId.FieldName = "LegPartId";
            this.colLegPartId.Name = "colLegPartId";
            this.colLegPartId.Visible = true;
            this.colLegPartId.VisibleIndex = 19;
            // 
            // colPrimaryWarehouse
            // 
            this.colPrimaryWarehouse.Caption = "PrimaryWarehouse";
            this.colPrimaryWarehouse.FieldName = "PrimaryWarehouse";
            this.colPrimaryWarehouse.Name = "colPrimaryWarehouse";
            this.colPrimaryWarehouse.Visible = true;
            this.colPrimaryWarehouse.VisibleIndex = 21;
            // 
            // colPrimaryLocation
            // 
            this.colPrimaryLocation.Caption = "PrimaryLocation";
            this.colPrimaryLocation.FieldName = "PrimaryLocation";
            this.colPrimaryLocation.Name = "colPrimaryLocation";
            this.colPrimaryLocation.Visible = true;
            this.colPrimaryLocation.VisibleIndex = 22;
            // 
            // colSite
            // 
            this.colSite.Caption = "Site";
            this.colSite.FieldName = "SiteId";
            this.colSite.Name = "colSite";
            this.colSite.Visible = true;
            this.colSite.VisibleIndex = 23;
            // 
            // colSchedStartDate
            // 
            this.colSchedStartDate.FieldName = "SchedStartDate";
            this.colSchedStartDate.Name = "colSchedStartDate";
            this.colSchedStartDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSchedFinishDate
            // 
            this.colSchedFinishDate.Caption = "treeListColumn2";
            this.colSchedFinishDate.FieldName = "SchedFinishDate";
            this.colSchedFinishDate.Name = "colSchedFinishDate";
            this.colSchedFinishDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPrefVendorId
            // 
            this.colPrefVendorId.Caption = "Pref Vendor ID";
            this.colPrefVendorId.FieldName = "PrefVendorId";
            this.colPrefVendorId.Name = "colPrefVendorId";
            this.colPrefVendorId.Visible = true;
            this.colPrefVendorId.VisibleIndex = 24;
            // 
            // colPlannedOrders
            // 
            this.colPlannedOrders.Caption = "Planned Orders";
            this.colPlannedOrders.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colPlannedOrders.FieldName = "PlannedOrders";
            this.colPlannedOrders.Format.FormatString = "n2";
            this.colPlannedOrders.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedOrders.Name = "colPlannedOrders";
            this.colPlannedOrders.Visible = true;
            this.colPlannedOrders.VisibleIndex = 25;
            // 
            // colLateQtyInSupply
            // 
            this.colLateQtyInSupply.FieldName = "LateQtyInSupply";
            this.colLateQtyInSupply.Name = "colLateQtyInSupply";
            this.colLateQtyInSupply.Visible = true;
            this.colLateQtyInSupply.VisibleIndex = 26;
            // 
            // colColorCode
            // 
            this.colColorCode.Caption = "Color Code";
            this.colColorCode.FieldName = "ColorCode";
            this.colColorCode.Name = "colColorCode";
            this.colColorCode.Visible = true;
            this.colColorCode.VisibleIndex = 27;
            // 
            // colBaseID
            // 
            this.colBaseID.Caption = "TopBaseId";
            this.colBaseID.FieldName = "TopBaseId";
            this.colBaseID.Name = "colBaseID";
            // 
            // colMfgPartID
            // 
            this.colMfgPartID.Caption = "Mfg Part ID";
            this.colMfgPartID.FieldName = "MfgPartID";
            this.colMfgPartID.Name = "colMfgPartID";
            this.colMfgPartID.Visible = true;
            this.colMfgPartID.VisibleIndex = 28;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "N2";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // colLeadtimeBuffer
            // 
            this.colLeadtimeBuffer.FieldName = "LeadtimeBuffer";
            this.colLeadtimeBuffer.Name = "colLeadtimeBuffer";
            this.colLeadtimeBuffer.Visible = true;
            this.colLeadtimeBuffer.VisibleIndex = 4;
            // 
            // frmWOBOMDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 442);
            this.Controls.Add(this.tlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWOBOMDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BOM for:";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWOBOMDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmWOBOMDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTreeList.TreeList tlMain;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLVL;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRequirementId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPartId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPartType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPlanningLeadtime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIssuedQty;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDueQty;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colREQUIRED_DATE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colQtyAvailableToIssue;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colQtyInDemand;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colQtyInSupply;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPlanner;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBuyer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFromSubId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPrimaryWarehouse;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPrimaryLocation;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSite;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSchedStartDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSchedFinishDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPrefVendorId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPlannedOrders;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLateQtyInSupply;
        private DevExpress.XtraBars.BarEditItem beiProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarStaticItem bsiFullBOMExplode;
        private DevExpress.XtraBars.BarEditItem beiMarquee;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.BarButtonItem bbiMaterialPlanningWindow;
        private DevExpress.XtraBars.BarButtonItem bbiExport;
        private DevExpress.XtraBars.BarButtonItem bbiExpandAll;
        private DevExpress.XtraBars.BarButtonItem bbiCollapseAll;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colColorCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEstMatCost;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEstLaborCost;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEstBurdenCost;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEstServiceCost;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBaseID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLegPartId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMfgPartID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLeadtimeBuffer;
    }
}
