/*
 * Declares an enumeration with two site types.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace BrataTia
{
    public enum SiteType
    {
        /// <summary>
        /// Value zero, so an unassigned SiteType defaults to MultiSite.
        /// </summary>
        MultiSite,
        SingleSite
    }
}
