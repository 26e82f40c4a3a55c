namespace BrataTia.Controls
{
    partial class frmStyleLookFeel
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.GalleryControl gcControl;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStyleLookFeel));
            this.gcControl = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.gcControl)).BeginInit();
            this.gcControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcControl
            // 
            this.gcControl.Controls.Add(this.galleryControlClient1);
            this.gcControl.DesignGalleryGroupIndex = 0;
            this.gcControl.DesignGalleryItemIndex = 0;
            this.gcControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcControl.Location = new System.Drawing.Point(0, 0);
            this.gcControl.Name = "gcControl";
            this.gcControl.Size = new System.Drawing.Size(652, 410);
            this.gcControl.TabIndex = 0;
            this.gcControl.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.gcControl;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(627, 406);
            // 
            // frmStyleLookFeel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 410);
            this.Controls.Add(this.gcControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStyleLookFeel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Style - Look\\Feel";
            this.Load += new System.EventHandler(this.frmStyleLookFeel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcControl)).EndInit();
            this.gcControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
