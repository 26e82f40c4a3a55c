namespace BrataTia.Controls
{
    partial class frmQueryFilter
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraFilterEditor.FilterEditorControl fecQuery;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueryFilter));
            this.fecQuery = new DevExpress.XtraFilterEditor.FilterEditorControl();
            this.SuspendLayout();
            // 
            // fecQuery
            // 
            this.fecQuery.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.fecQuery.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.fecQuery.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.fecQuery.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.fecQuery.AppearanceValueColor = System.Drawing.Color.Empty;
            this.fecQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fecQuery.Location = new System.Drawing.Point(0, 0);
            this.fecQuery.Name = "fecQuery";
            this.fecQuery.Size = new System.Drawing.Size(552, 366);
            this.fecQuery.TabIndex = 0;
            this.fecQuery.Text = "filterEditorControl1";
            this.fecQuery.UseMenuForOperandsAndOperators = false;
            // 
            // frmQueryFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 366);
            this.Controls.Add(this.fecQuery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmQueryFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Query Filter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQueryFilter_FormClosing);
            this.Load += new System.EventHandler(this.frmQueryFilter_Load);
            this.ResumeLayout(false);
        }
    }
}
