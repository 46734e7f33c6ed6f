namespace ObroRio.UI.Forms
{
    partial class frmSendWarenkorbAddInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendWarenkorbAddInfo));
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.teAddAddressMail = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressFax = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressPhone = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressContact = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressILN = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressCountry = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressCity = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressPCode = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressStreet = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressName4 = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressName3 = new DevExpress.XtraEditors.TextEdit();
            this.bbiOk = new DevExpress.XtraEditors.SimpleButton();
            this.bbiCancel = new DevExpress.XtraEditors.SimpleButton();
            this.teAddAddressName2 = new DevExpress.XtraEditors.TextEdit();
            this.teAddAddressName1 = new DevExpress.XtraEditors.TextEdit();
            this.teAddText = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAddText = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciAddAddressMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressILN = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressPCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressStreet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressName4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressName2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddAddressName3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciAddAddressName1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressILN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressPCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressILN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressName4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressName3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // lcMain
            // 
            this.lcMain.AllowCustomizationMenu = false;
            this.lcMain.Controls.Add(this.label1);
            this.lcMain.Controls.Add(this.teAddAddressMail);
            this.lcMain.Controls.Add(this.teAddAddressFax);
            this.lcMain.Controls.Add(this.teAddAddressPhone);
            this.lcMain.Controls.Add(this.teAddAddressContact);
            this.lcMain.Controls.Add(this.teAddAddressILN);
            this.lcMain.Controls.Add(this.teAddAddressCountry);
            this.lcMain.Controls.Add(this.teAddAddressCity);
            this.lcMain.Controls.Add(this.teAddAddressPCode);
            this.lcMain.Controls.Add(this.teAddAddressStreet);
            this.lcMain.Controls.Add(this.teAddAddressName4);
            this.lcMain.Controls.Add(this.teAddAddressName3);
            this.lcMain.Controls.Add(this.bbiOk);
            this.lcMain.Controls.Add(this.bbiCancel);
            this.lcMain.Controls.Add(this.teAddAddressName2);
            this.lcMain.Controls.Add(this.teAddAddressName1);
            this.lcMain.Controls.Add(this.teAddText);
            this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMain.Location = new System.Drawing.Point(0, 0);
            this.lcMain.Name = "lcMain";
            this.lcMain.Root = this.layoutControlGroup1;
            this.lcMain.Size = new System.Drawing.Size(560, 436);
            this.lcMain.TabIndex = 0;
            this.lcMain.Text = "layoutControl1";
            // 
            // teAddAddressMail
            // 
            this.teAddAddressMail.Enabled = false;
            this.teAddAddressMail.Location = new System.Drawing.Point(112, 317);
            this.teAddAddressMail.Name = "teAddAddressMail";
            this.teAddAddressMail.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.teAddAddressMail.Properties.Appearance.Options.UseBackColor = true;
            this.teAddAddressMail.Properties.MaxLength = 256;
            this.teAddAddressMail.Size = new System.Drawing.Size(424, 20);
            this.teAddAddressMail.StyleController = this.lcMain;
            this.teAddAddressMail.TabIndex = 19;
            // 
            // teAddAddressFax
            // 
            this.teAddAddressFax.Enabled = false;
            this.teAddAddressFax.Location = new System.Drawing.Point(358, 293);
            this.teAddAddressFax.Name = "teAddAddressFax";
            this.teAddAddressFax.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.teAddAddressFax.Properties.Appearance.Options.UseBackColor = true;
            this.teAddAddressFax.Properties.MaxLength = 20;
            this.teAddAddressFax.Size = new System.Drawing.Size(178, 20);
            this.teAddAddressFax.StyleController = this.lcMain;
            this.teAddAddressFax.TabIndex = 18;
            // 
            // teAddAddressPhone
            // 
            this.teAddAddressPhone.Enabled = false;
            this.teAddAddressPhone.Location = new System.Drawing.Point(112, 293);
            this.teAddAddressPhone.Name = "teAddAddressPhone";
            this.teAddAddressPhone.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.teAddAddressPhone.Properties.Appearance.Options.UseBackColor = true;
            this.teAddAddressPhone.Properties.MaxLength = 20;
            this.teAddAddressPhone.Size = new System.Drawing.Size(154, 20);
            this.teAddAddressPhone.StyleController = this.lcMain;
            this.teAddAddressPhone.TabIndex = 17;
            // 
            // teAddAddressContact
            // 
            this.teAddAddressContact.Enabled = false;
            this.teAddAddressContact.Location = new System.Drawing.Point(112, 269);
            this.teAddAddressContact.Name = "teAddAddressContact";
            this.teAddAddressContact.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.teAddAddressContact.Properties.Appearance.Options.UseBackColor = true;
            this.teAddAddressContact.Properties.MaxLength = 40;
            this.teAddAddressContact.Size = new System.Drawing.Size(424, 20);
            this.teAddAddressContact.StyleController = this.lcMain;
            this.teAddAddressContact.TabIndex = 16;
            // 
            // teAddAddressILN
            // 
            this.teAddAddressILN.Enabled = false;
            this.teAddAddressILN.Location = new System.Drawing.Point(112, 245);
            this.teAddAddressILN.Name = "teAddAddressILN";
            this.teAddAddressILN.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.teAddAddressILN.Properties.Appearance.Options.UseBackColor = true;
            this.teAddAddressILN.Properties.MaxLength = 20;
            this.teAddAddressILN.Size = new System.Drawing.Size(424, 20);
            this.teAddAddressILN.StyleController = this.lcMain;
            this.teAddAddressILN.TabIndex = 15;
            // 
            // teAddAddressCountry
            // 
            this.teAddAddressCountry.Location = new System.Drawing.Point(112, 221);
            this.teAddAddressCountry.Name = "teAddAddressCountry";
            this.teAddAddressCountry.Properties.MaxLength = 40;
            this.teAddAddressCountry.Size = new System.Drawing.Size(424, 20);
            this.teAddAddressCountry.StyleController = this.lcMain;
            this.teAddAddressCountry.TabIndex = 14;
            // 
            // teAddAddressCity
            // 
            this.teAddAddressCity.Location = new System.Drawing.Point(292, 197);
            this.teAddAddressCity.Name = "teAddAddressCity";
            this.teAddAddressCity.Properties.MaxLength = 40;
            this.teAddAddressCity.Size = new System.Drawing.Size(244, 20);
            this.teAddAddressCity.StyleController = this.lcMain;
            this.teAddAddressCity.TabIndex = 13;
            // 
            // teAddAddressPCode
            // 
            this.teAddAddressPCode.Location = new System.Drawing.Point(112, 197);
            this.teAddAddressPCode.Name = "teAddAddressPCode";
            this.teAddAddressPCode.Properties.MaxLength = 20;
            this.teAddAddressPCode.Size = new System.Drawing.Size(88, 20);
            this.teAddAddressPCode.StyleController = this.lcMain;
            this.teAddAddressPCode.TabIndex = 12;
            // 
            // teAddAddressStreet
            // 
            this.teAddAddressStreet.Location = new System.Drawing.Point(112, 173);
            this.teAddAddressStreet.Name = "teAddAddressStreet";
            this.teAddAddressStreet.Properties.MaxLength = 40;
            this.teAddAddressStreet.Size = new System.Drawing.Size(424, 20);
            this.teAddAddressStreet.StyleController = this.lcMain;
            this.teAddAddressStreet.TabIndex = 11;
            // 
            // teAddAddressName4
            // 
            this.teAddAddressName4.Location = new System.Drawing.Point(112, 149);
            this.teAddAddressName4.Name = "teAddAddressName4";
            this.teAddAddressName4.Properties.MaxLength = 40;
            this.teAddAddressName4.Size = new System.Drawing.Size(424, 20);
            this.teAddAddressName4.StyleController = this.lcMain;
            this.teAddAddressName4.TabIndex = 10;
            // 
            // teAddAddressName3
            // 
            this.teAddAddressName3.Location = new System.Drawing.Point(112, 125);
            this.teAddAddressName3.Name = "teAddAddressName3";
            this.teAddAddressName3.Properties.MaxLength = 40;
            this.teAddAddressName3.Size = new System.Drawing.Size(424, 20);
            this.teAddAddressName3.StyleController = this.lcMain;
            this.teAddAddressName3.TabIndex = 9;
            // 
            // bbiOk
            // 
            this.bbiOk.Location = new System.Drawing.Point(251, 366);
            this.bbiOk.Name = "bbiOk";
            this.bbiOk.Size = new System.Drawing.Size(120, 22);
            this.bbiOk.StyleController = this.lcMain;
            this.bbiOk.TabIndex = 8;
            this.bbiOk.Text = "Weiter zum Shop";
            this.bbiOk.Click += new System.EventHandler(this.bbiOk_Click);
            // 
            // bbiCancel
            // 
            this.bbiCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bbiCancel.Location = new System.Drawing.Point(390, 366);
            this.bbiCancel.Name = "bbiCancel";
            this.bbiCancel.Size = new System.Drawing.Size(146, 22);
            this.bbiCancel.StyleController = this.lcMain;
            this.bbiCancel.TabIndex = 7;
            this.bbiCancel.Text = "Abbrechen";
            this.bbiCancel.Click += new System.EventHandler(this.bbiCancel_Click);
            // 
            // teAddAddressName2
            // 
            this.teAddAddressName2.Location = new System.Drawing.Point(112, 101);
            this.teAddAddressName2.Name = "teAddAddressName2";
            this.teAddAddressName2.Properties.MaxLength = 40;
            this.teAddAddressName2.Size = new System.Drawing.Size(424, 20);
            this.teAddAddressName2.StyleController = this.lcMain;
            this.teAddAddressName2.TabIndex = 6;
            // 
            // teAddAddressName1
            // 
            this.teAddAddressName1.Location = new System.Drawing.Point(112, 77);
            this.teAddAddressName1.Name = "teAddAddressName1";
            this.teAddAddressName1.Properties.MaxLength = 40;
            this.teAddAddressName1.Size = new System.Drawing.Size(424, 20);
            this.teAddAddressName1.StyleController = this.lcMain;
            this.teAddAddressName1.TabIndex = 5;
            // 
            // teAddText
            // 
            this.teAddText.Location = new System.Drawing.Point(100, 12);
            this.teAddText.Name = "teAddText";
            this.teAddText.Properties.MaxLength = 100;
            this.teAddText.Size = new System.Drawing.Size(448, 20);
            this.teAddText.StyleController = this.lcMain;
            this.teAddText.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAddText,
            this.layoutControlGroup2,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(560, 436);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciAddText
            // 
            this.lciAddText.Control = this.teAddText;
            this.lciAddText.CustomizationFormText = "Zusatztext:";
            this.lciAddText.Location = new System.Drawing.Point(0, 0);
            this.lciAddText.Name = "lciAddText";
            this.lciAddText.Size = new System.Drawing.Size(540, 24);
            this.lciAddText.Text = "Zusatztext:";
            this.lciAddText.TextSize = new System.Drawing.Size(85, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(540, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(540, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(540, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciAddAddressMail
            // 
            this.lciAddAddressMail.Control = this.teAddAddressMail;
            this.lciAddAddressMail.CustomizationFormText = "lciAddAddressMail";
            this.lciAddAddressMail.Location = new System.Drawing.Point(0, 240);
            this.lciAddAddressMail.Name = "lciAddAddressMail";
            this.lciAddAddressMail.Size = new System.Drawing.Size(516, 24);
            this.lciAddAddressMail.Text = "E-Mail:";
            this.lciAddAddressMail.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressFax
            // 
            this.lciAddAddressFax.Control = this.teAddAddressFax;
            this.lciAddAddressFax.CustomizationFormText = "Faxnummer:";
            this.lciAddAddressFax.Location = new System.Drawing.Point(246, 216);
            this.lciAddAddressFax.Name = "lciAddAddressFax";
            this.lciAddAddressFax.Size = new System.Drawing.Size(270, 24);
            this.lciAddAddressFax.Text = "Faxnummer:";
            this.lciAddAddressFax.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressPhone
            // 
            this.lciAddAddressPhone.Control = this.teAddAddressPhone;
            this.lciAddAddressPhone.CustomizationFormText = "Telefonnummer:";
            this.lciAddAddressPhone.Location = new System.Drawing.Point(0, 216);
            this.lciAddAddressPhone.Name = "lciAddAddressPhone";
            this.lciAddAddressPhone.Size = new System.Drawing.Size(246, 24);
            this.lciAddAddressPhone.Text = "Telefonnummer:";
            this.lciAddAddressPhone.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressContact
            // 
            this.lciAddAddressContact.Control = this.teAddAddressContact;
            this.lciAddAddressContact.CustomizationFormText = "Ansprechpartner:";
            this.lciAddAddressContact.Location = new System.Drawing.Point(0, 192);
            this.lciAddAddressContact.Name = "lciAddAddressContact";
            this.lciAddAddressContact.Size = new System.Drawing.Size(516, 24);
            this.lciAddAddressContact.Text = "Ansprechpartner:";
            this.lciAddAddressContact.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressILN
            // 
            this.lciAddAddressILN.Control = this.teAddAddressILN;
            this.lciAddAddressILN.CustomizationFormText = "ILN:";
            this.lciAddAddressILN.Location = new System.Drawing.Point(0, 168);
            this.lciAddAddressILN.Name = "lciAddAddressILN";
            this.lciAddAddressILN.Size = new System.Drawing.Size(516, 24);
            this.lciAddAddressILN.Text = "ILN:";
            this.lciAddAddressILN.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressCountry
            // 
            this.lciAddAddressCountry.Control = this.teAddAddressCountry;
            this.lciAddAddressCountry.CustomizationFormText = "Land:";
            this.lciAddAddressCountry.Location = new System.Drawing.Point(0, 144);
            this.lciAddAddressCountry.Name = "lciAddAddressCountry";
            this.lciAddAddressCountry.Size = new System.Drawing.Size(516, 24);
            this.lciAddAddressCountry.Text = "Land:";
            this.lciAddAddressCountry.TextSize = new System.Drawing.Size(85, 13);
            this.lciAddAddressCountry.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciAddAddressCity
            // 
            this.lciAddAddressCity.Control = this.teAddAddressCity;
            this.lciAddAddressCity.CustomizationFormText = "Ort:";
            this.lciAddAddressCity.Location = new System.Drawing.Point(180, 120);
            this.lciAddAddressCity.Name = "lciAddAddressCity";
            this.lciAddAddressCity.Size = new System.Drawing.Size(336, 24);
            this.lciAddAddressCity.Text = "Ort:";
            this.lciAddAddressCity.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressPCode
            // 
            this.lciAddAddressPCode.Control = this.teAddAddressPCode;
            this.lciAddAddressPCode.CustomizationFormText = "PLZ:";
            this.lciAddAddressPCode.Location = new System.Drawing.Point(0, 120);
            this.lciAddAddressPCode.Name = "lciAddAddressPCode";
            this.lciAddAddressPCode.Size = new System.Drawing.Size(180, 24);
            this.lciAddAddressPCode.Text = "PLZ:";
            this.lciAddAddressPCode.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressStreet
            // 
            this.lciAddAddressStreet.Control = this.teAddAddressStreet;
            this.lciAddAddressStreet.CustomizationFormText = "Straße:";
            this.lciAddAddressStreet.Location = new System.Drawing.Point(0, 96);
            this.lciAddAddressStreet.Name = "lciAddAddressStreet";
            this.lciAddAddressStreet.Size = new System.Drawing.Size(516, 24);
            this.lciAddAddressStreet.Text = "Straße:";
            this.lciAddAddressStreet.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressName4
            // 
            this.lciAddAddressName4.Control = this.teAddAddressName4;
            this.lciAddAddressName4.CustomizationFormText = "Name4:";
            this.lciAddAddressName4.Location = new System.Drawing.Point(0, 72);
            this.lciAddAddressName4.Name = "lciAddAddressName4";
            this.lciAddAddressName4.Size = new System.Drawing.Size(516, 24);
            this.lciAddAddressName4.Text = "Name4:";
            this.lciAddAddressName4.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressName2
            // 
            this.lciAddAddressName2.Control = this.teAddAddressName2;
            this.lciAddAddressName2.CustomizationFormText = "Name2:";
            this.lciAddAddressName2.Location = new System.Drawing.Point(0, 24);
            this.lciAddAddressName2.Name = "lciAddAddressName2";
            this.lciAddAddressName2.Size = new System.Drawing.Size(516, 24);
            this.lciAddAddressName2.Text = "Name2:";
            this.lciAddAddressName2.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciAddAddressName3
            // 
            this.lciAddAddressName3.Control = this.teAddAddressName3;
            this.lciAddAddressName3.CustomizationFormText = "Name3:";
            this.lciAddAddressName3.Location = new System.Drawing.Point(0, 48);
            this.lciAddAddressName3.Name = "lciAddAddressName3";
            this.lciAddAddressName3.Size = new System.Drawing.Size(516, 24);
            this.lciAddAddressName3.Text = "Name3:";
            this.lciAddAddressName3.TextSize = new System.Drawing.Size(85, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 289);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(227, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(351, 289);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(15, 26);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.bbiOk;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(227, 289);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(124, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bbiCancel;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(366, 289);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 264);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(516, 25);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciAddAddressName1
            // 
            this.lciAddAddressName1.Control = this.teAddAddressName1;
            this.lciAddAddressName1.CustomizationFormText = "Name1:";
            this.lciAddAddressName1.Location = new System.Drawing.Point(0, 0);
            this.lciAddAddressName1.Name = "lciAddAddressName1";
            this.lciAddAddressName1.Size = new System.Drawing.Size(516, 24);
            this.lciAddAddressName1.Text = "Name1:";
            this.lciAddAddressName1.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Abweichende Lieferadresse (optional)";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAddAddressName1,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem4,
            this.emptySpaceItem3,
            this.lciAddAddressName3,
            this.lciAddAddressName2,
            this.lciAddAddressName4,
            this.lciAddAddressStreet,
            this.lciAddAddressPCode,
            this.lciAddAddressCity,
            this.lciAddAddressCountry,
            this.lciAddAddressILN,
            this.lciAddAddressContact,
            this.lciAddAddressPhone,
            this.lciAddAddressFax,
            this.lciAddAddressMail,
            this.emptySpaceItem6,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 34);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(540, 382);
            this.layoutControlGroup2.Text = "Abweichende Lieferadresse (optional)";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(88, 392);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(448, 20);
            this.label1.TabIndex = 20;
            this.label1.Text = "copyright © 2013-2016 by Northwind Software ® Version 1.0.12  ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(64, 315);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 315);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(64, 24);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmSendWarenkorbAddInfo
            // 
            this.AcceptButton = this.bbiOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bbiCancel;
            this.ClientSize = new System.Drawing.Size(560, 436);
            this.Controls.Add(this.lcMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSendWarenkorbAddInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IDS-Warenkorb senden Zusatzinformationen";
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressILN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressPCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddAddressName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAddText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressILN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressName4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressName3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddAddressName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit teAddAddressCountry;
        private DevExpress.XtraEditors.TextEdit teAddAddressCity;
        private DevExpress.XtraEditors.TextEdit teAddAddressPCode;
        private DevExpress.XtraEditors.TextEdit teAddAddressStreet;
        private DevExpress.XtraEditors.TextEdit teAddAddressName4;
        private DevExpress.XtraEditors.TextEdit teAddAddressName3;
        private DevExpress.XtraEditors.SimpleButton bbiOk;
        private DevExpress.XtraEditors.SimpleButton bbiCancel;
        private DevExpress.XtraEditors.TextEdit teAddAddressName2;
        private DevExpress.XtraEditors.TextEdit teAddAddressName1;
        private DevExpress.XtraEditors.TextEdit teAddText;
        private DevExpress.XtraLayout.LayoutControlItem lciAddText;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit teAddAddressILN;
        private DevExpress.XtraEditors.TextEdit teAddAddressMail;
        private DevExpress.XtraEditors.TextEdit teAddAddressFax;
        private DevExpress.XtraEditors.TextEdit teAddAddressPhone;
        private DevExpress.XtraEditors.TextEdit teAddAddressContact;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressName1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressName3;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressName2;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressName4;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressStreet;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressPCode;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressCity;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressCountry;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressILN;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressContact;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressPhone;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressFax;
        private DevExpress.XtraLayout.LayoutControlItem lciAddAddressMail;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
