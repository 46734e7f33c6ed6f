namespace ObroRio.UI.Forms
{
    partial class frmUGLSendQuoteRequest
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit teVendor;
        private DevExpress.XtraEditors.DateEdit deDateOfDelivery;
        private DevExpress.XtraEditors.TextEdit teAdditionalInfo;
        private DevExpress.XtraEditors.GroupControl grpAddress;
        private DevExpress.XtraEditors.TextEdit teName1;
        private DevExpress.XtraEditors.TextEdit teName2;
        private DevExpress.XtraEditors.TextEdit teName3;
        private DevExpress.XtraEditors.TextEdit teStreet;
        private DevExpress.XtraEditors.TextEdit teCountry;
        private DevExpress.XtraEditors.TextEdit tePCode;
        private DevExpress.XtraEditors.TextEdit teCity;
        private DevExpress.XtraEditors.SimpleButton bbiSend;
        private DevExpress.XtraEditors.SimpleButton bbiCancel;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fields of frmUGLSendOrder: vendor, delivery date, additional text and a differing
        /// address.
        /// </summary>
        private void InitializeComponent()
        {
            this.teVendor = new DevExpress.XtraEditors.TextEdit();
            this.deDateOfDelivery = new DevExpress.XtraEditors.DateEdit();
            this.teAdditionalInfo = new DevExpress.XtraEditors.TextEdit();
            this.grpAddress = new DevExpress.XtraEditors.GroupControl();
            this.teName1 = new DevExpress.XtraEditors.TextEdit();
            this.teName2 = new DevExpress.XtraEditors.TextEdit();
            this.teName3 = new DevExpress.XtraEditors.TextEdit();
            this.teStreet = new DevExpress.XtraEditors.TextEdit();
            this.teCountry = new DevExpress.XtraEditors.TextEdit();
            this.tePCode = new DevExpress.XtraEditors.TextEdit();
            this.teCity = new DevExpress.XtraEditors.TextEdit();
            this.bbiSend = new DevExpress.XtraEditors.SimpleButton();
            this.bbiCancel = new DevExpress.XtraEditors.SimpleButton();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(frmWait), true, true);
            this.grpAddress.SuspendLayout();
            this.SuspendLayout();
            this.teVendor.Properties.ReadOnly = true;
            this.teAdditionalInfo.Properties.MaxLength = 50;
            this.teName1.Properties.MaxLength = 30;
            this.teName2.Properties.MaxLength = 30;
            this.teName3.Properties.MaxLength = 30;
            this.teStreet.Properties.MaxLength = 30;
            this.teCountry.Properties.MaxLength = 3;
            this.tePCode.Properties.MaxLength = 6;
            this.teCity.Properties.MaxLength = 30;
            AddField(this, "Lieferant:", this.teVendor, 12, 12, 400);
            AddField(this, "Lieferdatum:", this.deDateOfDelivery, 12, 40, 150);
            AddField(this, "Zusatztext:", this.teAdditionalInfo, 12, 68, 400);
            this.grpAddress.Text = "Abweichende Adressangaben (Optional)";
            this.grpAddress.SetBounds(12, 100, 505, 160);
            AddField(this.grpAddress, "Name 1:", this.teName1, 8, 22, 385);
            AddField(this.grpAddress, "Name 2:", this.teName2, 8, 48, 385);
            AddField(this.grpAddress, "Name 3:", this.teName3, 8, 74, 385);
            AddField(this.grpAddress, "Straße:", this.teStreet, 8, 100, 385);
            AddField(this.grpAddress, "Land:", this.teCountry, 8, 126, 40);
            this.tePCode.SetBounds(160, 126, 70, 20);
            this.teCity.SetBounds(240, 126, 253, 20);
            this.grpAddress.Controls.Add(this.tePCode);
            this.grpAddress.Controls.Add(this.teCity);
            this.bbiSend.Text = "Senden";
            this.bbiSend.SetBounds(351, 272, 80, 26);
            this.bbiSend.Click += new System.EventHandler(this.bbiSend_Click);
            this.bbiCancel.Text = "Abbrechen";
            this.bbiCancel.SetBounds(437, 272, 80, 26);
            this.bbiCancel.Click += new System.EventHandler(this.bbiCancel_Click);
            this.Controls.Add(this.grpAddress);
            this.Controls.Add(this.bbiSend);
            this.Controls.Add(this.bbiCancel);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUGLSendQuoteRequest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preisanfrage senden";
            // Set after the caption: under Mono a form without caption text has no title bar, and the
            // title bar added later would take its height from the client area under the buttons.
            this.ClientSize = new System.Drawing.Size(529, 310);
            this.grpAddress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void AddField(System.Windows.Forms.Control parent, string caption, System.Windows.Forms.Control editor, int x, int y, int width)
        {
            parent.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = caption, Location = new System.Drawing.Point(x, y + 3) });
            editor.SetBounds(x + 95, y, width, 20);
            parent.Controls.Add(editor);
        }
    }
}
