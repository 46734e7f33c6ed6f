/*
 * Edits the UGL settings of the vendor records (I_VendorInterfaceData). The settings of the record
 * selected in the list are edited in a ctrlUGLLoginDataDetail, which reads and writes
 * CurrentVendorData. A single UnitOfWork lives as long as the form: the loaded records, records
 * created by the add button and all edits belong to it. Nothing reaches the database until
 * Speichern calls CommitChanges. Adding creates a record for the address picked in the combo box
 * unless a record with that address number is already in the list.
 */
using System;
using System.Collections.Generic;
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
    /// ctrlUGLLoginDataDetail and saved with the button. A configuration is added for an address
    /// chosen below the list.
    /// </summary>
    public class frmVendorData : XtraForm
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(frmVendorData));

        /// <summary>
        /// Shared by the queries, new records and the commit, and disposed together with the form.
        /// </summary>
        private readonly UnitOfWork dataSession = new UnitOfWork(Session.DefaultSession.DataLayer);
        private SplitContainerControl splitContainer;
        private ListBoxControl lbVendors;
        private ctrlUGLLoginDataDetail ctrlLoginDataDetail;
        private PanelControl pnlButtons;
        private SimpleButton bbiSave;
        private ComboBox cbAddresses;
        private SimpleButton bbiAdd;
        /// <summary>
        /// An in-memory list, so that added records appear before they are committed and the
        /// duplicate check in bbiAdd_Click also sees them.
        /// </summary>
        private List<I_VendorInterfaceData> vendors;

        public frmVendorData()
        {
            InitializeComponent();
            Text = ConstStrings.VendorConfigFrmName;
            ctrlLoginDataDetail.DoInit(this);
            // Adding a configuration is editing too: without the UGL licence it stays disabled.
            cbAddresses.Enabled = bbiAdd.Enabled = License.IsUGLLicensed();
            cbAddresses.DataSource = dataSession.Query<AD_Adressen>().OrderBy(m => m.AdressenNr).ToList();
            cbAddresses.Format += (sender, e) => e.Value = ((AD_Adressen)e.ListItem).ToNumberAndName();
            vendors = dataSession.Query<I_VendorInterfaceData>().OrderBy(m => m.ToString()).ToList();
            lbVendors.DataSource = vendors;
            lbVendors.SelectedIndexChanged += lbVendors_SelectedIndexChanged;
            // Called once so that the detail control's enabled state and data match the initial
            // selection.
            lbVendors_SelectedIndexChanged(lbVendors, EventArgs.Empty);
        }

        /// <summary>
        /// The settings shown in the detail control; the control writes edits straight into it.
        /// </summary>
        public I_VendorInterfaceData CurrentVendorData { get; private set; }

        private void lbVendors_SelectedIndexChanged(object sender, EventArgs e)
        {
            var vendorData = lbVendors.SelectedItem as I_VendorInterfaceData;
            // Nothing can be edited while no vendor is selected.
            ctrlLoginDataDetail.Enabled = !Guard.CheckIsNull(vendorData);
            // With no selection, CurrentVendorData keeps the previously selected record; only the
            // detail control is disabled.
            if (Guard.CheckIsNull(vendorData))
                return;
            // SetData takes no argument, so the property has to be set before it is called.
            CurrentVendorData = vendorData;
            ctrlLoginDataDetail.SetData();
        }

        /// <summary>
        /// Adds a configuration for the chosen address and selects it; it is stored with Speichern.
        /// </summary>
        private void bbiAdd_Click(object sender, EventArgs e)
        {
            var address = cbAddresses.SelectedItem as AD_Adressen;
            if (Guard.CheckIsNull(address))
                return;
            // Duplicates are matched by AdressenNr. For example, an existing record for address
            // 1005 blocks a second record for 1005, while records without a Vendor are ignored.
            if (vendors.Any(m => m.Vendor != null && m.Vendor.AdressenNr == address.AdressenNr))
            {
                XtraMessageBox.Show(ConstStrings.VendorExists, ConstStrings.VendorConfigFrmName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var vendorData = new I_VendorInterfaceData(dataSession) { Vendor = address };
            vendors.Add(vendorData);
            // Cleared first so that assigning the same list instance again rebinds the list box
            // and shows the new record.
            lbVendors.DataSource = null;
            lbVendors.DataSource = vendors;
            // Changing the selection fires lbVendors_SelectedIndexChanged, which makes the new
            // record CurrentVendorData.
            lbVendors.SelectedItem = vendorData;
        }

        private void bbiSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits every pending change in the session, both edits and added records. On
                // failure the error is logged and shown, and the form stays open.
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
            // The unit of work is disposed only on an explicit Dispose, not on a finalizer call.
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
            cbAddresses = new ComboBox();
            bbiAdd = new SimpleButton();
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
            cbAddresses.Name = "cbAddresses";
            cbAddresses.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAddresses.FormattingEnabled = true;
            cbAddresses.SetBounds(228, 8, 300, 22);
            bbiAdd.Name = "bbiAdd";
            bbiAdd.Text = "Konfiguration hinzufügen";
            bbiAdd.SetBounds(536, 6, 170, 26);
            bbiAdd.Click += bbiAdd_Click;
            pnlButtons.Controls.Add(bbiSave);
            pnlButtons.Controls.Add(cbAddresses);
            pnlButtons.Controls.Add(bbiAdd);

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
