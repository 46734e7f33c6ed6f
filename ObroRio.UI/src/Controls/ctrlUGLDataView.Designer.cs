namespace ObroRio.UI.Controls
{
    partial class ctrlUGLDataView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.teCurrencyFlag = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teInstanceDate = new DevExpress.XtraEditors.TextEdit();
            this.teVersion = new DevExpress.XtraEditors.TextEdit();
            this.teResponsiblePerson = new DevExpress.XtraEditors.TextEdit();
            this.tePreferredDeliveryDate = new DevExpress.XtraEditors.TextEdit();
            this.teInstanceNo = new DevExpress.XtraEditors.TextEdit();
            this.teCustomText = new DevExpress.XtraEditors.TextEdit();
            this.teRequestNo = new DevExpress.XtraEditors.TextEdit();
            this.teInquiryType = new DevExpress.XtraEditors.TextEdit();
            this.teVendorNo = new DevExpress.XtraEditors.TextEdit();
            this.teCustomerNo = new DevExpress.XtraEditors.TextEdit();
            this.meAdditionalInfo = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCustomerNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVendorNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAdditionalInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKZType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionHW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionGH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceOfUnitGross = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceUnitByDataNorm4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetPositionPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecificationsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ubAlternativePositionFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ubPositionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltechClearance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ubStockFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.teADRCity = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.teADRPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.teADRCountry = new DevExpress.XtraEditors.TextEdit();
            this.teADRStreet = new DevExpress.XtraEditors.TextEdit();
            this.teADRName3 = new DevExpress.XtraEditors.TextEdit();
            this.teADRName2 = new DevExpress.XtraEditors.TextEdit();
            this.teADRName1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.teRGDDiscountDate2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.teRGDDiscountPercent2 = new DevExpress.XtraEditors.TextEdit();
            this.teRGDDiscountValue2 = new DevExpress.XtraEditors.TextEdit();
            this.teRGDDiscountDate1 = new DevExpress.XtraEditors.TextEdit();
            this.teRGDDiscountPercent1 = new DevExpress.XtraEditors.TextEdit();
            this.teRGDDiscountValue1 = new DevExpress.XtraEditors.TextEdit();
            this.teRGDDiscountAbleValue = new DevExpress.XtraEditors.TextEdit();
            this.teRGDNetExpirationDate = new DevExpress.XtraEditors.TextEdit();
            this.teRGDVATPercent = new DevExpress.XtraEditors.TextEdit();
            this.teRGDVATAmount = new DevExpress.XtraEditors.TextEdit();
            this.teRGDNetValueOfGoods = new DevExpress.XtraEditors.TextEdit();
            this.teRGDGrossInvoiceAmount = new DevExpress.XtraEditors.TextEdit();
            this.teRGDCurrencyFlag = new DevExpress.XtraEditors.TextEdit();
            this.teRGDVoucherDate = new DevExpress.XtraEditors.TextEdit();
            this.teRGDVoucherType = new DevExpress.XtraEditors.TextEdit();
            this.teRGDInvoiceNoGH = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.meBuffer = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditErrors = new DevExpress.XtraEditors.MemoEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.teCurrencyFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teInstanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResponsiblePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePreferredDeliveryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInstanceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRequestNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInquiryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVendorNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meAdditionalInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCustomerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVendorNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdditionalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teADRCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teADRPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountPercent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountPercent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountAbleValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDNetExpirationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDVATPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDVATAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDNetValueOfGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDGrossInvoiceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDCurrencyFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDVoucherDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDVoucherType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDInvoiceNoGH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meBuffer.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditErrors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // teCurrencyFlag
            // 
            this.teCurrencyFlag.Location = new System.Drawing.Point(654, 108);
            this.teCurrencyFlag.Name = "teCurrencyFlag";
            this.teCurrencyFlag.Properties.ReadOnly = true;
            this.teCurrencyFlag.Size = new System.Drawing.Size(354, 20);
            this.teCurrencyFlag.StyleController = this.layoutControl1;
            this.teCurrencyFlag.TabIndex = 13;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.teInstanceDate);
            this.layoutControl1.Controls.Add(this.teCurrencyFlag);
            this.layoutControl1.Controls.Add(this.teVersion);
            this.layoutControl1.Controls.Add(this.teResponsiblePerson);
            this.layoutControl1.Controls.Add(this.tePreferredDeliveryDate);
            this.layoutControl1.Controls.Add(this.teInstanceNo);
            this.layoutControl1.Controls.Add(this.teCustomText);
            this.layoutControl1.Controls.Add(this.teRequestNo);
            this.layoutControl1.Controls.Add(this.teInquiryType);
            this.layoutControl1.Controls.Add(this.teVendorNo);
            this.layoutControl1.Controls.Add(this.teCustomerNo);
            this.layoutControl1.Controls.Add(this.meAdditionalInfo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(1020, 380);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl2";
            // 
            // teInstanceDate
            // 
            this.teInstanceDate.Location = new System.Drawing.Point(162, 108);
            this.teInstanceDate.Name = "teInstanceDate";
            this.teInstanceDate.Properties.ReadOnly = true;
            this.teInstanceDate.Size = new System.Drawing.Size(338, 20);
            this.teInstanceDate.StyleController = this.layoutControl1;
            this.teInstanceDate.TabIndex = 14;
            // 
            // teVersion
            // 
            this.teVersion.Location = new System.Drawing.Point(654, 132);
            this.teVersion.Name = "teVersion";
            this.teVersion.Properties.ReadOnly = true;
            this.teVersion.Size = new System.Drawing.Size(354, 20);
            this.teVersion.StyleController = this.layoutControl1;
            this.teVersion.TabIndex = 12;
            // 
            // teResponsiblePerson
            // 
            this.teResponsiblePerson.Location = new System.Drawing.Point(162, 132);
            this.teResponsiblePerson.Name = "teResponsiblePerson";
            this.teResponsiblePerson.Properties.ReadOnly = true;
            this.teResponsiblePerson.Size = new System.Drawing.Size(338, 20);
            this.teResponsiblePerson.StyleController = this.layoutControl1;
            this.teResponsiblePerson.TabIndex = 11;
            // 
            // tePreferredDeliveryDate
            // 
            this.tePreferredDeliveryDate.Location = new System.Drawing.Point(654, 84);
            this.tePreferredDeliveryDate.Name = "tePreferredDeliveryDate";
            this.tePreferredDeliveryDate.Properties.DisplayFormat.FormatString = "d";
            this.tePreferredDeliveryDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tePreferredDeliveryDate.Properties.ReadOnly = true;
            this.tePreferredDeliveryDate.Size = new System.Drawing.Size(354, 20);
            this.tePreferredDeliveryDate.StyleController = this.layoutControl1;
            this.tePreferredDeliveryDate.TabIndex = 10;
            // 
            // teInstanceNo
            // 
            this.teInstanceNo.Location = new System.Drawing.Point(162, 84);
            this.teInstanceNo.Name = "teInstanceNo";
            this.teInstanceNo.Properties.ReadOnly = true;
            this.teInstanceNo.Size = new System.Drawing.Size(338, 20);
            this.teInstanceNo.StyleController = this.layoutControl1;
            this.teInstanceNo.TabIndex = 9;
            // 
            // teCustomText
            // 
            this.teCustomText.Location = new System.Drawing.Point(162, 60);
            this.teCustomText.Name = "teCustomText";
            this.teCustomText.Properties.ReadOnly = true;
            this.teCustomText.Size = new System.Drawing.Size(846, 20);
            this.teCustomText.StyleController = this.layoutControl1;
            this.teCustomText.TabIndex = 8;
            // 
            // teRequestNo
            // 
            this.teRequestNo.Location = new System.Drawing.Point(661, 36);
            this.teRequestNo.Name = "teRequestNo";
            this.teRequestNo.Properties.ReadOnly = true;
            this.teRequestNo.Size = new System.Drawing.Size(347, 20);
            this.teRequestNo.StyleController = this.layoutControl1;
            this.teRequestNo.TabIndex = 7;
            // 
            // teInquiryType
            // 
            this.teInquiryType.Location = new System.Drawing.Point(162, 36);
            this.teInquiryType.Name = "teInquiryType";
            this.teInquiryType.Properties.ReadOnly = true;
            this.teInquiryType.Size = new System.Drawing.Size(345, 20);
            this.teInquiryType.StyleController = this.layoutControl1;
            this.teInquiryType.TabIndex = 6;
            // 
            // teVendorNo
            // 
            this.teVendorNo.Location = new System.Drawing.Point(661, 12);
            this.teVendorNo.Name = "teVendorNo";
            this.teVendorNo.Properties.ReadOnly = true;
            this.teVendorNo.Size = new System.Drawing.Size(347, 20);
            this.teVendorNo.StyleController = this.layoutControl1;
            this.teVendorNo.TabIndex = 5;
            // 
            // teCustomerNo
            // 
            this.teCustomerNo.Location = new System.Drawing.Point(162, 12);
            this.teCustomerNo.Name = "teCustomerNo";
            this.teCustomerNo.Properties.ReadOnly = true;
            this.teCustomerNo.Size = new System.Drawing.Size(345, 20);
            this.teCustomerNo.StyleController = this.layoutControl1;
            this.teCustomerNo.TabIndex = 4;
            // 
            // meAdditionalInfo
            // 
            this.meAdditionalInfo.Location = new System.Drawing.Point(162, 180);
            this.meAdditionalInfo.Name = "meAdditionalInfo";
            this.meAdditionalInfo.Properties.ReadOnly = true;
            this.meAdditionalInfo.Size = new System.Drawing.Size(846, 103);
            this.meAdditionalInfo.StyleController = this.layoutControl1;
            this.meAdditionalInfo.TabIndex = 15;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCustomerNumber,
            this.lciVendorNo,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.lciAdditionalInfo,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1020, 380);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciCustomerNumber
            // 
            this.lciCustomerNumber.Control = this.teCustomerNo;
            this.lciCustomerNumber.CustomizationFormText = "Kundennummer:";
            this.lciCustomerNumber.Location = new System.Drawing.Point(0, 0);
            this.lciCustomerNumber.Name = "lciCustomerNumber";
            this.lciCustomerNumber.Size = new System.Drawing.Size(499, 24);
            this.lciCustomerNumber.Text = "Kundennummer:";
            this.lciCustomerNumber.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lciVendorNo
            // 
            this.lciVendorNo.Control = this.teVendorNo;
            this.lciVendorNo.CustomizationFormText = "Lieferantennummer:";
            this.lciVendorNo.Location = new System.Drawing.Point(499, 0);
            this.lciVendorNo.Name = "lciVendorNo";
            this.lciVendorNo.Size = new System.Drawing.Size(501, 24);
            this.lciVendorNo.Text = "Lieferantennummer:";
            this.lciVendorNo.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teInquiryType;
            this.layoutControlItem3.CustomizationFormText = "Anfrageart:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem3.Text = "Anfrageart:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.teRequestNo;
            this.layoutControlItem4.CustomizationFormText = "Anfragenummer:";
            this.layoutControlItem4.Location = new System.Drawing.Point(499, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(501, 24);
            this.layoutControlItem4.Text = "Anfragenummer:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.teCustomText;
            this.layoutControlItem5.CustomizationFormText = "Anfragstext:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1000, 24);
            this.layoutControlItem5.Text = "Anfragstext:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.teInstanceNo;
            this.layoutControlItem6.CustomizationFormText = "Vorgangsnummer:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(492, 24);
            this.layoutControlItem6.Text = "Vorgangsnummer:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.tePreferredDeliveryDate;
            this.layoutControlItem7.CustomizationFormText = "Wunschtermin:";
            this.layoutControlItem7.Location = new System.Drawing.Point(492, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(508, 24);
            this.layoutControlItem7.Text = "Wunschtermin:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.teResponsiblePerson;
            this.layoutControlItem8.CustomizationFormText = "Sachbearbeiter";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(492, 24);
            this.layoutControlItem8.Text = "Sachbearbeiter";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.teVersion;
            this.layoutControlItem9.CustomizationFormText = "Version: ";
            this.layoutControlItem9.Location = new System.Drawing.Point(492, 120);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(508, 24);
            this.layoutControlItem9.Text = "Version: ";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teInstanceDate;
            this.layoutControlItem1.CustomizationFormText = "Vorgangs-/Dokumentendatum:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(492, 24);
            this.layoutControlItem1.Text = "Vorgangs-/Dokumentendatum:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.teCurrencyFlag;
            this.layoutControlItem10.CustomizationFormText = "Währung:";
            this.layoutControlItem10.Location = new System.Drawing.Point(492, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(508, 24);
            this.layoutControlItem10.Text = "Währung:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(147, 13);
            // 
            // lciAdditionalInfo
            // 
            this.lciAdditionalInfo.Control = this.meAdditionalInfo;
            this.lciAdditionalInfo.CustomizationFormText = "Zusatzinfo:";
            this.lciAdditionalInfo.Location = new System.Drawing.Point(0, 168);
            this.lciAdditionalInfo.Name = "lciAdditionalInfo";
            this.lciAdditionalInfo.Size = new System.Drawing.Size(1000, 107);
            this.lciAdditionalInfo.Text = "Zusatzinfo:";
            this.lciAdditionalInfo.TextSize = new System.Drawing.Size(147, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 24);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1000, 24);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 275);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1000, 85);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1024, 403);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Kopfdaten";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1024, 403);
            this.xtraTabPage1.Text = "Kopfdaten";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1024, 403);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKZType,
            this.colPositionHW,
            this.colPositionGH,
            this.colPartNumber,
            this.colQuantity,
            this.colPartDescription1,
            this.colPartDescription2,
            this.colPriceOfUnitGross,
            this.colPriceUnitByDataNorm4,
            this.colNetPositionPrice,
            this.colDiscount1,
            this.colDiscount2,
            this.colSpecificationsNumber,
            this.ubAlternativePositionFlag,
            this.ubPositionType,
            this.coltechClearance,
            this.colQuantityUnit,
            this.colPriceFlag,
            this.ubStockFlag});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreview = true;
            this.gridView1.PreviewFieldName = "GetAdditionalTextData";
            // 
            // colKZType
            // 
            this.colKZType.Caption = "Typ";
            this.colKZType.FieldName = "KZType";
            this.colKZType.MaxWidth = 40;
            this.colKZType.Name = "colKZType";
            this.colKZType.Visible = true;
            this.colKZType.VisibleIndex = 0;
            this.colKZType.Width = 40;
            // 
            // colPositionHW
            // 
            this.colPositionHW.Caption = "Pos. (HW)";
            this.colPositionHW.FieldName = "PositionHW";
            this.colPositionHW.MaxWidth = 50;
            this.colPositionHW.Name = "colPositionHW";
            this.colPositionHW.Visible = true;
            this.colPositionHW.VisibleIndex = 1;
            this.colPositionHW.Width = 50;
            // 
            // colPositionGH
            // 
            this.colPositionGH.Caption = "Pos (GH)";
            this.colPositionGH.FieldName = "PositionGH";
            this.colPositionGH.MaxWidth = 50;
            this.colPositionGH.Name = "colPositionGH";
            this.colPositionGH.Visible = true;
            this.colPositionGH.VisibleIndex = 2;
            this.colPositionGH.Width = 50;
            // 
            // colPartNumber
            // 
            this.colPartNumber.Caption = "Artikelnummer";
            this.colPartNumber.FieldName = "PartNumber";
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 3;
            this.colPartNumber.Width = 50;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Menge";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 50;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 50;
            // 
            // colPartDescription1
            // 
            this.colPartDescription1.Caption = "Text1";
            this.colPartDescription1.FieldName = "PartDescription1";
            this.colPartDescription1.MinWidth = 100;
            this.colPartDescription1.Name = "colPartDescription1";
            this.colPartDescription1.Visible = true;
            this.colPartDescription1.VisibleIndex = 5;
            this.colPartDescription1.Width = 100;
            // 
            // colPartDescription2
            // 
            this.colPartDescription2.Caption = "Text2";
            this.colPartDescription2.FieldName = "PartDescription2";
            this.colPartDescription2.MinWidth = 100;
            this.colPartDescription2.Name = "colPartDescription2";
            this.colPartDescription2.Visible = true;
            this.colPartDescription2.VisibleIndex = 6;
            this.colPartDescription2.Width = 100;
            // 
            // colPriceOfUnitGross
            // 
            this.colPriceOfUnitGross.Caption = "Einzelpreis Brutto";
            this.colPriceOfUnitGross.DisplayFormat.FormatString = "c2";
            this.colPriceOfUnitGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceOfUnitGross.FieldName = "PriceOfUnitGross";
            this.colPriceOfUnitGross.Name = "colPriceOfUnitGross";
            this.colPriceOfUnitGross.Visible = true;
            this.colPriceOfUnitGross.VisibleIndex = 7;
            this.colPriceOfUnitGross.Width = 50;
            // 
            // colPriceUnitByDataNorm4
            // 
            this.colPriceUnitByDataNorm4.Caption = "Einheit";
            this.colPriceUnitByDataNorm4.FieldName = "PriceUnitByDataNorm4";
            this.colPriceUnitByDataNorm4.Name = "colPriceUnitByDataNorm4";
            this.colPriceUnitByDataNorm4.Visible = true;
            this.colPriceUnitByDataNorm4.VisibleIndex = 8;
            this.colPriceUnitByDataNorm4.Width = 50;
            // 
            // colNetPositionPrice
            // 
            this.colNetPositionPrice.Caption = "Netto-Positionswert";
            this.colNetPositionPrice.DisplayFormat.FormatString = "c2";
            this.colNetPositionPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetPositionPrice.FieldName = "NetPositionPrice";
            this.colNetPositionPrice.Name = "colNetPositionPrice";
            this.colNetPositionPrice.Visible = true;
            this.colNetPositionPrice.VisibleIndex = 9;
            this.colNetPositionPrice.Width = 50;
            // 
            // colDiscount1
            // 
            this.colDiscount1.Caption = "Rabatt1";
            this.colDiscount1.FieldName = "Discount1";
            this.colDiscount1.Name = "colDiscount1";
            this.colDiscount1.Visible = true;
            this.colDiscount1.VisibleIndex = 10;
            this.colDiscount1.Width = 50;
            // 
            // colDiscount2
            // 
            this.colDiscount2.Caption = "Rabatt2";
            this.colDiscount2.FieldName = "Discount2";
            this.colDiscount2.Name = "colDiscount2";
            this.colDiscount2.Visible = true;
            this.colDiscount2.VisibleIndex = 11;
            this.colDiscount2.Width = 50;
            // 
            // colSpecificationsNumber
            // 
            this.colSpecificationsNumber.Caption = "Lstv-Nummer";
            this.colSpecificationsNumber.FieldName = "SpecificationsNumber";
            this.colSpecificationsNumber.Name = "colSpecificationsNumber";
            this.colSpecificationsNumber.Visible = true;
            this.colSpecificationsNumber.VisibleIndex = 12;
            this.colSpecificationsNumber.Width = 50;
            // 
            // ubAlternativePositionFlag
            // 
            this.ubAlternativePositionFlag.Caption = "Alt-Pos";
            this.ubAlternativePositionFlag.FieldName = "ubAlternativePositionFlag";
            this.ubAlternativePositionFlag.Name = "ubAlternativePositionFlag";
            this.ubAlternativePositionFlag.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ubAlternativePositionFlag.Visible = true;
            this.ubAlternativePositionFlag.VisibleIndex = 13;
            // 
            // ubPositionType
            // 
            this.ubPositionType.Caption = "Pos. Typ";
            this.ubPositionType.FieldName = "ubPositionType";
            this.ubPositionType.Name = "ubPositionType";
            this.ubPositionType.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ubPositionType.Visible = true;
            this.ubPositionType.VisibleIndex = 14;
            // 
            // coltechClearance
            // 
            this.coltechClearance.Caption = "Techn. Klärung";
            this.coltechClearance.FieldName = "SubjectToTechnicalClearance";
            this.coltechClearance.Name = "coltechClearance";
            this.coltechClearance.Visible = true;
            this.coltechClearance.VisibleIndex = 15;
            // 
            // colQuantityUnit
            // 
            this.colQuantityUnit.Caption = "M. Einheit";
            this.colQuantityUnit.FieldName = "QuantityUnit";
            this.colQuantityUnit.Name = "colQuantityUnit";
            this.colQuantityUnit.Visible = true;
            this.colQuantityUnit.VisibleIndex = 16;
            // 
            // colPriceFlag
            // 
            this.colPriceFlag.Caption = "Preis-Kz.";
            this.colPriceFlag.FieldName = "PriceFlag";
            this.colPriceFlag.Name = "colPriceFlag";
            this.colPriceFlag.Visible = true;
            this.colPriceFlag.VisibleIndex = 17;
            // 
            // ubStockFlag
            // 
            this.ubStockFlag.Caption = "Lager-Kz.";
            this.ubStockFlag.FieldName = "ubStockFlag";
            this.ubStockFlag.Name = "ubStockFlag";
            this.ubStockFlag.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ubStockFlag.Visible = true;
            this.ubStockFlag.VisibleIndex = 18;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1024, 403);
            this.xtraTabPage2.Text = "Positionsdaten";
            // 
            // teADRCity
            // 
            this.teADRCity.Location = new System.Drawing.Point(516, 108);
            this.teADRCity.Name = "teADRCity";
            this.teADRCity.Properties.ReadOnly = true;
            this.teADRCity.Size = new System.Drawing.Size(496, 20);
            this.teADRCity.StyleController = this.layoutControl2;
            this.teADRCity.TabIndex = 10;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.teADRCity);
            this.layoutControl2.Controls.Add(this.teADRPostalCode);
            this.layoutControl2.Controls.Add(this.teADRCountry);
            this.layoutControl2.Controls.Add(this.teADRStreet);
            this.layoutControl2.Controls.Add(this.teADRName3);
            this.layoutControl2.Controls.Add(this.teADRName2);
            this.layoutControl2.Controls.Add(this.teADRName1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1024, 403);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl1";
            // 
            // teADRPostalCode
            // 
            this.teADRPostalCode.Location = new System.Drawing.Point(291, 108);
            this.teADRPostalCode.Name = "teADRPostalCode";
            this.teADRPostalCode.Properties.ReadOnly = true;
            this.teADRPostalCode.Size = new System.Drawing.Size(181, 20);
            this.teADRPostalCode.StyleController = this.layoutControl2;
            this.teADRPostalCode.TabIndex = 9;
            // 
            // teADRCountry
            // 
            this.teADRCountry.Location = new System.Drawing.Point(52, 108);
            this.teADRCountry.Name = "teADRCountry";
            this.teADRCountry.Properties.ReadOnly = true;
            this.teADRCountry.Size = new System.Drawing.Size(213, 20);
            this.teADRCountry.StyleController = this.layoutControl2;
            this.teADRCountry.TabIndex = 8;
            // 
            // teADRStreet
            // 
            this.teADRStreet.Location = new System.Drawing.Point(52, 84);
            this.teADRStreet.Name = "teADRStreet";
            this.teADRStreet.Properties.ReadOnly = true;
            this.teADRStreet.Size = new System.Drawing.Size(960, 20);
            this.teADRStreet.StyleController = this.layoutControl2;
            this.teADRStreet.TabIndex = 7;
            // 
            // teADRName3
            // 
            this.teADRName3.Location = new System.Drawing.Point(52, 60);
            this.teADRName3.Name = "teADRName3";
            this.teADRName3.Properties.ReadOnly = true;
            this.teADRName3.Size = new System.Drawing.Size(960, 20);
            this.teADRName3.StyleController = this.layoutControl2;
            this.teADRName3.TabIndex = 6;
            // 
            // teADRName2
            // 
            this.teADRName2.Location = new System.Drawing.Point(52, 36);
            this.teADRName2.Name = "teADRName2";
            this.teADRName2.Properties.ReadOnly = true;
            this.teADRName2.Size = new System.Drawing.Size(960, 20);
            this.teADRName2.StyleController = this.layoutControl2;
            this.teADRName2.TabIndex = 5;
            // 
            // teADRName1
            // 
            this.teADRName1.Location = new System.Drawing.Point(52, 12);
            this.teADRName1.Name = "teADRName1";
            this.teADRName1.Properties.ReadOnly = true;
            this.teADRName1.Size = new System.Drawing.Size(960, 20);
            this.teADRName1.StyleController = this.layoutControl2;
            this.teADRName1.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1024, 403);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.teADRName1;
            this.layoutControlItem11.CustomizationFormText = "Name1:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1004, 24);
            this.layoutControlItem11.Text = "Name1:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.teADRName2;
            this.layoutControlItem12.CustomizationFormText = "Name2:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(1004, 24);
            this.layoutControlItem12.Text = "Name2:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.teADRName3;
            this.layoutControlItem13.CustomizationFormText = "Name3:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(1004, 24);
            this.layoutControlItem13.Text = "Name3:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.teADRStreet;
            this.layoutControlItem14.CustomizationFormText = "Straße:";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(1004, 24);
            this.layoutControlItem14.Text = "Straße:";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.teADRCountry;
            this.layoutControlItem15.CustomizationFormText = "Land:";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(257, 287);
            this.layoutControlItem15.Text = "Land:";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.teADRPostalCode;
            this.layoutControlItem16.CustomizationFormText = "Plz:";
            this.layoutControlItem16.Location = new System.Drawing.Point(257, 96);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(207, 287);
            this.layoutControlItem16.Text = "Plz:";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(17, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.teADRCity;
            this.layoutControlItem17.CustomizationFormText = "Ort:";
            this.layoutControlItem17.Location = new System.Drawing.Point(464, 96);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(540, 287);
            this.layoutControlItem17.Text = "Ort:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(37, 13);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1024, 403);
            this.xtraTabPage3.Text = "Adressdaten";
            // 
            // teRGDDiscountDate2
            // 
            this.teRGDDiscountDate2.Location = new System.Drawing.Point(808, 203);
            this.teRGDDiscountDate2.Name = "teRGDDiscountDate2";
            this.teRGDDiscountDate2.Properties.DisplayFormat.FormatString = "d";
            this.teRGDDiscountDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teRGDDiscountDate2.Properties.ReadOnly = true;
            this.teRGDDiscountDate2.Size = new System.Drawing.Size(204, 20);
            this.teRGDDiscountDate2.StyleController = this.layoutControl3;
            this.teRGDDiscountDate2.TabIndex = 19;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.teRGDDiscountDate2);
            this.layoutControl3.Controls.Add(this.teRGDDiscountPercent2);
            this.layoutControl3.Controls.Add(this.teRGDDiscountValue2);
            this.layoutControl3.Controls.Add(this.teRGDDiscountDate1);
            this.layoutControl3.Controls.Add(this.teRGDDiscountPercent1);
            this.layoutControl3.Controls.Add(this.teRGDDiscountValue1);
            this.layoutControl3.Controls.Add(this.teRGDDiscountAbleValue);
            this.layoutControl3.Controls.Add(this.teRGDNetExpirationDate);
            this.layoutControl3.Controls.Add(this.teRGDVATPercent);
            this.layoutControl3.Controls.Add(this.teRGDVATAmount);
            this.layoutControl3.Controls.Add(this.teRGDNetValueOfGoods);
            this.layoutControl3.Controls.Add(this.teRGDGrossInvoiceAmount);
            this.layoutControl3.Controls.Add(this.teRGDCurrencyFlag);
            this.layoutControl3.Controls.Add(this.teRGDVoucherDate);
            this.layoutControl3.Controls.Add(this.teRGDVoucherType);
            this.layoutControl3.Controls.Add(this.teRGDInvoiceNoGH);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(1024, 403);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl2";
            // 
            // teRGDDiscountPercent2
            // 
            this.teRGDDiscountPercent2.Location = new System.Drawing.Point(530, 203);
            this.teRGDDiscountPercent2.Name = "teRGDDiscountPercent2";
            this.teRGDDiscountPercent2.Properties.ReadOnly = true;
            this.teRGDDiscountPercent2.Size = new System.Drawing.Size(191, 20);
            this.teRGDDiscountPercent2.StyleController = this.layoutControl3;
            this.teRGDDiscountPercent2.TabIndex = 18;
            // 
            // teRGDDiscountValue2
            // 
            this.teRGDDiscountValue2.Location = new System.Drawing.Point(137, 203);
            this.teRGDDiscountValue2.Name = "teRGDDiscountValue2";
            this.teRGDDiscountValue2.Properties.DisplayFormat.FormatString = "c2";
            this.teRGDDiscountValue2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teRGDDiscountValue2.Properties.ReadOnly = true;
            this.teRGDDiscountValue2.Size = new System.Drawing.Size(326, 20);
            this.teRGDDiscountValue2.StyleController = this.layoutControl3;
            this.teRGDDiscountValue2.TabIndex = 17;
            // 
            // teRGDDiscountDate1
            // 
            this.teRGDDiscountDate1.Location = new System.Drawing.Point(808, 179);
            this.teRGDDiscountDate1.Name = "teRGDDiscountDate1";
            this.teRGDDiscountDate1.Properties.DisplayFormat.FormatString = "d";
            this.teRGDDiscountDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teRGDDiscountDate1.Properties.ReadOnly = true;
            this.teRGDDiscountDate1.Size = new System.Drawing.Size(204, 20);
            this.teRGDDiscountDate1.StyleController = this.layoutControl3;
            this.teRGDDiscountDate1.TabIndex = 16;
            // 
            // teRGDDiscountPercent1
            // 
            this.teRGDDiscountPercent1.Location = new System.Drawing.Point(530, 179);
            this.teRGDDiscountPercent1.Name = "teRGDDiscountPercent1";
            this.teRGDDiscountPercent1.Properties.ReadOnly = true;
            this.teRGDDiscountPercent1.Size = new System.Drawing.Size(191, 20);
            this.teRGDDiscountPercent1.StyleController = this.layoutControl3;
            this.teRGDDiscountPercent1.TabIndex = 15;
            // 
            // teRGDDiscountValue1
            // 
            this.teRGDDiscountValue1.Location = new System.Drawing.Point(137, 179);
            this.teRGDDiscountValue1.Name = "teRGDDiscountValue1";
            this.teRGDDiscountValue1.Properties.DisplayFormat.FormatString = "c2";
            this.teRGDDiscountValue1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teRGDDiscountValue1.Properties.ReadOnly = true;
            this.teRGDDiscountValue1.Size = new System.Drawing.Size(326, 20);
            this.teRGDDiscountValue1.StyleController = this.layoutControl3;
            this.teRGDDiscountValue1.TabIndex = 14;
            // 
            // teRGDDiscountAbleValue
            // 
            this.teRGDDiscountAbleValue.Location = new System.Drawing.Point(591, 132);
            this.teRGDDiscountAbleValue.Name = "teRGDDiscountAbleValue";
            this.teRGDDiscountAbleValue.Properties.DisplayFormat.FormatString = "c2";
            this.teRGDDiscountAbleValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teRGDDiscountAbleValue.Properties.ReadOnly = true;
            this.teRGDDiscountAbleValue.Size = new System.Drawing.Size(421, 20);
            this.teRGDDiscountAbleValue.StyleController = this.layoutControl3;
            this.teRGDDiscountAbleValue.TabIndex = 13;
            // 
            // teRGDNetExpirationDate
            // 
            this.teRGDNetExpirationDate.Location = new System.Drawing.Point(137, 132);
            this.teRGDNetExpirationDate.Name = "teRGDNetExpirationDate";
            this.teRGDNetExpirationDate.Properties.DisplayFormat.FormatString = "d";
            this.teRGDNetExpirationDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teRGDNetExpirationDate.Properties.ReadOnly = true;
            this.teRGDNetExpirationDate.Size = new System.Drawing.Size(325, 20);
            this.teRGDNetExpirationDate.StyleController = this.layoutControl3;
            this.teRGDNetExpirationDate.TabIndex = 12;
            // 
            // teRGDVATPercent
            // 
            this.teRGDVATPercent.Location = new System.Drawing.Point(591, 108);
            this.teRGDVATPercent.Name = "teRGDVATPercent";
            this.teRGDVATPercent.Properties.ReadOnly = true;
            this.teRGDVATPercent.Size = new System.Drawing.Size(421, 20);
            this.teRGDVATPercent.StyleController = this.layoutControl3;
            this.teRGDVATPercent.TabIndex = 11;
            // 
            // teRGDVATAmount
            // 
            this.teRGDVATAmount.Location = new System.Drawing.Point(137, 108);
            this.teRGDVATAmount.Name = "teRGDVATAmount";
            this.teRGDVATAmount.Properties.DisplayFormat.FormatString = "c2";
            this.teRGDVATAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teRGDVATAmount.Properties.ReadOnly = true;
            this.teRGDVATAmount.Size = new System.Drawing.Size(325, 20);
            this.teRGDVATAmount.StyleController = this.layoutControl3;
            this.teRGDVATAmount.TabIndex = 10;
            // 
            // teRGDNetValueOfGoods
            // 
            this.teRGDNetValueOfGoods.Location = new System.Drawing.Point(591, 84);
            this.teRGDNetValueOfGoods.Name = "teRGDNetValueOfGoods";
            this.teRGDNetValueOfGoods.Properties.DisplayFormat.FormatString = "c2";
            this.teRGDNetValueOfGoods.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teRGDNetValueOfGoods.Properties.ReadOnly = true;
            this.teRGDNetValueOfGoods.Size = new System.Drawing.Size(421, 20);
            this.teRGDNetValueOfGoods.StyleController = this.layoutControl3;
            this.teRGDNetValueOfGoods.TabIndex = 9;
            // 
            // teRGDGrossInvoiceAmount
            // 
            this.teRGDGrossInvoiceAmount.Location = new System.Drawing.Point(137, 84);
            this.teRGDGrossInvoiceAmount.Name = "teRGDGrossInvoiceAmount";
            this.teRGDGrossInvoiceAmount.Properties.DisplayFormat.FormatString = "c2";
            this.teRGDGrossInvoiceAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teRGDGrossInvoiceAmount.Properties.ReadOnly = true;
            this.teRGDGrossInvoiceAmount.Size = new System.Drawing.Size(325, 20);
            this.teRGDGrossInvoiceAmount.StyleController = this.layoutControl3;
            this.teRGDGrossInvoiceAmount.TabIndex = 8;
            // 
            // teRGDCurrencyFlag
            // 
            this.teRGDCurrencyFlag.Location = new System.Drawing.Point(666, 36);
            this.teRGDCurrencyFlag.Name = "teRGDCurrencyFlag";
            this.teRGDCurrencyFlag.Properties.ReadOnly = true;
            this.teRGDCurrencyFlag.Size = new System.Drawing.Size(346, 20);
            this.teRGDCurrencyFlag.StyleController = this.layoutControl3;
            this.teRGDCurrencyFlag.TabIndex = 7;
            // 
            // teRGDVoucherDate
            // 
            this.teRGDVoucherDate.Location = new System.Drawing.Point(137, 36);
            this.teRGDVoucherDate.Name = "teRGDVoucherDate";
            this.teRGDVoucherDate.Properties.DisplayFormat.FormatString = "d";
            this.teRGDVoucherDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teRGDVoucherDate.Properties.ReadOnly = true;
            this.teRGDVoucherDate.Size = new System.Drawing.Size(400, 20);
            this.teRGDVoucherDate.StyleController = this.layoutControl3;
            this.teRGDVoucherDate.TabIndex = 6;
            // 
            // teRGDVoucherType
            // 
            this.teRGDVoucherType.Location = new System.Drawing.Point(666, 12);
            this.teRGDVoucherType.Name = "teRGDVoucherType";
            this.teRGDVoucherType.Properties.ReadOnly = true;
            this.teRGDVoucherType.Size = new System.Drawing.Size(346, 20);
            this.teRGDVoucherType.StyleController = this.layoutControl3;
            this.teRGDVoucherType.TabIndex = 5;
            // 
            // teRGDInvoiceNoGH
            // 
            this.teRGDInvoiceNoGH.Location = new System.Drawing.Point(137, 12);
            this.teRGDInvoiceNoGH.Name = "teRGDInvoiceNoGH";
            this.teRGDInvoiceNoGH.Properties.ReadOnly = true;
            this.teRGDInvoiceNoGH.Size = new System.Drawing.Size(400, 20);
            this.teRGDInvoiceNoGH.StyleController = this.layoutControl3;
            this.teRGDInvoiceNoGH.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.emptySpaceItem3,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.emptySpaceItem4,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.emptySpaceItem5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1024, 403);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.teRGDInvoiceNoGH;
            this.layoutControlItem18.CustomizationFormText = "Rechnungsnummer (GH):";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(529, 24);
            this.layoutControlItem18.Text = "Rechnungsnummer (GH):";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.teRGDVoucherType;
            this.layoutControlItem19.CustomizationFormText = "Belegart:";
            this.layoutControlItem19.Location = new System.Drawing.Point(529, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(475, 24);
            this.layoutControlItem19.Text = "Belegart:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.teRGDVoucherDate;
            this.layoutControlItem20.CustomizationFormText = "Belegdatum:";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(529, 24);
            this.layoutControlItem20.Text = "Belegdatum:";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.teRGDCurrencyFlag;
            this.layoutControlItem21.CustomizationFormText = "Währungs Kz.:";
            this.layoutControlItem21.Location = new System.Drawing.Point(529, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(475, 24);
            this.layoutControlItem21.Text = "Währungs Kz.:";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(122, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(774, 24);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(774, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1004, 24);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.teRGDGrossInvoiceAmount;
            this.layoutControlItem22.CustomizationFormText = "Rechnungsbetrag Brutto:";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem22.Text = "Rechnungsbetrag Brutto:";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.teRGDNetValueOfGoods;
            this.layoutControlItem23.CustomizationFormText = "Warenwert Netto:";
            this.layoutControlItem23.Location = new System.Drawing.Point(454, 72);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(550, 24);
            this.layoutControlItem23.Text = "Warenwert Netto:";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.teRGDVATAmount;
            this.layoutControlItem24.CustomizationFormText = "Mehrwertsteuer Betrag:";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem24.Text = "Mehrwertsteuer Betrag:";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.teRGDVATPercent;
            this.layoutControlItem25.CustomizationFormText = "MwSt-%:";
            this.layoutControlItem25.Location = new System.Drawing.Point(454, 96);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(550, 24);
            this.layoutControlItem25.Text = "MwSt-%:";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(122, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(774, 23);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(774, 23);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1004, 23);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.teRGDNetExpirationDate;
            this.layoutControlItem26.CustomizationFormText = "Fälligkeitsdatum - Netto:";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem26.Text = "Fälligkeitsdatum - Netto:";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.teRGDDiscountAbleValue;
            this.layoutControlItem27.CustomizationFormText = "Skontofähiger Betrag:";
            this.layoutControlItem27.Location = new System.Drawing.Point(454, 120);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(550, 24);
            this.layoutControlItem27.Text = "Skontofähiger Betrag:";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.teRGDDiscountValue1;
            this.layoutControlItem28.CustomizationFormText = "Skonto1-Betrag:";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(455, 24);
            this.layoutControlItem28.Text = "Skonto1-Betrag:";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.teRGDDiscountPercent1;
            this.layoutControlItem29.CustomizationFormText = "Skonto1-%:";
            this.layoutControlItem29.Location = new System.Drawing.Point(455, 167);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem29.Text = "Skonto1-%:";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(58, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.teRGDDiscountDate1;
            this.layoutControlItem30.CustomizationFormText = "Skonto1-Datum:";
            this.layoutControlItem30.Location = new System.Drawing.Point(713, 167);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem30.Text = "Skonto1-Datum:";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(78, 13);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.teRGDDiscountValue2;
            this.layoutControlItem31.CustomizationFormText = "Skonto2-Betrag:";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(455, 24);
            this.layoutControlItem31.Text = "Skonto2-Betrag:";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.teRGDDiscountPercent2;
            this.layoutControlItem32.CustomizationFormText = "Skonto2-%:";
            this.layoutControlItem32.Location = new System.Drawing.Point(455, 191);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem32.Text = "Skonto2-%:";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(58, 13);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.teRGDDiscountDate2;
            this.layoutControlItem33.CustomizationFormText = "Skonto2-Datum:";
            this.layoutControlItem33.Location = new System.Drawing.Point(713, 191);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem33.Text = "Skonto2-Datum:";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(78, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 215);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1004, 168);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl3);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1024, 403);
            this.xtraTabPage4.Text = "Rechnungsdaten";
            // 
            // meBuffer
            // 
            this.meBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meBuffer.Location = new System.Drawing.Point(0, 0);
            this.meBuffer.Name = "meBuffer";
            this.meBuffer.Properties.ReadOnly = true;
            this.meBuffer.Size = new System.Drawing.Size(1024, 403);
            this.meBuffer.TabIndex = 0;
            this.meBuffer.DoubleClick += new System.EventHandler(this.meBuffer_DoubleClick);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.meBuffer);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1024, 403);
            this.xtraTabPage5.Text = "Rohdaten";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage5;
            this.xtraTabControl1.Size = new System.Drawing.Size(1030, 431);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.memoEditErrors);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1024, 403);
            this.xtraTabPage6.Text = "Fehler";
            // 
            // memoEditErrors
            // 
            this.memoEditErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditErrors.Location = new System.Drawing.Point(0, 0);
            this.memoEditErrors.Name = "memoEditErrors";
            this.memoEditErrors.Size = new System.Drawing.Size(1024, 403);
            this.memoEditErrors.TabIndex = 0;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ctrlUGLDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ctrlUGLDataView";
            this.Size = new System.Drawing.Size(1030, 431);
            ((System.ComponentModel.ISupportInitialize)(this.teCurrencyFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teInstanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teResponsiblePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePreferredDeliveryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInstanceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRequestNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInquiryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVendorNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meAdditionalInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCustomerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVendorNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdditionalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teADRCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teADRPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teADRName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountPercent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountPercent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDDiscountAbleValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDNetExpirationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDVATPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDVATAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDNetValueOfGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDGrossInvoiceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDCurrencyFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDVoucherDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDVoucherType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRGDInvoiceNoGH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meBuffer.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditErrors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit teCurrencyFlag;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teVersion;
        private DevExpress.XtraEditors.TextEdit teResponsiblePerson;
        private DevExpress.XtraEditors.TextEdit tePreferredDeliveryDate;
        private DevExpress.XtraEditors.TextEdit teInstanceNo;
        private DevExpress.XtraEditors.TextEdit teCustomText;
        private DevExpress.XtraEditors.TextEdit teRequestNo;
        private DevExpress.XtraEditors.TextEdit teInquiryType;
        private DevExpress.XtraEditors.TextEdit teVendorNo;
        private DevExpress.XtraEditors.TextEdit teCustomerNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lciCustomerNumber;
        private DevExpress.XtraLayout.LayoutControlItem lciVendorNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colKZType;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionHW;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionGH;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPartDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colPartDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceOfUnitGross;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceUnitByDataNorm4;
        private DevExpress.XtraGrid.Columns.GridColumn colNetPositionPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount2;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecificationsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn ubAlternativePositionFlag;
        private DevExpress.XtraGrid.Columns.GridColumn ubPositionType;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit teADRCity;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit teADRPostalCode;
        private DevExpress.XtraEditors.TextEdit teADRCountry;
        private DevExpress.XtraEditors.TextEdit teADRStreet;
        private DevExpress.XtraEditors.TextEdit teADRName3;
        private DevExpress.XtraEditors.TextEdit teADRName2;
        private DevExpress.XtraEditors.TextEdit teADRName1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.TextEdit teRGDDiscountDate2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit teRGDDiscountPercent2;
        private DevExpress.XtraEditors.TextEdit teRGDDiscountValue2;
        private DevExpress.XtraEditors.TextEdit teRGDDiscountDate1;
        private DevExpress.XtraEditors.TextEdit teRGDDiscountPercent1;
        private DevExpress.XtraEditors.TextEdit teRGDDiscountValue1;
        private DevExpress.XtraEditors.TextEdit teRGDDiscountAbleValue;
        private DevExpress.XtraEditors.TextEdit teRGDNetExpirationDate;
        private DevExpress.XtraEditors.TextEdit teRGDVATPercent;
        private DevExpress.XtraEditors.TextEdit teRGDVATAmount;
        private DevExpress.XtraEditors.TextEdit teRGDNetValueOfGoods;
        private DevExpress.XtraEditors.TextEdit teRGDGrossInvoiceAmount;
        private DevExpress.XtraEditors.TextEdit teRGDCurrencyFlag;
        private DevExpress.XtraEditors.TextEdit teRGDVoucherDate;
        private DevExpress.XtraEditors.TextEdit teRGDVoucherType;
        private DevExpress.XtraEditors.TextEdit teRGDInvoiceNoGH;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.MemoEdit meBuffer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit teInstanceDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn coltechClearance;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceFlag;
        private DevExpress.XtraGrid.Columns.GridColumn ubStockFlag;
        private DevExpress.XtraEditors.MemoEdit meAdditionalInfo;
        private DevExpress.XtraLayout.LayoutControlItem lciAdditionalInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.MemoEdit memoEditErrors;
    }
}
