/*
 * Loads an order through the injected interface, lets the user edit its delivery date, additional
 * text and alternative address, and writes the edits back to the same Order object. The
 * constructor calls LoadData before it reads Number, Vendor or Order, and then fills the editors.
 * Send first saves the inputs with SaveFormData and then calls SendOrderRequest. It shows the
 * result in a message box and closes the form. Cancel saves without sending. A wait form covers
 * both the load and the send.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using ObroRio.Interface;

namespace ObroRio.UI.Forms
{
    public partial class frmUGLSendOrder : XtraForm
    {
        /// <summary>
        /// The one object every method reads and writes, and the holder of Order; the constructor
        /// assigns it before any other use.
        /// </summary>
        private readonly UGLSendInterface UGLInterface;

        public frmUGLSendOrder(UGLSendInterface uglInterface)
        {
            UGLInterface = uglInterface;
            InitializeComponent();
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription("Lade Daten...");
            // Number, Vendor and Order are read only after this call, so it has to come first.
            UGLInterface.LoadData();
            this.Text = string.Format(ConstStrings.UGLSendOrder, uglInterface.Number);
            teVendor.Text = UGLInterface.Vendor.ToNumberAndName();
            // Today is the earliest date the picker allows.
            deDateOfDelivery.Properties.MinValue = DateTime.Now;

            // A year-1 value counts as no date, so 0001-01-01 leaves the editor empty.
            if (UGLInterface.Order.Lieferdatum.HasValue &&
                UGLInterface.Order.Lieferdatum.Value.Year != 1)
                deDateOfDelivery.DateTime = UGLInterface.Order.Lieferdatum.Value;

            // This has to come after InitializeComponent, because the text editors are created
            // there.
            LoadFormData();

            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
        }

        private void bbiSend_Click(object sender, EventArgs e)
        {
            try
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription("Sende Daten an UGL...");
                // A failed save throws into the catch below, so no request is sent after it.
                SaveFormData();
                var result = UGLInterface.SendOrderRequest();
                // The wait form is closed before a message box is shown.
                if(splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
                if (result)
                    XtraMessageBox.Show(
                        string.Format(ConstStrings.UGLSendOrderSuccessful, UGLInterface.Number),
                        ConstStrings.UGLSendFrmText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    XtraMessageBox.Show(string.Format(ConstStrings.UGLSendOrderError,
                                                      UGLInterface.Number), ConstStrings.UGLSendFrmText, MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);


                // The form closes on a false result as well; only an exception keeps it open.
                this.Close();
            }
            catch (Exception exception)
            {
                // The exception may come from the save or from the send, while the wait form is
                // still showing.
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                log.Error("Exception in bbiSend_Click",exception);
                XtraMessageBox.Show(string.Format(ConstStrings.UGLSendOrderError, UGLInterface.Number), ConstStrings.UGLSendFrmText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bbiCancel_Click(object sender, EventArgs e)
        {
            // Cancel still saves the inputs; only the sending is skipped. A failed save is
            // reported, and the form closes all the same.
            try
            {
                SaveFormData();
            }
            catch (Exception exception)
            {
                log.Error("Exception in bbiCancel_Click", exception);
                XtraMessageBox.Show(exception.Message, ConstStrings.UGLSendFrmText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Close();
        }

        /// <summary>
        /// Blank or whitespace text is stored as null, so "   " in teName2 sets UGLName2 to null.
        /// Every failure is rethrown as one wrapper exception that keeps the cause as its inner
        /// exception.
        /// </summary>
        private void SaveFormData()
        {
            try
            {
                UGLInterface.Order.Kundenauftragstext = Guard.CheckIsNullOrWhiteSpace(teAdditionalInfo.Text) ? null : teAdditionalInfo.Text;
                
                // A year-1 DateTime, which is the case for an empty editor, leaves the stored date
                // as it is instead of clearing it.
                if (!(deDateOfDelivery.DateTime.Year == 1))
                    UGLInterface.Order.Lieferdatum = deDateOfDelivery.DateTime;

                UGLInterface.Order.UGLName1 = Guard.CheckIsNullOrWhiteSpace(teName1.Text) ? null : teName1.Text;
                UGLInterface.Order.UGLName2 = Guard.CheckIsNullOrWhiteSpace(teName2.Text) ? null : teName2.Text;
                UGLInterface.Order.UGLName3 = Guard.CheckIsNullOrWhiteSpace(teName3.Text) ? null : teName3.Text;
                UGLInterface.Order.UGLStrasse = Guard.CheckIsNullOrWhiteSpace(teStreet.Text) ? null : teStreet.Text;
                UGLInterface.Order.UGLLand = Guard.CheckIsNullOrWhiteSpace(teCountry.Text) ? null : teCountry.Text;
                UGLInterface.Order.UGLPLZ = Guard.CheckIsNullOrWhiteSpace(tePCode.Text) ? null : tePCode.Text;
                UGLInterface.Order.UGLOrt = Guard.CheckIsNullOrWhiteSpace(teCity.Text) ? null : teCity.Text;

                // This runs once, after all the fields have been assigned.
                UGLInterface.SaveChanges();

            }
            catch (Exception exception)
            {
                // bbiCancel_Click shows only this wrapper's message, not the message of the inner
                // exception.
                throw new Exception("Fehler beim Speichern der Formulareingaben in der Datenbank.", exception);
            }
        }

        /// <summary>
        /// Does nothing when the interface or its Order is null. The vendor and the delivery date
        /// are set in the constructor, not here.
        /// </summary>
        private void LoadFormData()
        {
            if (!Guard.CheckIsNull(UGLInterface) && !Guard.CheckIsNull(UGLInterface.Order))
                {
                    teAdditionalInfo.Text = UGLInterface.Order.Kundenauftragstext;
                    teName1.Text = UGLInterface.Order.UGLName1;
                    teName2.Text = UGLInterface.Order.UGLName2;
                    teName3.Text = UGLInterface.Order.UGLName3;
                    teStreet.Text = UGLInterface.Order.UGLStrasse;
                    teCountry.Text = UGLInterface.Order.UGLLand;
                    tePCode.Text = UGLInterface.Order.UGLPLZ;
                    teCity.Text = UGLInterface.Order.UGLOrt;
                }
        }
        #region logging

        private static readonly ILog log = LogManager.GetLogger(typeof(frmUGLSendOrder));

        #endregion
    }
}
