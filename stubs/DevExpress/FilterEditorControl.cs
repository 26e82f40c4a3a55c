// Stand-in for the DevExpress filter editor, built on plain System.Windows.Forms: a column list, the
// operators of the chosen column's clause class, a value box and an Add button build conditions into
// a filter text that can also be edited directly.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors.Filtering;

namespace DevExpress.XtraFilterEditor
{
    public class FilterEditorControl : UserControl
    {
        private static readonly string[] TextOperators = { "=", "<>", "Like", "Contains", "Begins with" };
        private static readonly string[] CompareOperators = { "=", "<>", ">", ">=", "<", "<=" };

        private readonly ComboBox columnBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Caption", Width = 180 };
        private readonly ComboBox operatorBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
        private readonly TextBox valueBox = new TextBox { Width = 150 };
        private readonly Button addButton = new Button { Text = "Add", AutoSize = true };
        private readonly TextBox filterBox = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public FilterEditorControl()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.AddRange(new Control[] { columnBox, operatorBox, valueBox, addButton });
            Controls.Add(filterBox);
            Controls.Add(bar);
            FilterColumns.ListChanged += (s, e) => {
                columnBox.Items.Clear();
                foreach (var column in FilterColumns) columnBox.Items.Add(column);
                if (columnBox.Items.Count > 0) columnBox.SelectedIndex = 0;
            };
            columnBox.SelectedIndexChanged += (s, e) => {
                var column = (UnboundFilterColumn)columnBox.SelectedItem;
                operatorBox.Items.Clear();
                operatorBox.Items.AddRange(column.ClauseClass == FilterColumnClauseClass.String ? TextOperators : CompareOperators);
                operatorBox.SelectedIndex = 0;
            };
            addButton.Click += (s, e) => AddCondition();
        }

        public BindingList<UnboundFilterColumn> FilterColumns { get; } = new BindingList<UnboundFilterColumn>();

        /// <summary>
        /// These colours and UseMenuForOperandsAndOperators are only stored and never read, so the
        /// filter text stays plain. The DevExpress editor, by contrast, colours field names,
        /// operators and values with them.
        /// </summary>
        public Color AppearanceEmptyValueColor { get; set; }
        public Color AppearanceFieldNameColor { get; set; }
        public Color AppearanceGroupOperatorColor { get; set; }
        public Color AppearanceOperatorColor { get; set; }
        public Color AppearanceValueColor { get; set; }
        public bool UseMenuForOperandsAndOperators { get; set; }

        public string FilterString
        {
            get { return filterBox.Text; }
            set { filterBox.Text = value; }
        }

        private void AddCondition()
        {
            var column = (UnboundFilterColumn)columnBox.SelectedItem;
            if (column == null) return;
            var field = "[" + column.FieldName + "]";
            var value = column.ClauseClass == FilterColumnClauseClass.String ? "'" + valueBox.Text.Replace("'", "''") + "'"
                : column.ClauseClass == FilterColumnClauseClass.Date ? "#" + valueBox.Text + "#"
                : valueBox.Text;
            var op = (string)operatorBox.SelectedItem;
            var condition = op == "Contains" ? "Contains(" + field + ", " + value + ")"
                : op == "Begins with" ? "StartsWith(" + field + ", " + value + ")"
                : field + " " + op + " " + value;
            FilterString = FilterString.Trim() == "" ? condition : FilterString.Trim() + " And " + condition;
        }
    }
}
