/*
 * Shows a gallery of skins for the user to pick from. It stores the look-and-feel object passed to
 * its constructor and fills the gallery when the form loads.
 */
using System;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Helpers;

using BrataTia.Properties;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace BrataTia.Controls
{
    public partial class frmStyleLookFeel : DevExpress.XtraEditors.XtraForm
    {
        public DefaultLookAndFeel StyleLookAndFeel { get; set; }

        public frmStyleLookFeel(DefaultLookAndFeel myStyle)
        {
            StyleLookAndFeel = myStyle;
            InitializeComponent();
        }

        private void frmStyleLookFeel_Load(object sender, EventArgs e)
        {
            // The gallery is filled on Load, after InitializeComponent has created gcControl.
            SkinHelper.InitSkinGallery(gcControl, true);
        }
    }
}
