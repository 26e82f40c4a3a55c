// Stand-in for DevExpress XtraBars, built on plain System.Windows.Forms: each bar is shown as a
// ToolStrip (the status bar as a StatusStrip) in the BarDockControl on its dock side.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top, Bottom }
    public enum BarCanDockStyle { Bottom }
    public enum BarItemPaintStyle { CaptionGlyph }
    public enum BarItemVisibility { Always, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Bar StatusBar { get; set; }

        public void BeginInit() { }

        /// <summary>Shows each bar, one entry per link, in the dock control of its side.</summary>
        public void EndInit()
        {
            foreach (var bar in Bars)
            {
                var side = bar.DockStyle == BarDockStyle.Top ? DockStyle.Top : DockStyle.Bottom;
                var strip = bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Fill;
                foreach (var link in bar.LinksPersistInfo)
                    if (link.Item.Visibility != BarItemVisibility.Never) strip.Items.Add(link.Item.CreateEntry());
                DockControls.Find(d => d.Dock == side).Controls.Add(strip);
            }
        }
    }

    public class BarDockControl : Control { }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItem
    {
        private string caption;
        private ToolStripItem entry;

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (entry != null) entry.Text = value; }
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem CreateEntry()
        {
            entry = CreateToolStripItem();
            entry.Text = Caption;
            entry.Name = Name;
            entry.Click += (s, e) => PerformClick();
            return entry;
        }

        protected virtual ToolStripItem CreateToolStripItem() { return new ToolStripStatusLabel(); }
    }

    public class BarButtonItem : BarItem
    {
        public Image Glyph { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        protected override ToolStripItem CreateToolStripItem()
        {
            return new ToolStripButton { Image = Glyph, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }

    /// <summary>
    /// No editor is hosted: in this stub a BarEditItem falls back to the base status label and
    /// shows only its Caption, while DevExpress places the editor of its Edit repository item in
    /// the bar.
    /// </summary>
    public class BarEditItem : BarItem
    {
        public bool AutoFillWidth { get; set; }
        public RepositoryItem Edit { get; set; }
    }
}
