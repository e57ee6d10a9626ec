/*
 * Part of the Runsheet user control: a settable click handler for an accept-to-all bar item, plus
 * two small nested classes that each pair an integer ID with a display name.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using System.Windows.Forms;

namespace DradeVik
{
    public partial class Runsheet : UserControl
    {
        #region CIAccepted Accepted to all

        /// <summary>
        /// Holds a bar item click delegate that callers assign and read; nothing in this part
        /// invokes it.
        /// </summary>
        public ItemClickEventHandler barCIAcceptedToAll_ItemClick { get; set; }
        #endregion

        public class PickupDeliverItem
        {
            /// <summary>
            /// The constructor sets both properties, which stay settable afterwards.
            /// </summary>
            public PickupDeliverItem(int iD, string name)
            {
                this.ID = iD;
                this.Name = name;
            }

            public int ID { get; set; }
            public string Name { get; set; }
        }

        public class MaterialReceivedStatus
        {
            /// <summary>
            /// Has the same ID and Name shape as PickupDeliverItem but is a separate type.
            /// </summary>
            public MaterialReceivedStatus(int iD, string name)
            {
                this.ID = iD;
                this.Name = name;
            }
            public int ID { get; set; }
            public string Name { get; set; }
        }
    }
}
