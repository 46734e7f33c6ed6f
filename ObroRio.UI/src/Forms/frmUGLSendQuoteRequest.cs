/*
 * Edits the UGL-specific fields of a quote request held by the injected UGL interface, then sends
 * the request. The constructor has the interface load its data and copies the request's delivery
 * date, order text and deviating address into the editors. Sending and cancelling both write the
 * editors back through SaveFormData, which persists them with SaveChanges. Sending calls
 * SendQuoteRequest only after that save succeeds, reports the outcome together with the request
 * number and closes the form. A wait form is shown while loading and while sending.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using ObroRio.Interface;

namespace ObroRio.UI.Forms
{
    /// <summary>
    /// Twin of frmUGLSendOrder for a quote request: the entries are saved into the quote request,
    /// then it is sent per UGL.
    /// </summary>
    public partial class frmUGLSendQuoteRequest : XtraForm
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(frmUGLSendQuoteRequest));
        private readonly UGLSendInterface UGLInterface;

        public frmUGLSendQuoteRequest(UGLSendInterface uglInterface)
        {
            // The interface must be assigned before LoadData below, and LoadData runs before
            // Vendor and QuoteRequest are read.
            UGLInterface = uglInterface;
            InitializeComponent();
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription("Lade Daten...");
            UGLInterface.LoadData();
            Text = string.Format(ConstStrings.UGLSendQuoteRequest, uglInterface.Number);
            teVendor.Text = UGLInterface.Vendor.ToNumberAndName();
            // The earliest date the editor offers is the moment the form opened.
            deDateOfDelivery.Properties.MinValue = DateTime.Now;

            // A stored date in year 1, such as DateTime.MinValue, counts as no date, so the editor
            // is left as it is instead of showing 01.01.0001.
            if (UGLInterface.QuoteRequest.Lieferdatum.HasValue && UGLInterface.QuoteRequest.Lieferdatum.Value.Year != 1)
                deDateOfDelivery.DateTime = UGLInterface.QuoteRequest.Lieferdatum.Value;

            teAdditionalInfo.Text = UGLInterface.QuoteRequest.Kundenauftragstext;
            teName1.Text = UGLInterface.QuoteRequest.UGLName1;
            teName2.Text = UGLInterface.QuoteRequest.UGLName2;
            teName3.Text = UGLInterface.QuoteRequest.UGLName3;
            teStreet.Text = UGLInterface.QuoteRequest.UGLStrasse;
            teCountry.Text = UGLInterface.QuoteRequest.UGLLand;
            tePCode.Text = UGLInterface.QuoteRequest.UGLPLZ;
            teCity.Text = UGLInterface.QuoteRequest.UGLOrt;

            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
        }

        private void bbiSend_Click(object sender, EventArgs e)
        {
            try
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription("Sende Daten an UGL...");
                SaveFormData();
                // Reached only after SaveFormData succeeded. If saving throws, the catch below
                // reports a send error and the form stays open for another try.
                bool result = UGLInterface.SendQuoteRequest();
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                if (result)
                    XtraMessageBox.Show(string.Format(ConstStrings.UGLSendQuoteRequestSuccessful, UGLInterface.Number), ConstStrings.UGLSendFrmText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    XtraMessageBox.Show(string.Format(ConstStrings.UGLSendQuoteRequestError, UGLInterface.Number), ConstStrings.UGLSendFrmText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The form closes after either message, so a send that returns false also closes
                // it. Only an exception keeps the form open.
                Close();
            }
            catch (Exception exception)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                log.Error("Exception in bbiSend_Click", exception);
                XtraMessageBox.Show(string.Format(ConstStrings.UGLSendQuoteRequestError, UGLInterface.Number), ConstStrings.UGLSendFrmText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bbiCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling still stores the entries. If saving fails, the wrapped message is
                // shown and the form closes anyway.
                SaveFormData();
            }
            catch (Exception exception)
            {
                log.Error("Exception in bbiCancel_Click", exception);
                XtraMessageBox.Show(exception.Message, ConstStrings.UGLSendFrmText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }

        private void SaveFormData()
        {
            try
            {
                // Empty or whitespace-only text is stored as null rather than as blanks; the same
                // rule applies to each address field below.
                UGLInterface.QuoteRequest.Kundenauftragstext = Guard.CheckIsNullOrWhiteSpace(teAdditionalInfo.Text) ? null : teAdditionalInfo.Text;
                // An editor DateTime in year 1 skips the assignment, so clearing the editor never
                // clears a Lieferdatum that is already stored.
                if (deDateOfDelivery.DateTime.Year != 1)
                    UGLInterface.QuoteRequest.Lieferdatum = deDateOfDelivery.DateTime;
                UGLInterface.QuoteRequest.UGLName1 = Guard.CheckIsNullOrWhiteSpace(teName1.Text) ? null : teName1.Text;
                UGLInterface.QuoteRequest.UGLName2 = Guard.CheckIsNullOrWhiteSpace(teName2.Text) ? null : teName2.Text;
                UGLInterface.QuoteRequest.UGLName3 = Guard.CheckIsNullOrWhiteSpace(teName3.Text) ? null : teName3.Text;
                UGLInterface.QuoteRequest.UGLStrasse = Guard.CheckIsNullOrWhiteSpace(teStreet.Text) ? null : teStreet.Text;
                UGLInterface.QuoteRequest.UGLLand = Guard.CheckIsNullOrWhiteSpace(teCountry.Text) ? null : teCountry.Text;
                UGLInterface.QuoteRequest.UGLPLZ = Guard.CheckIsNullOrWhiteSpace(tePCode.Text) ? null : tePCode.Text;
                UGLInterface.QuoteRequest.UGLOrt = Guard.CheckIsNullOrWhiteSpace(teCity.Text) ? null : teCity.Text;
                // Called once, after every field has been assigned.
                UGLInterface.SaveChanges();
            }
            catch (Exception exception)
            {
                // Wraps every failure, including one from SaveChanges. The send handler shows only
                // its generic error, while the cancel handler shows this message.
                throw new Exception("Fehler beim Speichern der Formulareingaben in der Datenbank.", exception);
            }
        }
    }
}
