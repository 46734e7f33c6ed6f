using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using log4net;
using ObroRio.MCModel;
using ObroRio.UI.Controls;

namespace ObroRio.UI.Forms
{
    /// <summary>
    /// The vendors' interface settings: the selected vendor's UGL settings are edited in
    /// ctrlUGLLoginDataDetail and saved with the button.
    /// </summary>
    public class frmVendorData : XtraForm
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(frmVendorData));

        private readonly UnitOfWork dataSession = new UnitOfWork(Session.DefaultSession.DataLayer);
        private SplitContainerControl splitContainer;
        private ListBoxControl lbVendors;
        private ctrlUGLLoginDataDetail ctrlLoginDataDetail;
        private PanelControl pnlButtons;
        private SimpleButton bbiSave;

        public frmVendorData()
        {
            InitializeComponent();
            Text = ConstStrings.VendorConfigFrmName;
            ctrlLoginDataDetail.DoInit(this);
            lbVendors.DataSource = dataSession.Query<I_VendorInterfaceData>().OrderBy(m => m.ToString()).ToList();
            lbVendors.SelectedIndexChanged += lbVendors_SelectedIndexChanged;
            lbVendors_SelectedIndexChanged(lbVendors, EventArgs.Empty);
        }

        /// <summary>
        /// The settings shown in the detail control; the control writes edits straight into it.
        /// </summary>
        public I_VendorInterfaceData CurrentVendorData { get; private set; }

        private void lbVendors_SelectedIndexChanged(object sender, EventArgs e)
        {
            var vendorData = lbVendors.SelectedItem as I_VendorInterfaceData;
            if (Guard.CheckIsNull(vendorData))
                return;
            CurrentVendorData = vendorData;
            ctrlLoginDataDetail.SetData();
        }

        private void bbiSave_Click(object sender, EventArgs e)
        {
            try
            {
                dataSession.CommitChanges();
            }
            catch (Exception ex)
            {
                log.Error("Exception in bbiSave_Click", ex);
                XtraMessageBox.Show(ConstStrings.ErrorOnSave, ConstStrings.VendorConfigFrmName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // ctrlUGLLoginDataDetail disposes this form when it is disposed with it.
            if (Disposing)
                return;
            if (disposing)
                dataSession.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            splitContainer = new SplitContainerControl();
            lbVendors = new ListBoxControl();
            ctrlLoginDataDetail = new ctrlUGLLoginDataDetail();
            pnlButtons = new PanelControl();
            bbiSave = new SimpleButton();
            splitContainer.SuspendLayout();
            SuspendLayout();

            lbVendors.Dock = DockStyle.Fill;
            lbVendors.Name = "lbVendors";
            ctrlLoginDataDetail.Dock = DockStyle.Fill;
            ctrlLoginDataDetail.Name = "ctrlLoginDataDetail";
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.Controls.Add(lbVendors);
            splitContainer.Panel2.Controls.Add(ctrlLoginDataDetail);

            bbiSave.Name = "bbiSave";
            bbiSave.Text = "Speichern";
            bbiSave.SetBounds(8, 6, 120, 26);
            bbiSave.Click += bbiSave_Click;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 38;
            pnlButtons.Controls.Add(bbiSave);

            ClientSize = new System.Drawing.Size(900, 480);
            Controls.Add(splitContainer);
            Controls.Add(pnlButtons);
            Name = "frmVendorData";
            StartPosition = FormStartPosition.CenterScreen;
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            splitContainer.SplitterDistance = 220;
        }
    }
}
