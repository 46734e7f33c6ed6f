namespace ObroRio.UI.Forms {
    
    
    public partial class frmUGLSendOrder {
        
        private DevExpress.XtraBars.FormAssistant formAssistant1;
        
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        
        private DevExpress.XtraEditors.TextEdit teVendor;
        
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        
        private DevExpress.XtraLayout.LayoutControlItem lciVendor;
        
        private DevExpress.XtraEditors.TextEdit teAdditionalInfo;
        
        private DevExpress.XtraLayout.LayoutControlItem lciAdditionalInfo;
        
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        
        private DevExpress.XtraEditors.DateEdit deDateOfDelivery;
        
        private DevExpress.XtraLayout.LayoutControlItem lciDateOfDelivery;
        
        private DevExpress.XtraEditors.TextEdit teName3;
        
        private DevExpress.XtraEditors.TextEdit teName2;
        
        private DevExpress.XtraEditors.TextEdit teName1;
        
        private DevExpress.XtraLayout.LayoutControlItem lciName1;
        
        private DevExpress.XtraLayout.LayoutControlItem lciName2;
        
        private DevExpress.XtraLayout.LayoutControlItem lciName3;
        
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        
        private DevExpress.XtraEditors.TextEdit teStreet;
        
        private DevExpress.XtraEditors.TextEdit teCity;
        
        private DevExpress.XtraEditors.TextEdit tePCode;
        
        private DevExpress.XtraEditors.TextEdit teCountry;
        
        private DevExpress.XtraLayout.LayoutControlItem lciCountry;
        
        private DevExpress.XtraLayout.LayoutControlItem lciPCode;
        
        private DevExpress.XtraLayout.LayoutControlItem lciCity;
        
        private DevExpress.XtraLayout.LayoutControlItem lciStreet;
        
        private DevExpress.XtraEditors.SimpleButton bbiCancel;
        
        private DevExpress.XtraEditors.SimpleButton bbiSend;
        
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUGLSendOrder));
            this.formAssistant1 = new DevExpress.XtraBars.FormAssistant();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(frmWait), true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.bbiCancel = new DevExpress.XtraEditors.SimpleButton();
            this.teStreet = new DevExpress.XtraEditors.TextEdit();
            this.teCity = new DevExpress.XtraEditors.TextEdit();
            this.tePCode = new DevExpress.XtraEditors.TextEdit();
            this.teCountry = new DevExpress.XtraEditors.TextEdit();
            this.bbiSend = new DevExpress.XtraEditors.SimpleButton();
            this.teName3 = new DevExpress.XtraEditors.TextEdit();
            this.teName2 = new DevExpress.XtraEditors.TextEdit();
            this.teName1 = new DevExpress.XtraEditors.TextEdit();
            this.teAdditionalInfo = new DevExpress.XtraEditors.TextEdit();
            this.teVendor = new DevExpress.XtraEditors.TextEdit();
            this.deDateOfDelivery = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAdditionalInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciDateOfDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciName1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciName2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciName3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStreet = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdditionalInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfDelivery.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdditionalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDateOfDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.bbiCancel);
            this.layoutControl1.Controls.Add(this.teStreet);
            this.layoutControl1.Controls.Add(this.teCity);
            this.layoutControl1.Controls.Add(this.tePCode);
            this.layoutControl1.Controls.Add(this.teCountry);
            this.layoutControl1.Controls.Add(this.bbiSend);
            this.layoutControl1.Controls.Add(this.teName3);
            this.layoutControl1.Controls.Add(this.teName2);
            this.layoutControl1.Controls.Add(this.teName1);
            this.layoutControl1.Controls.Add(this.teAdditionalInfo);
            this.layoutControl1.Controls.Add(this.teVendor);
            this.layoutControl1.Controls.Add(this.deDateOfDelivery);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(529, 315);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // bbiCancel
            // 
            this.bbiCancel.Location = new System.Drawing.Point(429, 257);
            this.bbiCancel.MaximumSize = new System.Drawing.Size(76, 0);
            this.bbiCancel.MinimumSize = new System.Drawing.Size(76, 0);
            this.bbiCancel.Name = "bbiCancel";
            this.bbiCancel.Size = new System.Drawing.Size(76, 22);
            this.bbiCancel.StyleController = this.layoutControl1;
            this.bbiCancel.TabIndex = 15;
            this.bbiCancel.Text = "Abbrechen";
            this.bbiCancel.Click += new System.EventHandler(this.bbiCancel_Click);
            // 
            // teStreet
            // 
            this.teStreet.Location = new System.Drawing.Point(88, 209);
            this.teStreet.Name = "teStreet";
            this.teStreet.Properties.MaxLength = 30;
            this.teStreet.Size = new System.Drawing.Size(417, 20);
            this.teStreet.StyleController = this.layoutControl1;
            this.teStreet.TabIndex = 13;
            // 
            // teCity
            // 
            this.teCity.Location = new System.Drawing.Point(269, 233);
            this.teCity.Name = "teCity";
            this.teCity.Properties.MaxLength = 30;
            this.teCity.Size = new System.Drawing.Size(236, 20);
            this.teCity.StyleController = this.layoutControl1;
            this.teCity.TabIndex = 12;
            // 
            // tePCode
            // 
            this.tePCode.Location = new System.Drawing.Point(169, 233);
            this.tePCode.Name = "tePCode";
            this.tePCode.Properties.MaxLength = 6;
            this.tePCode.Size = new System.Drawing.Size(71, 20);
            this.tePCode.StyleController = this.layoutControl1;
            this.tePCode.TabIndex = 11;
            // 
            // teCountry
            // 
            this.teCountry.Location = new System.Drawing.Point(88, 233);
            this.teCountry.Name = "teCountry";
            this.teCountry.Properties.MaxLength = 3;
            this.teCountry.Size = new System.Drawing.Size(51, 20);
            this.teCountry.StyleController = this.layoutControl1;
            this.teCountry.TabIndex = 10;
            // 
            // bbiSend
            // 
            this.bbiSend.Location = new System.Drawing.Point(329, 257);
            this.bbiSend.MaximumSize = new System.Drawing.Size(76, 0);
            this.bbiSend.MinimumSize = new System.Drawing.Size(76, 0);
            this.bbiSend.Name = "bbiSend";
            this.bbiSend.Size = new System.Drawing.Size(76, 22);
            this.bbiSend.StyleController = this.layoutControl1;
            this.bbiSend.TabIndex = 14;
            this.bbiSend.Text = "Senden";
            this.bbiSend.Click += new System.EventHandler(this.bbiSend_Click);
            // 
            // teName3
            // 
            this.teName3.Location = new System.Drawing.Point(88, 185);
            this.teName3.Name = "teName3";
            this.teName3.Properties.MaxLength = 30;
            this.teName3.Size = new System.Drawing.Size(417, 20);
            this.teName3.StyleController = this.layoutControl1;
            this.teName3.TabIndex = 9;
            // 
            // teName2
            // 
            this.teName2.Location = new System.Drawing.Point(88, 161);
            this.teName2.Name = "teName2";
            this.teName2.Properties.MaxLength = 30;
            this.teName2.Size = new System.Drawing.Size(417, 20);
            this.teName2.StyleController = this.layoutControl1;
            this.teName2.TabIndex = 8;
            // 
            // teName1
            // 
            this.teName1.Location = new System.Drawing.Point(88, 137);
            this.teName1.Name = "teName1";
            this.teName1.Properties.MaxLength = 30;
            this.teName1.Size = new System.Drawing.Size(417, 20);
            this.teName1.StyleController = this.layoutControl1;
            this.teName1.TabIndex = 7;
            // 
            // teAdditionalInfo
            // 
            this.teAdditionalInfo.Location = new System.Drawing.Point(76, 47);
            this.teAdditionalInfo.Name = "teAdditionalInfo";
            this.teAdditionalInfo.Properties.MaxLength = 50;
            this.teAdditionalInfo.Size = new System.Drawing.Size(441, 20);
            this.teAdditionalInfo.StyleController = this.layoutControl1;
            this.teAdditionalInfo.TabIndex = 5;
            // 
            // teVendor
            // 
            this.teVendor.Enabled = false;
            this.teVendor.Location = new System.Drawing.Point(76, 12);
            this.teVendor.Name = "teVendor";
            this.teVendor.Size = new System.Drawing.Size(441, 20);
            this.teVendor.StyleController = this.layoutControl1;
            this.teVendor.TabIndex = 4;
            // 
            // deDateOfDelivery
            // 
            this.deDateOfDelivery.EditValue = null;
            this.deDateOfDelivery.Location = new System.Drawing.Point(76, 71);
            this.deDateOfDelivery.Name = "deDateOfDelivery";
            this.deDateOfDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateOfDelivery.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateOfDelivery.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.deDateOfDelivery.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.deDateOfDelivery.Properties.Mask.EditMask = "";
            this.deDateOfDelivery.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.deDateOfDelivery.Size = new System.Drawing.Size(441, 20);
            this.deDateOfDelivery.StyleController = this.layoutControl1;
            this.deDateOfDelivery.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciVendor,
            this.lciAdditionalInfo,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.lciDateOfDelivery,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(529, 315);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciVendor
            // 
            this.lciVendor.Control = this.teVendor;
            this.lciVendor.CustomizationFormText = "Lieferant:";
            this.lciVendor.Location = new System.Drawing.Point(0, 0);
            this.lciVendor.Name = "lciVendor";
            this.lciVendor.Size = new System.Drawing.Size(509, 24);
            this.lciVendor.Text = "Lieferant:";
            this.lciVendor.TextSize = new System.Drawing.Size(61, 13);
            // 
            // lciAdditionalInfo
            // 
            this.lciAdditionalInfo.Control = this.teAdditionalInfo;
            this.lciAdditionalInfo.CustomizationFormText = "Zusatztext:";
            this.lciAdditionalInfo.Location = new System.Drawing.Point(0, 35);
            this.lciAdditionalInfo.Name = "lciAdditionalInfo";
            this.lciAdditionalInfo.Size = new System.Drawing.Size(509, 24);
            this.lciAdditionalInfo.Text = "Zusatztext:";
            this.lciAdditionalInfo.TextSize = new System.Drawing.Size(61, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 11);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 11);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(509, 11);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 83);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 11);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 11);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(509, 11);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciDateOfDelivery
            // 
            this.lciDateOfDelivery.Control = this.deDateOfDelivery;
            this.lciDateOfDelivery.CustomizationFormText = "Lieferdatum:";
            this.lciDateOfDelivery.Location = new System.Drawing.Point(0, 59);
            this.lciDateOfDelivery.Name = "lciDateOfDelivery";
            this.lciDateOfDelivery.Size = new System.Drawing.Size(509, 24);
            this.lciDateOfDelivery.Text = "Lieferdatum:";
            this.lciDateOfDelivery.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Abweichende Adressangaben (Optional)";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciName1,
            this.lciName2,
            this.lciName3,
            this.emptySpaceItem3,
            this.lciCountry,
            this.lciPCode,
            this.lciCity,
            this.lciStreet,
            this.emptySpaceItem4,
            this.layoutControlItem1,
            this.emptySpaceItem5,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 94);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(509, 201);
            this.layoutControlGroup2.Text = "Abweichende Adressangaben (Optional)";
            // 
            // lciName1
            // 
            this.lciName1.Control = this.teName1;
            this.lciName1.CustomizationFormText = "Name 1:";
            this.lciName1.Location = new System.Drawing.Point(0, 0);
            this.lciName1.Name = "lciName1";
            this.lciName1.Size = new System.Drawing.Size(485, 24);
            this.lciName1.Text = "Name 1:";
            this.lciName1.TextSize = new System.Drawing.Size(61, 13);
            // 
            // lciName2
            // 
            this.lciName2.Control = this.teName2;
            this.lciName2.CustomizationFormText = "Name 2:";
            this.lciName2.Location = new System.Drawing.Point(0, 24);
            this.lciName2.Name = "lciName2";
            this.lciName2.Size = new System.Drawing.Size(485, 24);
            this.lciName2.Text = "Name 2:";
            this.lciName2.TextSize = new System.Drawing.Size(61, 13);
            // 
            // lciName3
            // 
            this.lciName3.Control = this.teName3;
            this.lciName3.CustomizationFormText = "Name 3:";
            this.lciName3.Location = new System.Drawing.Point(0, 48);
            this.lciName3.Name = "lciName3";
            this.lciName3.Size = new System.Drawing.Size(485, 24);
            this.lciName3.Text = "Name 3:";
            this.lciName3.TextSize = new System.Drawing.Size(61, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(305, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCountry
            // 
            this.lciCountry.Control = this.teCountry;
            this.lciCountry.CustomizationFormText = "Land:";
            this.lciCountry.Location = new System.Drawing.Point(0, 96);
            this.lciCountry.MaxSize = new System.Drawing.Size(119, 24);
            this.lciCountry.MinSize = new System.Drawing.Size(119, 24);
            this.lciCountry.Name = "lciCountry";
            this.lciCountry.Size = new System.Drawing.Size(119, 24);
            this.lciCountry.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCountry.Text = "Land:";
            this.lciCountry.TextSize = new System.Drawing.Size(61, 13);
            // 
            // lciPCode
            // 
            this.lciPCode.Control = this.tePCode;
            this.lciPCode.CustomizationFormText = "PLZ:";
            this.lciPCode.Location = new System.Drawing.Point(119, 96);
            this.lciPCode.MaxSize = new System.Drawing.Size(101, 24);
            this.lciPCode.MinSize = new System.Drawing.Size(101, 24);
            this.lciPCode.Name = "lciPCode";
            this.lciPCode.Size = new System.Drawing.Size(101, 24);
            this.lciPCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPCode.Text = "PLZ:";
            this.lciPCode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPCode.TextSize = new System.Drawing.Size(21, 13);
            this.lciPCode.TextToControlDistance = 5;
            // 
            // lciCity
            // 
            this.lciCity.Control = this.teCity;
            this.lciCity.CustomizationFormText = "Ort:";
            this.lciCity.Location = new System.Drawing.Point(220, 96);
            this.lciCity.MaxSize = new System.Drawing.Size(265, 24);
            this.lciCity.MinSize = new System.Drawing.Size(265, 24);
            this.lciCity.Name = "lciCity";
            this.lciCity.Size = new System.Drawing.Size(265, 24);
            this.lciCity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCity.Text = "Ort:";
            this.lciCity.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciCity.TextSize = new System.Drawing.Size(20, 13);
            this.lciCity.TextToControlDistance = 5;
            // 
            // lciStreet
            // 
            this.lciStreet.Control = this.teStreet;
            this.lciStreet.CustomizationFormText = "Straße:";
            this.lciStreet.Location = new System.Drawing.Point(0, 72);
            this.lciStreet.Name = "lciStreet";
            this.lciStreet.Size = new System.Drawing.Size(485, 24);
            this.lciStreet.Text = "Straße:";
            this.lciStreet.TextSize = new System.Drawing.Size(61, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 146);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(485, 12);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.bbiSend;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(305, 120);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(385, 120);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(20, 26);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.bbiCancel;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(405, 120);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // frmUGLSendOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 315);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUGLSendOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bestellung senden";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdditionalInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfDelivery.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdditionalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDateOfDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
