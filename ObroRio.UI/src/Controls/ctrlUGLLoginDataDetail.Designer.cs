namespace ObroRio.UI.Controls
{
    partial class ctrlUGLLoginDataDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (ParentFrm != null)
                {
                    ParentFrm.Dispose();
                    ParentFrm = null;
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.ceFTPData = new DevExpress.XtraEditors.CheckEdit();
            this.bbiCheckFTPData = new DevExpress.XtraEditors.SimpleButton();
            this.teDownloadDir = new DevExpress.XtraEditors.TextEdit();
            this.teUploadDir = new DevExpress.XtraEditors.TextEdit();
            this.tePassword = new DevExpress.XtraEditors.TextEdit();
            this.teFtpUser = new DevExpress.XtraEditors.TextEdit();
            this.teFtpServer = new DevExpress.XtraEditors.TextEdit();
            this.teCustNoAtVendor = new DevExpress.XtraEditors.TextEdit();
            this.rgUGLVersion = new DevExpress.XtraEditors.RadioGroup();
            this.meCheckResult = new DevExpress.XtraEditors.MemoExEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCustNoAtVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUGLVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgFTPData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFtpServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFtpUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUploadDir = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDownloadDir = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCheckFTPDataError = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::ObroRio.UI.Forms.frmWait), true, true, DevExpress.XtraSplashScreen.ParentType.UserControl);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceFTPData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDownloadDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUploadDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFtpUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFtpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustNoAtVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUGLVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meCheckResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCustNoAtVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUGLVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFTPData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFtpServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFtpUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUploadDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDownloadDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckFTPDataError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lcMain
            // 
            this.lcMain.AllowCustomizationMenu = false;
            this.lcMain.Controls.Add(this.ceFTPData);
            this.lcMain.Controls.Add(this.bbiCheckFTPData);
            this.lcMain.Controls.Add(this.teDownloadDir);
            this.lcMain.Controls.Add(this.teUploadDir);
            this.lcMain.Controls.Add(this.tePassword);
            this.lcMain.Controls.Add(this.teFtpUser);
            this.lcMain.Controls.Add(this.teFtpServer);
            this.lcMain.Controls.Add(this.teCustNoAtVendor);
            this.lcMain.Controls.Add(this.rgUGLVersion);
            this.lcMain.Controls.Add(this.meCheckResult);
            this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMain.Location = new System.Drawing.Point(0, 0);
            this.lcMain.Name = "lcMain";
            this.lcMain.Root = this.layoutControlGroup1;
            this.lcMain.Size = new System.Drawing.Size(473, 427);
            this.lcMain.TabIndex = 0;
            this.lcMain.Text = "layoutControl1";
            // 
            // ceFTPData
            // 
            this.ceFTPData.Location = new System.Drawing.Point(12, 80);
            this.ceFTPData.Name = "ceFTPData";
            this.ceFTPData.Properties.Caption = "UGL über FTP-Server aktivieren";
            this.ceFTPData.Size = new System.Drawing.Size(449, 19);
            this.ceFTPData.StyleController = this.lcMain;
            this.ceFTPData.TabIndex = 15;
            this.ceFTPData.CheckedChanged += new System.EventHandler(this.ceFTPData_CheckedChanged);
            // 
            // bbiCheckFTPData
            // 
            this.bbiCheckFTPData.Location = new System.Drawing.Point(24, 269);
            this.bbiCheckFTPData.Name = "bbiCheckFTPData";
            this.bbiCheckFTPData.Size = new System.Drawing.Size(425, 22);
            this.bbiCheckFTPData.StyleController = this.lcMain;
            this.bbiCheckFTPData.TabIndex = 14;
            this.bbiCheckFTPData.Text = "FTP-Daten prüfen";
            this.bbiCheckFTPData.Click += new System.EventHandler(this.bbiCheckFTPData_Click);
            // 
            // teDownloadDir
            // 
            this.teDownloadDir.Location = new System.Drawing.Point(115, 245);
            this.teDownloadDir.Name = "teDownloadDir";
            this.teDownloadDir.Size = new System.Drawing.Size(334, 20);
            this.teDownloadDir.StyleController = this.lcMain;
            this.teDownloadDir.TabIndex = 10;
            // 
            // teUploadDir
            // 
            this.teUploadDir.Location = new System.Drawing.Point(115, 221);
            this.teUploadDir.Name = "teUploadDir";
            this.teUploadDir.Size = new System.Drawing.Size(334, 20);
            this.teUploadDir.StyleController = this.lcMain;
            this.teUploadDir.TabIndex = 9;
            // 
            // tePassword
            // 
            this.tePassword.Location = new System.Drawing.Point(115, 197);
            this.tePassword.Name = "tePassword";
            this.tePassword.Size = new System.Drawing.Size(334, 20);
            this.tePassword.StyleController = this.lcMain;
            this.tePassword.TabIndex = 8;
            // 
            // teFtpUser
            // 
            this.teFtpUser.Location = new System.Drawing.Point(115, 173);
            this.teFtpUser.Name = "teFtpUser";
            this.teFtpUser.Size = new System.Drawing.Size(334, 20);
            this.teFtpUser.StyleController = this.lcMain;
            this.teFtpUser.TabIndex = 7;
            // 
            // teFtpServer
            // 
            this.teFtpServer.Location = new System.Drawing.Point(115, 149);
            this.teFtpServer.Name = "teFtpServer";
            this.teFtpServer.Size = new System.Drawing.Size(334, 20);
            this.teFtpServer.StyleController = this.lcMain;
            this.teFtpServer.TabIndex = 6;
            // 
            // teCustNoAtVendor
            // 
            this.teCustNoAtVendor.Location = new System.Drawing.Point(103, 12);
            this.teCustNoAtVendor.Name = "teCustNoAtVendor";
            this.teCustNoAtVendor.Size = new System.Drawing.Size(358, 20);
            this.teCustNoAtVendor.StyleController = this.lcMain;
            this.teCustNoAtVendor.TabIndex = 4;
            this.teCustNoAtVendor.EditValueChanged += new System.EventHandler(this.teCustNoAtVendor_EditValueChanged);
            // 
            // rgUGLVersion
            // 
            this.rgUGLVersion.Location = new System.Drawing.Point(103, 36);
            this.rgUGLVersion.Name = "rgUGLVersion";
            this.rgUGLVersion.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "02.00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "04.00")});
            this.rgUGLVersion.Size = new System.Drawing.Size(358, 25);
            this.rgUGLVersion.StyleController = this.lcMain;
            this.rgUGLVersion.TabIndex = 5;
            // 
            // meCheckResult
            // 
            this.meCheckResult.Location = new System.Drawing.Point(115, 323);
            this.meCheckResult.Name = "meCheckResult";
            this.meCheckResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.meCheckResult.Properties.ReadOnly = true;
            this.meCheckResult.Size = new System.Drawing.Size(334, 20);
            this.meCheckResult.StyleController = this.lcMain;
            this.meCheckResult.TabIndex = 13;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCustNoAtVendor,
            this.lciUGLVersion,
            this.emptySpaceItem3,
            this.lcgFTPData,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(473, 427);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciCustNoAtVendor
            // 
            this.lciCustNoAtVendor.Control = this.teCustNoAtVendor;
            this.lciCustNoAtVendor.CustomizationFormText = "layoutControlItem1";
            this.lciCustNoAtVendor.Location = new System.Drawing.Point(0, 0);
            this.lciCustNoAtVendor.Name = "lciCustNoAtVendor";
            this.lciCustNoAtVendor.Size = new System.Drawing.Size(453, 24);
            this.lciCustNoAtVendor.Text = "Kundennummer:";
            this.lciCustNoAtVendor.TextSize = new System.Drawing.Size(88, 13);
            // 
            // lciUGLVersion
            // 
            this.lciUGLVersion.Control = this.rgUGLVersion;
            this.lciUGLVersion.CustomizationFormText = "layoutControlItem2";
            this.lciUGLVersion.Location = new System.Drawing.Point(0, 24);
            this.lciUGLVersion.MaxSize = new System.Drawing.Size(0, 29);
            this.lciUGLVersion.MinSize = new System.Drawing.Size(146, 29);
            this.lciUGLVersion.Name = "lciUGLVersion";
            this.lciUGLVersion.Size = new System.Drawing.Size(453, 29);
            this.lciUGLVersion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciUGLVersion.Text = "UGL-Version:";
            this.lciUGLVersion.TextSize = new System.Drawing.Size(88, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 347);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(453, 60);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgFTPData
            // 
            this.lcgFTPData.CustomizationFormText = "layoutControlGroup2";
            this.lcgFTPData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFtpServer,
            this.lciFtpUser,
            this.lciPassword,
            this.lciUploadDir,
            this.lciDownloadDir,
            this.layoutControlItem4,
            this.lciCheckFTPDataError,
            this.emptySpaceItem4});
            this.lcgFTPData.Location = new System.Drawing.Point(0, 106);
            this.lcgFTPData.Name = "lcgFTPData";
            this.lcgFTPData.Size = new System.Drawing.Size(453, 241);
            this.lcgFTPData.Text = "FTP-Daten";
            // 
            // lciFtpServer
            // 
            this.lciFtpServer.Control = this.teFtpServer;
            this.lciFtpServer.CustomizationFormText = "layoutControlItem3";
            this.lciFtpServer.Location = new System.Drawing.Point(0, 0);
            this.lciFtpServer.Name = "lciFtpServer";
            this.lciFtpServer.Size = new System.Drawing.Size(429, 24);
            this.lciFtpServer.Text = "FTP-Server:";
            this.lciFtpServer.TextSize = new System.Drawing.Size(88, 13);
            // 
            // lciFtpUser
            // 
            this.lciFtpUser.Control = this.teFtpUser;
            this.lciFtpUser.CustomizationFormText = "layoutControlItem4";
            this.lciFtpUser.Location = new System.Drawing.Point(0, 24);
            this.lciFtpUser.Name = "lciFtpUser";
            this.lciFtpUser.Size = new System.Drawing.Size(429, 24);
            this.lciFtpUser.Text = "Benutzer:";
            this.lciFtpUser.TextSize = new System.Drawing.Size(88, 13);
            // 
            // lciPassword
            // 
            this.lciPassword.Control = this.tePassword;
            this.lciPassword.CustomizationFormText = "layoutControlItem5";
            this.lciPassword.Location = new System.Drawing.Point(0, 48);
            this.lciPassword.Name = "lciPassword";
            this.lciPassword.Size = new System.Drawing.Size(429, 24);
            this.lciPassword.Text = "Kennwort:";
            this.lciPassword.TextSize = new System.Drawing.Size(88, 13);
            // 
            // lciUploadDir
            // 
            this.lciUploadDir.Control = this.teUploadDir;
            this.lciUploadDir.CustomizationFormText = "layoutControlItem6";
            this.lciUploadDir.Location = new System.Drawing.Point(0, 72);
            this.lciUploadDir.Name = "lciUploadDir";
            this.lciUploadDir.Size = new System.Drawing.Size(429, 24);
            this.lciUploadDir.Text = "Upload Ordner:";
            this.lciUploadDir.TextSize = new System.Drawing.Size(88, 13);
            // 
            // lciDownloadDir
            // 
            this.lciDownloadDir.Control = this.teDownloadDir;
            this.lciDownloadDir.CustomizationFormText = "Download Ordner:";
            this.lciDownloadDir.Location = new System.Drawing.Point(0, 96);
            this.lciDownloadDir.Name = "lciDownloadDir";
            this.lciDownloadDir.Size = new System.Drawing.Size(429, 24);
            this.lciDownloadDir.Text = "Download Ordner:";
            this.lciDownloadDir.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.bbiCheckFTPData;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(429, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciCheckFTPDataError
            // 
            this.lciCheckFTPDataError.Control = this.meCheckResult;
            this.lciCheckFTPDataError.CustomizationFormText = "layoutControlItem3";
            this.lciCheckFTPDataError.Location = new System.Drawing.Point(0, 174);
            this.lciCheckFTPDataError.Name = "lciCheckFTPDataError";
            this.lciCheckFTPDataError.Size = new System.Drawing.Size(429, 24);
            this.lciCheckFTPDataError.Text = "Fehler:";
            this.lciCheckFTPDataError.TextSize = new System.Drawing.Size(88, 13);
            this.lciCheckFTPDataError.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 146);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(429, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 91);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(453, 15);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ceFTPData;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(453, 23);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 53);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(453, 15);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ctrlUGLLoginDataDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcMain);
            this.Name = "ctrlUGLLoginDataDetail";
            this.Size = new System.Drawing.Size(473, 427);
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceFTPData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDownloadDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUploadDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFtpUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFtpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustNoAtVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUGLVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meCheckResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCustNoAtVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUGLVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFTPData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFtpServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFtpUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUploadDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDownloadDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckFTPDataError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit teUploadDir;
        private DevExpress.XtraEditors.TextEdit tePassword;
        private DevExpress.XtraEditors.TextEdit teFtpUser;
        private DevExpress.XtraEditors.TextEdit teFtpServer;
        private DevExpress.XtraEditors.TextEdit teCustNoAtVendor;
        private DevExpress.XtraLayout.LayoutControlItem lciCustNoAtVendor;
        private DevExpress.XtraLayout.LayoutControlItem lciUGLVersion;
        private DevExpress.XtraLayout.LayoutControlItem lciFtpServer;
        private DevExpress.XtraLayout.LayoutControlItem lciFtpUser;
        private DevExpress.XtraLayout.LayoutControlItem lciPassword;
        private DevExpress.XtraLayout.LayoutControlItem lciUploadDir;
        private DevExpress.XtraEditors.TextEdit teDownloadDir;
        private DevExpress.XtraLayout.LayoutControlItem lciDownloadDir;
        private DevExpress.XtraEditors.RadioGroup rgUGLVersion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.MemoExEdit meCheckResult;
        private DevExpress.XtraLayout.LayoutControlItem lciCheckFTPDataError;
        private DevExpress.XtraEditors.SimpleButton bbiCheckFTPData;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFTPData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit ceFTPData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
