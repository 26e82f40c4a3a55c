// Stand-in for DevExpress XtraTreeList (and the XtraPrinting export options), built on plain
// System.Windows.Forms: the tree is drawn by a DataGridView with one row per shown node, format rules
// are evaluated by System.Data expressions, the layout is kept in the registry and the export is
// written by MiniExcel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using Microsoft.Win32;
using MiniExcelLibs;

namespace DevExpress.XtraTreeList
{
    public enum FilterMode { Extended }
    public enum HitInfoType { None, Cell }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        internal GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance)
        {
            Node = node;
            Column = column;
            Appearance = appearance;
        }

        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; }
        public bool EnableFiltering { get; set; }
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListOptionsFilter { public FilterMode FilterMode { get; set; } }
    public class TreeListOptionsLayout { public bool StoreAppearance { get; set; } }
    public class TreeListOptionsPrint { public bool UsePrintStyles { get; set; } }

    public class TreeListOptionsView
    {
        private readonly TreeList tree;
        private bool showAutoFilterRow;

        internal TreeListOptionsView(TreeList tree) { this.tree = tree; }

        public bool AutoWidth { get; set; }

        public bool ShowAutoFilterRow
        {
            get { return showAutoFilterRow; }
            set { showAutoFilterRow = value; tree.RefreshTree(); }
        }
    }

    public class TreeList : DataGridView, ISupportInitialize
    {
        private const string RulePrefix = "FormatRule";
        private object dataSource;
        private readonly List<TreeListNode> allNodes = new List<TreeListNode>();
        private readonly List<TreeListNode> shown = new List<TreeListNode>();
        private readonly Dictionary<TreeListColumn, string> filters = new Dictionary<TreeListColumn, string>();
        private bool initializing, syncing;
        private TreeListColumn dragged;
        private int draggedWidth;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            OptionsView = new TreeListOptionsView(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
        }

        public new TreeListColumnCollection Columns { get; }
        public List<TreeListFormatRule> FormatRules { get; } = new List<TreeListFormatRule>();
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsView OptionsView { get; }
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        /// <summary>A list of objects: one node per item, children found by ParentFieldName.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; LoadNodes(); RefreshTree(); }
        }

        /// <summary>Index of the first node row on screen.</summary>
        public int TopVisibleNodeIndex => Math.Max(0, FirstDisplayedScrollingRowIndex - FilterRowCount);

        public TreeListNode FocusedNode => CurrentRow?.Tag as TreeListNode ?? shown.FirstOrDefault();

        internal bool Initializing => initializing;

        private int FilterRowCount => OptionsView.ShowAutoFilterRow ? 1 : 0;

        void ISupportInitialize.BeginInit() { initializing = true; }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            NormalizeColumns();
            RefreshTree();
        }

        public void ForceInitialize() { RefreshTree(); }

        public void ExpandAll() { SetAllExpanded(true); }

        public void CollapseAll() { SetAllExpanded(false); }

        private void SetAllExpanded(bool expanded)
        {
            foreach (var node in allNodes) node.expanded = expanded;
            RefreshTree();
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = HitTest(point.X, point.Y);
            var onNode = hit.Type == DataGridViewHitTestType.Cell && Rows[hit.RowIndex].Tag is TreeListNode;
            return new TreeListHitInfo {
                HitInfoType = onNode ? HitInfoType.Cell : HitInfoType.None,
                Column = onNode ? (TreeListColumn)base.Columns[hit.ColumnIndex].Tag : null
            };
        }

        /// <summary>
        /// Only each column's visibility, place and width are stored, as DWORD values named after
        /// Column.Name. OptionsLayout.StoreAppearance and every other part of the layout are
        /// ignored, unlike DevExpress, which saves a full layout.
        /// </summary>
        public void SaveLayoutToRegistry(string path)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(path))
                foreach (var column in Columns)
                {
                    key.SetValue(column.Name + ".Visible", column.Visible ? 1 : 0);
                    key.SetValue(column.Name + ".VisibleIndex", column.VisibleIndex);
                    key.SetValue(column.Name + ".Width", column.Width);
                }
        }

        public void RestoreLayoutFromRegistry(string path)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(path))
            {
                if (key == null) return;
                foreach (var column in Columns)
                {
                    column.visible = (int)key.GetValue(column.Name + ".Visible", column.visible ? 1 : 0) != 0;
                    column.visibleIndex = (int)key.GetValue(column.Name + ".VisibleIndex", column.visibleIndex);
                    column.width = (int)key.GetValue(column.Name + ".Width", column.width);
                }
            }
            NormalizeColumns();
            RefreshTree();
        }

        /// <summary>Writes the shown columns and nodes to one sheet, raw values under the captions.</summary>
        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            // Of the options only SheetName is used; the grid-line, hyperlink and export-mode
            // settings are ignored, unlike DevExpress export, which applies them.
            var columns = VisibleColumns();
            var rows = shown.Select(node => columns.ToDictionary(HeaderOf, c => node.GetValue(c.FieldName))).ToList();
            MiniExcel.SaveAs(filePath, rows, sheetName: options.SheetName, overwriteFile: true);
        }

        /// <summary>Moves a column to a place among the shown ones (the others shift), or hides it
        /// for a negative index.</summary>
        internal void MoveColumn(TreeListColumn column, int index)
        {
            var order = VisibleColumns();
            order.Remove(column);
            if (index >= 0) order.Insert(Math.Min(index, order.Count), column);
            column.visible = index >= 0;
            Renumber(order);
            RefreshTree();
        }

        private void NormalizeColumns() { Renumber(VisibleColumns()); }

        /// <summary>Numbers the given shown columns 0, 1, ... and the others -1.</summary>
        private void Renumber(List<TreeListColumn> order)
        {
            foreach (var column in Columns) column.visibleIndex = -1;
            for (var i = 0; i < order.Count; i++) order[i].visibleIndex = i;
        }

        private List<TreeListColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        private static string HeaderOf(TreeListColumn column)
        {
            return string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
        }

        private void LoadNodes()
        {
            allNodes.Clear();
            Nodes.Clear();
            var properties = ListBindingHelper.GetListItemProperties(dataSource).Cast<PropertyDescriptor>().ToList();
            var table = new DataTable();
            foreach (var property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            for (var i = 0; i < FormatRules.Count; i++)
                table.Columns.Add(RulePrefix + i, typeof(bool), FormatRules[i].Rule.Expression);
            var byKey = new Dictionary<object, TreeListNode>();
            foreach (var item in (IEnumerable)dataSource)
            {
                var node = new TreeListNode(this, table.Rows.Add(properties.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray()));
                allNodes.Add(node);
                var key = node.GetValue(KeyFieldName);
                if (key != null) byKey[key] = node;
            }
            foreach (var node in allNodes)
            {
                var parentKey = node.GetValue(ParentFieldName);
                if (parentKey != null && byKey.TryGetValue(parentKey, out var parent) && parent != node)
                {
                    node.ParentNode = parent;
                    parent.Nodes.Add(node);
                }
                else Nodes.Add(node);
            }
        }

        /// <summary>Rebuilds the grid: the shown columns, the filter row, then a row for each node
        /// whose parents are expanded and that passes the filter, coloured by the format rules and
        /// the NodeCellStyle handlers.</summary>
        internal void RefreshTree()
        {
            if (initializing) return;
            var focused = CurrentRow?.Tag as TreeListNode;
            var columns = VisibleColumns();
            syncing = true;
            Rows.Clear();
            base.Columns.Clear();
            foreach (var column in columns)
                base.Columns.Add(new DataGridViewTextBoxColumn {
                    HeaderText = HeaderOf(column), Width = column.Width, Tag = column, SortMode = DataGridViewColumnSortMode.NotSortable
                });
            shown.Clear();
            if (columns.Count > 0)
            {
                if (OptionsView.ShowAutoFilterRow)
                {
                    var filterRow = Rows[Rows.Add(columns.Select(c => filters.TryGetValue(c, out var text) ? text : null).ToArray())];
                    filterRow.Frozen = true;
                    filterRow.DefaultCellStyle.BackColor = SystemColors.Info;
                }
                AddShown(Nodes);
                foreach (var node in shown) AddRow(node, columns);
                var index = shown.IndexOf(focused);
                if (index >= 0) CurrentCell = Rows[index + FilterRowCount].Cells[0];
            }
            syncing = false;
        }

        private void AddShown(IEnumerable<TreeListNode> nodes)
        {
            foreach (var node in nodes.Where(PassesFilter))
            {
                shown.Add(node);
                if (node.Expanded) AddShown(node.Nodes);
            }
        }

        /// <summary>A node passes when its text in each filtered column contains the filter text,
        /// or when one of its children passes.</summary>
        private bool PassesFilter(TreeListNode node)
        {
            if (!OptionsView.ShowAutoFilterRow) return true;
            return filters.Where(f => !string.IsNullOrEmpty(f.Value))
                       .All(f => node.GetDisplayText(f.Key).IndexOf(f.Value, StringComparison.OrdinalIgnoreCase) >= 0)
                   || node.Nodes.Any(PassesFilter);
        }

        private void AddRow(TreeListNode node, List<TreeListColumn> columns)
        {
            var mark = node.Nodes.Count == 0 ? "    " : node.Expanded ? "[-] " : "[+] ";
            var values = columns.Select(c => (object)node.GetDisplayText(c)).ToArray();
            values[0] = new string(' ', 4 * node.Level) + mark + values[0];
            var row = Rows[Rows.Add(values)];
            row.Tag = node;
            // Node rows are always read-only, whatever OptionsBehavior.Editable says, whereas
            // DevExpress lets cells be edited when it is true.
            row.ReadOnly = true;
            var rowAppearance = new AppearanceObject();
            for (var i = 0; i < FormatRules.Count; i++)
            {
                var appearance = FormatRules[i].Rule.Appearance;
                // A rule whose ApplyToRow is false colours nothing in this stub, while DevExpress
                // would apply it to the rule's column.
                if (!FormatRules[i].ApplyToRow || !Equals(node.Row[RulePrefix + i], true)) continue;
                if (appearance.Options.UseForeColor) rowAppearance.ForeColor = appearance.ForeColor;
                if (appearance.Options.UseFont) rowAppearance.Font = appearance.Font;
            }
            foreach (DataGridViewCell cell in row.Cells)
            {
                var args = new GetCustomNodeCellStyleEventArgs(node, (TreeListColumn)cell.OwningColumn.Tag,
                    new AppearanceObject { ForeColor = rowAppearance.ForeColor, Font = rowAppearance.Font });
                NodeCellStyle?.Invoke(this, args);
                if (!args.Appearance.ForeColor.IsEmpty) cell.Style.ForeColor = args.Appearance.ForeColor;
                if (args.Appearance.Font != null) cell.Style.Font = args.Appearance.Font;
            }
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && Rows[e.RowIndex].Tag is TreeListNode node) node.Expanded = !node.Expanded;
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (syncing || e.RowIndex != 0 || !OptionsView.ShowAutoFilterRow) return;
            filters[(TreeListColumn)base.Columns[e.ColumnIndex].Tag] = Rows[0].Cells[e.ColumnIndex].Value as string;
            // The grid is rebuilt after the edit has been committed.
            if (IsHandleCreated) BeginInvoke((Action)RefreshTree);
            else RefreshTree();
        }

        /// <summary>A header pressed and let go over another header (its width unchanged, so not
        /// a resize) moves its column to that place.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragged = HeaderAt(e);
            draggedWidth = dragged?.Width ?? 0;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var target = HeaderAt(e);
            if (dragged != null && target != null && target != dragged && dragged.Width == draggedWidth)
                MoveColumn(dragged, target.VisibleIndex);
            dragged = null;
        }

        /// <summary>The column whose header is under the mouse, or null.</summary>
        private TreeListColumn HeaderAt(MouseEventArgs e)
        {
            var hit = HitTest(e.X, e.Y);
            return hit.Type == DataGridViewHitTestType.ColumnHeader ? (TreeListColumn)base.Columns[hit.ColumnIndex].Tag : null;
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (!syncing) ((TreeListColumn)e.Column.Tag).width = e.Column.Width;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeList tree;
        internal bool expanded;

        internal TreeListNode(TreeList tree, DataRow row)
        {
            this.tree = tree;
            Row = row;
        }

        internal DataRow Row { get; }
        internal TreeListNode ParentNode { get; set; }
        internal List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        internal int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; tree.RefreshTree(); }
        }

        public object GetValue(string fieldName)
        {
            var value = Row[fieldName];
            return value == DBNull.Value ? null : value;
        }

        /// <summary>The value formatted by the column's Format; dates as short dates; "" for null.</summary>
        public string GetDisplayText(TreeListColumn column)
        {
            var value = GetValue(column.FieldName);
            if (value == null) return "";
            if (column.Format.FormatType == FormatType.Numeric && value is IFormattable number)
                return number.ToString(column.Format.FormatString, null);
            if (value is DateTime date) return date.ToShortDateString();
            return value.ToString();
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList tree;

        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }

        public TreeListColumn this[string fieldName] => Find(c => c.FieldName == fieldName);

        public new void AddRange(IEnumerable<TreeListColumn> columns)
        {
            foreach (var column in columns)
            {
                column.TreeList = tree;
                Add(column);
            }
            tree.RefreshTree();
        }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }

    public class TreeListColumn
    {
        internal bool visible;
        internal int visibleIndex = -1;
        internal int width = 75;

        internal TreeList TreeList { get; set; }
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public string FieldName { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public string Name { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

        public bool Visible
        {
            get { return visible; }
            set { if (value != visible) Move(value ? int.MaxValue : -1); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { Move(value); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; TreeList?.RefreshTree(); }
        }

        private void Move(int index)
        {
            if (TreeList == null || TreeList.Initializing)
            {
                visible = index >= 0;
                visibleIndex = index;
            }
            else TreeList.MoveColumn(this, index);
        }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public class TreeListFormatRule
    {
        public bool ApplyToRow { get; set; }
        public string Name { get; set; }
        public FormatConditionRuleExpression Rule { get; set; }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum XlsxExportMode { SingleFile }
    public enum TextExportMode { Value }

    public class XlsxExportOptions
    {
        public string SheetName { get; set; }
        public bool ExportHyperlinks { get; set; }
        public XlsxExportMode ExportMode { get; set; }
        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; }
    }
}
