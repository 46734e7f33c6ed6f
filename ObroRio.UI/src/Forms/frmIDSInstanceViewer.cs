/*
 * Shows the IDS instance records in a read-only grid, highest ID first; the five columns bind by
 * field name to properties of I_IDSInstance.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ObroRio.MCModel;

namespace ObroRio.UI.Forms
{
    /// <summary>
    /// The recorded IDS basket exchanges with their state, newest first.
    /// </summary>
    public class frmIDSInstanceViewer : XtraForm
    {
        private GridControl gridControl;
        private GridView gridView;

        public frmIDSInstanceViewer()
        {
            InitializeComponent();
            Text = ConstStrings.IDSText;
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // ToList loads the rows before the unit of work is disposed, and the form never
                // reloads this list.
                gridControl.DataSource = uow.Query<I_IDSInstance>().OrderByDescending(m => m.ID).ToList();
            }
        }

        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            SuspendLayout();

            string[,] columns =
            {
                { "StartTime", "Beginn" }, { "OrderNumber", "Bestellung" }, { "VendorNo", "Lieferant" },
                { "ShopName", "Shop" }, { "State", "Status" }
            };
            for (int i = 0; i < columns.GetLength(0); i++)
                gridView.Columns.Add(new GridColumn { FieldName = columns[i, 0], Caption = columns[i, 1], Name = "col" + columns[i, 0], Visible = true, VisibleIndex = i });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridControl.MainView = gridView;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridControl.Dock = DockStyle.Fill;
            gridControl.Name = "gridControl";

            ClientSize = new System.Drawing.Size(800, 400);
            Controls.Add(gridControl);
            Name = "frmIDSInstanceViewer";
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ResumeLayout(false);
        }
    }
}
