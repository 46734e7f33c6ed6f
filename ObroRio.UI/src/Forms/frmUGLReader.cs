/*
 * Lists the stored incoming UGL messages and shows the selected one's buffer and error text. Both
 * receive buttons call UGLReceiveInterface and then LoadData, so newly stored messages appear at
 * the top. Receiving from a folder first checks the stored UGL interface settings. When no folder
 * is set, it lets the user choose one and saves it before receiving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using ObroRio.Interface;
using ObroRio.MCModel;
using ObroRio.UI.Controls;

namespace ObroRio.UI.Forms
{
    /// <summary>
    /// The received UGL messages, newest first; the selected one is shown in ctrlUGLDataView. The
    /// buttons receive from the import folder or over FTP and reload the list.
    /// </summary>
    public class frmUGLReader : XtraForm
    {
        private SplitContainerControl splitContainer;
        private ListBoxControl lbMessages;
        private ctrlUGLDataView ctrlDataView;
        private PanelControl pnlButtons;
        private SimpleButton bbiReceiveDirectory;
        private SimpleButton bbiReceiveFTP;

        public frmUGLReader()
        {
            InitializeComponent();
            Text = ConstStrings.UGL_READER_FORM_TEXT;
            LoadData();
        }

        public void LoadData()
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // Rebinding the data source replaces the whole list; each call loads all messages
                // again, ordered by descending ID.
                lbMessages.DataSource = uow.Query<I_UGLIn>().OrderByDescending(m => m.ID).ToList();
            }
        }

        private void lbMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When nothing is selected, the view keeps showing the previous message.
            var message = lbMessages.SelectedItem as I_UGLIn;
            if (!Guard.CheckIsNull(message))
                ctrlDataView.SetData(message.Buffer, message.ErrorMessage);
        }

        /// <summary>
        /// Without a configured import folder the user is asked to choose one first.
        /// </summary>
        private void bbiReceiveDirectory_Click(object sender, EventArgs e)
        {
            InterfaceData settings = I_InterfaceData.GetCommonUGLData();
            // There are three cases. No settings or a blank folder leads to the question and the
            // folder dialog; a configured folder that does not exist stops with an error; an
            // existing folder goes straight to receiving. Cancelling the question or the dialog
            // returns without receiving.
            if (Guard.CheckIsNull(settings) || Guard.CheckIsNullOrWhiteSpace(settings.UGLFileDirectory))
            {
                if (XtraMessageBox.Show(ConstStrings.UGLImportDirNotConfigured, ConstStrings.UGL_READER_FORM_TEXT, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                using (var dialog = new FolderBrowserDialog())
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    SaveImportDirectory(dialog.SelectedPath);
                }
            }
            else if (!System.IO.Directory.Exists(settings.UGLFileDirectory))
            {
                XtraMessageBox.Show(string.Format(ConstStrings.UGLImportDirNotExists, settings.UGLFileDirectory), ConstStrings.UGL_READER_FORM_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            UGLReceiveInterface.ReceiveDirectoryUGlData();
            LoadData();
        }

        private void bbiReceiveFTP_Click(object sender, EventArgs e)
        {
            UGLReceiveInterface.ReceiveFTPUGlData();
            LoadData();
        }

        private static void SaveImportDirectory(string directory)
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // Updates the record with the UGL interface name, or creates it if none exists,
                // and also switches reading from the folder on, all in one commit.
                I_InterfaceData data = uow.Query<I_InterfaceData>().FirstOrDefault(m => m.Name == I_InterfaceData.UGLInterfaceName)
                    ?? new I_InterfaceData(uow) { Name = I_InterfaceData.UGLInterfaceName };
                data.UGLFileDirectory = directory;
                data.IsReadUGLFromFileDirectoryActive = true;
                uow.CommitChanges();
            }
        }

        private void InitializeComponent()
        {
            splitContainer = new SplitContainerControl();
            lbMessages = new ListBoxControl();
            ctrlDataView = new ctrlUGLDataView();
            pnlButtons = new PanelControl();
            bbiReceiveDirectory = new SimpleButton();
            bbiReceiveFTP = new SimpleButton();
            splitContainer.SuspendLayout();
            SuspendLayout();

            lbMessages.Dock = DockStyle.Fill;
            lbMessages.Name = "lbMessages";
            lbMessages.SelectedIndexChanged += lbMessages_SelectedIndexChanged;
            ctrlDataView.Dock = DockStyle.Fill;
            ctrlDataView.Name = "ctrlDataView";
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.Controls.Add(lbMessages);
            splitContainer.Panel2.Controls.Add(ctrlDataView);

            bbiReceiveDirectory.Name = "bbiReceiveDirectory";
            bbiReceiveDirectory.Text = "Aus Import-Ordner empfangen";
            bbiReceiveDirectory.SetBounds(8, 6, 200, 26);
            bbiReceiveDirectory.Click += bbiReceiveDirectory_Click;
            bbiReceiveFTP.Name = "bbiReceiveFTP";
            bbiReceiveFTP.Text = "Per FTP empfangen";
            bbiReceiveFTP.SetBounds(216, 6, 200, 26);
            bbiReceiveFTP.Click += bbiReceiveFTP_Click;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 38;
            pnlButtons.Controls.Add(bbiReceiveDirectory);
            pnlButtons.Controls.Add(bbiReceiveFTP);

            ClientSize = new System.Drawing.Size(1300, 560);
            Controls.Add(splitContainer);
            Controls.Add(pnlButtons);
            Name = "frmUGLReader";
            StartPosition = FormStartPosition.CenterScreen;
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            splitContainer.SplitterDistance = 260;
        }
    }
}
