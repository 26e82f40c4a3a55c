/*
 * Opens the look-and-feel dialog twice to check that the skin selected on one open is the only
 * item selected on the next, so the choice outlives the form instance.
 */
using System.Linq;
using System.Windows.Forms;
using BrataTia.Controls;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace BrataTia.Tests
{
    public class StyleTests
    {
        [Fact]
        public void PickingASkin_ShowsItChosenOnTheNextOpen()
        {
            var form = Ui.Shown(new frmStyleLookFeel(new DefaultLookAndFeel()));
            var gallery = Ui.Field<GalleryControlClient>(form, "galleryControlClient1");
            // Guards the index 2 used below.
            Assert.True(gallery.Items.Count > 2);
            var picked = gallery.Items[2].Text;
            gallery.Items[2].Selected = true;
            form.Close();

            form = Ui.Shown(new frmStyleLookFeel(new DefaultLookAndFeel()));
            gallery = Ui.Field<GalleryControlClient>(form, "galleryControlClient1");
            Assert.Equal(picked, Assert.Single(gallery.SelectedItems.Cast<ListViewItem>()).Text);
            form.Close();
        }
    }
}
