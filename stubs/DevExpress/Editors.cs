// Stand-in for DevExpress WinForms editors (XtraEditors, Utils, Data.Filtering), built on plain
// System.Windows.Forms. It holds only the members BrataTia's forms use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Adds nothing to Form, so no DevExpress skin or look-and-feel is painted, unlike the real
    /// XtraForm.
    /// </summary>
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shows the standard Windows message box instead of the skinned DevExpress dialog; the
            // returned DialogResult has the same meaning.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class FormatConditionRuleExpression
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Expression { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }
    public class RepositoryItemDateEdit : RepositoryItem { }
    public class RepositoryItemProgressBar : RepositoryItem { }
    public class RepositoryItemMarqueeProgressBar : RepositoryItem { }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public bool AutoHeight { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    /// <summary>A column offered by the filter editor: its caption, the field name that conditions
    /// use, and the clause class that picks its operators.</summary>
    public class UnboundFilterColumn
    {
        public UnboundFilterColumn(string caption, string fieldName, Type columnType, RepositoryItem columnEditor, FilterColumnClauseClass clauseClass)
        {
            Caption = caption;
            FieldName = fieldName;
            ColumnType = columnType;
            ColumnEditor = columnEditor;
            ClauseClass = clauseClass;
        }

        public string Caption { get; }
        public string FieldName { get; }
        public Type ColumnType { get; }
        public RepositoryItem ColumnEditor { get; }
        public FilterColumnClauseClass ClauseClass { get; }
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    public enum FilterColumnClauseClass { String, Generic, Date }
}

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}
