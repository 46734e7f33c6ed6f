/*
 * Lists the Logging table's entries by descending ID and shows the selected entry in a
 * ctrlLogDetail beside the list. The entries are loaded once, in the constructor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using ObroRio.MCModel;
using ObroRio.UI.Controls;

namespace ObroRio.UI.Forms
{
    /// <summary>
    /// The log written to the Logging table, newest first; the selected entry in ctrlLogDetail.
    /// </summary>
    public class frmUtil : XtraForm
    {
        private SplitContainerControl splitContainer;
        private ListBoxControl lbLog;
        private ctrlLogDetail ctrlLogDetail;

        public frmUtil()
        {
            InitializeComponent();
            Text = ConstStrings.UTIL_FORM_TEXT;
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // ToList loads the entries before the unit of work is disposed, so the list box
                // holds loaded objects.
                lbLog.DataSource = uow.Query<Logging>().OrderByDescending(m => m.ID).ToList();
            }
            lbLog.SelectedIndexChanged += lbLog_SelectedIndexChanged;
            // Called once by hand so that the detail control shows the first selection, or null
            // when the table is empty.
            lbLog_SelectedIndexChanged(lbLog, EventArgs.Empty);
        }

        private void lbLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            ctrlLogDetail.SetData(lbLog.SelectedItem as Logging);
        }

        private void InitializeComponent()
        {
            splitContainer = new SplitContainerControl();
            lbLog = new ListBoxControl();
            ctrlLogDetail = new ctrlLogDetail();
            splitContainer.SuspendLayout();
            SuspendLayout();

            lbLog.Dock = DockStyle.Fill;
            lbLog.Name = "lbLog";
            ctrlLogDetail.Dock = DockStyle.Fill;
            ctrlLogDetail.Name = "ctrlLogDetail";
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.Controls.Add(lbLog);
            splitContainer.Panel2.Controls.Add(ctrlLogDetail);

            ClientSize = new System.Drawing.Size(1100, 520);
            Controls.Add(splitContainer);
            Name = "frmUtil";
            StartPosition = FormStartPosition.CenterScreen;
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            splitContainer.SplitterDistance = 380;
        }
    }
}
