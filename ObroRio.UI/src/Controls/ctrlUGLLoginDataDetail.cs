/*
 * Lets the user edit one vendor's UGL settings held in the parent form's CurrentVendorData: the
 * customer number, UGL version, and FTP server, credentials and folders. DoInit must run before
 * SetData, because SetData and every handler go through ParentFrm. SetData loads the vendor into
 * the editors and then attaches EditValueChanged, which writes each later edit straight back into
 * CurrentVendorData. The password is decrypted for display and encrypted again when stored. The
 * check button uploads and deletes a test file in both folders, and shows any failure in an error
 * row that is otherwise hidden.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using log4net;
using ObroRio.Extensions;
using ObroRio.UI.Forms;
using DevExpress.XtraEditors;

namespace ObroRio.UI.Controls
{
    public partial class ctrlUGLLoginDataDetail : DevExpress.XtraEditors.XtraUserControl
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ctrlUGLLoginDataDetail));

        /// <summary>
        /// Set by DoInit. Disposing this control also disposes this form and clears the field (see
        /// Dispose).
        /// </summary>
        private frmVendorData ParentFrm;
        /// <summary>
        /// Makes the license query run once per control instance, so the Enabled state from the
        /// first DoInit call is kept on later calls.
        /// </summary>
        private bool LicenseChecked = false;

        public ctrlUGLLoginDataDetail()
        {
            InitializeComponent();
            // The error row becomes visible only after a failed FTP check in DoCheckUGLData.
            lciCheckFTPDataError.Visibility = LayoutVisibility.Never;
        }

        public void DoInit(frmVendorData parentForm)
        {
            ParentFrm = parentForm;
            if (!LicenseChecked)
            {
                // Without a UGL license the whole layout is disabled, including every editor and
                // the check button.
                lcMain.Enabled = MCModel.License.IsUGLLicensed();
                LicenseChecked = true;
            }
        }

        public void SetData()
        {
            try
            {
                // SetData runs for each selected vendor: the handlers attached by the previous call
                // are detached first, so loading the editors does not write into the new vendor.
                foreach (BaseEdit edit in new BaseEdit[] { teCustNoAtVendor, rgUGLVersion, teFtpServer, teFtpUser, tePassword, teDownloadDir, teUploadDir })
                    edit.EditValueChanged -= EditValueChanged;
                // Detaching this handler means that setting Checked from the stored vendor does
                // not write IsFTPUGLOn straight back.
                ceFTPData.CheckedChanged -= ceFTPData_CheckedChanged;
                // A null IsFTPUGLOn counts as off. The FTP group is enabled exactly when the box
                // is checked.
                if (ParentFrm.CurrentVendorData.IsFTPUGLOn.HasValue)
                    lcgFTPData.Enabled = ceFTPData.Checked = ParentFrm.CurrentVendorData.IsFTPUGLOn.Value;
                else lcgFTPData.Enabled = ceFTPData.Checked = false;
                ceFTPData.CheckedChanged += ceFTPData_CheckedChanged;
                teCustNoAtVendor.EditValue = ParentFrm.CurrentVendorData.VendorCustomerNumber;
                teCustNoAtVendor.EditValueChanged += EditValueChanged;
                // Validated here as well so the error marker matches the loaded number even when
                // no change event fires for the assignment.
                ValidateIsEmpty(teCustNoAtVendor, teCustNoAtVendor.Text);
                // A stored 0 is replaced by 2, the 02.00 option, in the vendor data itself. This
                // happens before the version handler is attached, and a null version is left as it
                // is.
                if ((ParentFrm.CurrentVendorData.UGLVersion.HasValue) && (ParentFrm.CurrentVendorData.UGLVersion == 0))
                    ParentFrm.CurrentVendorData.UGLVersion = 2;
                rgUGLVersion.EditValue = ParentFrm.CurrentVendorData.UGLVersion;
                rgUGLVersion.EditValueChanged += EditValueChanged;
                teFtpServer.EditValue = ParentFrm.CurrentVendorData.UGLFTPServer;
                teFtpServer.EditValueChanged += EditValueChanged;
                teFtpUser.EditValue = ParentFrm.CurrentVendorData.UGLFTPUser;
                teFtpUser.EditValueChanged += EditValueChanged;
                // The stored password is encrypted. EditValueChanged encrypts the text again
                // before storing it.
                tePassword.EditValue = ParentFrm.CurrentVendorData.UGLFTPPassword.DeCrypt();
                tePassword.EditValueChanged += EditValueChanged;
                teDownloadDir.EditValue = ParentFrm.CurrentVendorData.UGLFTPDownloadFolder;
                teDownloadDir.EditValueChanged += EditValueChanged;
                teUploadDir.EditValue = ParentFrm.CurrentVendorData.UGLFTPUploadFolder;
                teUploadDir.EditValueChanged += EditValueChanged;
            }
            catch (Exception ex)
            {
                log.Error("Exception in SetData", ex);
            }
        }

        /// <summary>
        /// Picks the target field by comparing the sender's Name with each editor. Text editors
        /// store their Text. The radio group stores its value as an int, which is 2 or 4 for the
        /// designer's options.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            var ctrl = sender as BaseEdit;
            if (ctrl.Name == teCustNoAtVendor.Name)
                ParentFrm.CurrentVendorData.VendorCustomerNumber = teCustNoAtVendor.Text;
            else if (ctrl.Name == rgUGLVersion.Name)
                ParentFrm.CurrentVendorData.UGLVersion = Convert.ToInt32(rgUGLVersion.EditValue);
            else if (ctrl.Name == teFtpServer.Name)
                ParentFrm.CurrentVendorData.UGLFTPServer = teFtpServer.Text;
            else if (ctrl.Name == teFtpUser.Name)
                ParentFrm.CurrentVendorData.UGLFTPUser = teFtpUser.Text;
            else if (ctrl.Name == tePassword.Name)
                ParentFrm.CurrentVendorData.UGLFTPPassword = tePassword.Text.EnCrypt();
            else if (ctrl.Name == teDownloadDir.Name)
                ParentFrm.CurrentVendorData.UGLFTPDownloadFolder = teDownloadDir.Text;
            else if (ctrl.Name == teUploadDir.Name)
                ParentFrm.CurrentVendorData.UGLFTPUploadFolder = teUploadDir.Text;
        }

        /// <summary>
        /// Tests the values currently in the editors, not the stored vendor data. It returns true
        /// only if the upload and delete succeed in both folders. Any exception skips the remaining
        /// steps.
        /// </summary>
        private bool DoCheckUGLData()
        {
            try
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption("Bitte warten...");
                splashScreenManager1.SetWaitFormDescription("Überprüfe Angaben...");
                lciCheckFTPDataError.Visibility = LayoutVisibility.Never;
                // In this class, the only error set is the one for an empty customer number. That
                // error stops the check before the server is contacted.
                if (dxErrorProvider1.HasErrors)
                {
                    if (splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show(ConstStrings.FormValidationError, "OBRORIO Lieferanten Konfiguration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                var fileName = "ObroRioTest.txt";
                // With an empty folder the file goes to the server root. With folder "in" the path
                // is "in/ObroRioTest.txt".
                if (!Guard.CheckIsNullOrWhiteSpace(teUploadDir.Text))
                    fileName = String.Format("{0}/{1}", teUploadDir.Text, "ObroRioTest.txt");
                var ftp = new ObroRio.FTP.FTPclient(teFtpServer.Text, teFtpUser.Text, tePassword.Text);
                splashScreenManager1.SetWaitFormDescription("Lade Testfile in Upload Ordner hoch...");
                // Uploading and then deleting the test file tries both operations in the upload
                // folder. The download folder is tried the same way below with the same client.
                ftp.Upload("OBRORIO-TEST", fileName);
                splashScreenManager1.SetWaitFormDescription("Lösche Testfile in Upload Ordner...");
                ftp.FtpDelete(fileName);
                // Reset to the bare name, so the upload folder prefix is not carried over to the
                // download test.
                fileName = "ObroRioTest.txt";
                if (!Guard.CheckIsNullOrWhiteSpace(teDownloadDir.Text))
                    fileName = String.Format("{0}/{1}", teDownloadDir.Text, "ObroRioTest.txt");
                splashScreenManager1.SetWaitFormDescription("Lade Testfile in Download Ordner hoch...");
                ftp.Upload("OBRORIO-TEST", fileName);
                splashScreenManager1.SetWaitFormDescription("Lösche Testfile in Download Ordner...");
                ftp.FtpDelete(fileName);
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                return true;
            }
            catch (Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                // Shows the error row after any failure.
                lciCheckFTPDataError.Visibility = LayoutVisibility.Always;
                log.Error("Exception in DoCheckUGLData", ex);
                // The box shows this attempt's error only.
                meCheckResult.Text = String.Empty;
                if (ex is WebException)
                {
                    // When the FTP server sent a status description, it goes first and the
                    // resolved exception text follows on a new line. Otherwise the text starts
                    // with an empty line.
                    var response = ((WebException)ex).Response as FtpWebResponse;
                    if (!Guard.CheckIsNull(response) && !Guard.CheckIsNullOrWhiteSpace(response.StatusDescription))
                        meCheckResult.Text = response.StatusDescription;
                }
                meCheckResult.Text = meCheckResult.Text + Environment.NewLine + ex.ResolveException();
                XtraMessageBox.Show(ConstStrings.FTPCheckError, "OBRORIO Lieferanten Konfiguration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Whitespace-only values count as empty. A non-empty value clears the marker by setting an
        /// empty error text.
        /// </summary>
        private void ValidateIsEmpty(Control ctrl, string value)
        {
            if (Guard.CheckIsNullOrWhiteSpace(value))
                dxErrorProvider1.SetError(ctrl, "Dieses Feld darf nicht leer sein.");
            else dxErrorProvider1.SetError(ctrl, string.Empty);
        }

        private void bbiCheckFTPData_Click(object sender, EventArgs e)
        {
            // The result is not used here. The outcome reaches the user through the message box or
            // the error row.
            DoCheckUGLData();
        }

        private void teCustNoAtVendor_EditValueChanged(object sender, EventArgs e)
        {
            var edit = sender as TextEdit;
            if (Guard.CheckIsNull(edit)) return;
            // Runs alongside EditValueChanged, which stores the number, so the marker follows
            // every edit.
            ValidateIsEmpty(edit, edit.Text);
        }

        private void ceFTPData_CheckedChanged(object sender, EventArgs e)
        {
            var edit = sender as CheckEdit;
            if (Guard.CheckIsNull(edit)) return;
            // A single assignment stores the checkbox state in the vendor and enables or disables
            // the FTP group.
            ParentFrm.CurrentVendorData.IsFTPUGLOn = lcgFTPData.Enabled = edit.Checked;
        }
    }
}
