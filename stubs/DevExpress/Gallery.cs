// Stand-in for the DevExpress gallery, skin helper and look-and-feel component, built on plain
// System.Windows.Forms. It keeps a small registry of skin names of its own and the current one; it
// draws no skins.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControl : Control, ISupportInitialize
    {
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The list the items are shown in: the client the designer adds.</summary>
        internal GalleryControlClient Client => Controls.OfType<GalleryControlClient>().First();
    }

    public class GalleryControlClient : ListView
    {
        public GalleryControlClient()
        {
            View = View.List;
            MultiSelect = false;
            HideSelection = false;
        }

        public GalleryControl GalleryControl { get; set; }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        internal static readonly string[] Skins = { "Daylight", "Slate", "Harbour", "Meadow", "Midnight" };
        internal static string CurrentSkin = Skins[0];

        /// <summary>Fills the gallery with one item per registered skin; picking one makes it the
        /// current skin. With checkSelected the current skin shows as chosen.</summary>
        public static void InitSkinGallery(GalleryControl gallery, bool checkSelected)
        {
            var list = gallery.Client;
            list.ItemSelectionChanged -= SkinPicked;
            list.Items.Clear();
            foreach (var skin in Skins)
                list.Items.Add(skin).Selected = checkSelected && skin == CurrentSkin;
            list.ItemSelectionChanged += SkinPicked;
        }

        private static void SkinPicked(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected) CurrentSkin = e.Item.Text;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component { }
}
