/*
 * Opens an IDS shop in an embedded browser so the user can fill a basket for an order, and reports
 * through ResponseType how the session ended. The constructor loads the data through the
 * interface, shows a wait form and POSTs the shop parameters to the shop URL. The first completed
 * navigation closes the wait form. Reaching the interface's hook URL sets Ok and closes the form;
 * any other close leaves Cancel.
 */
using System;
using System.Text;
using System.Windows.Forms;

using log4net;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;


namespace ObroRio.UI.Forms
{
    public partial class frmSendWarenkorb : XtraForm
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(frmSendWarenkorb));
        private readonly Interface.IDSWarenkorbInterface IDSInterface;

        public frmSendWarenkorb(Interface.IDSWarenkorbInterface idsInterface)
        {
            InitializeComponent();
            // Keeps script errors on shop pages from popping up dialogs.
            webBrowser.ScriptErrorsSuppressed = true;

            // Starting at None lets the closing handler tell a hook-triggered close from a user
            // close.
            ResponseType = SendWarenkorbResponseType.None;
            FormClosing += new FormClosingEventHandler(frmSendWarenkorb_FormClosing);           

            IDSInterface = idsInterface;
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption("Bitte warten");
            splashScreenManager1.SetWaitFormDescription("Lade Daten...");
            try
            {
                IDSInterface.LoadData();
            }
            catch (Exception e)
            {
                // Closes the wait form before rethrowing so it does not stay open over a form that
                // failed to construct.
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                throw e;
            }
            Text = string.Format("Bestellung '{0}' in '{1}'", IDSInterface.OrderNumber, IDSInterface.ShopName);

            webBrowser.Navigated += new WebBrowserNavigatedEventHandler(webBrowser1_Navigated);
            byte[] postData = Encoding.UTF8.GetBytes(IDSInterface.ShopParameter);
            // Sends ShopParameter as a form-urlencoded POST body, so it must already be
            // URL-encoded.
            webBrowser.Navigate(IDSInterface.ShopUrl, "", postData, "Content-Type: application/x-www-form-urlencoded");
        }

        private void frmSendWarenkorb_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ResponseType == SendWarenkorbResponseType.None)
                ResponseType = SendWarenkorbResponseType.Cancel;
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

            // Exact string comparison, so a URL that differs only in a trailing slash or a query
            // does not count as the hook.
            if (e.Url.AbsoluteUri == IDSInterface.HookUrl)
            {
                this.ResponseType = SendWarenkorbResponseType.Ok;
                this.Close();
            }
        }

        public SendWarenkorbResponseType ResponseType { get; set; }
    }
}
