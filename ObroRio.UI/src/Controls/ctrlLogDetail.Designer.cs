namespace ObroRio.UI.Controls
{
    partial class ctrlLogDetail
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.teLogLevel = new DevExpress.XtraEditors.TextEdit();
            this.teLogModule = new DevExpress.XtraEditors.TextEdit();
            this.teMachineName = new DevExpress.XtraEditors.TextEdit();
            this.teLogUser = new DevExpress.XtraEditors.TextEdit();
            this.teLogTime = new DevExpress.XtraEditors.TextEdit();
            this.meLogMessage = new DevExpress.XtraEditors.MemoEdit();
            this.meLogExMessage = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciLogTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLogUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMachineName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciLogModule = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciLogLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLogMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLogExMessage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teLogLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLogModule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMachineName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLogUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLogTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLogMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLogExMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMachineName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogExMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // lcMain
            // 
            this.lcMain.AllowCustomizationMenu = false;
            this.lcMain.Controls.Add(this.teLogLevel);
            this.lcMain.Controls.Add(this.teLogModule);
            this.lcMain.Controls.Add(this.teMachineName);
            this.lcMain.Controls.Add(this.teLogUser);
            this.lcMain.Controls.Add(this.teLogTime);
            this.lcMain.Controls.Add(this.meLogMessage);
            this.lcMain.Controls.Add(this.meLogExMessage);
            this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMain.Location = new System.Drawing.Point(0, 0);
            this.lcMain.Name = "lcMain";
            this.lcMain.Root = this.layoutControlGroup1;
            this.lcMain.Size = new System.Drawing.Size(502, 442);
            this.lcMain.TabIndex = 0;
            this.lcMain.Text = "layoutControl1";
            // 
            // teLogLevel
            // 
            this.teLogLevel.Location = new System.Drawing.Point(319, 47);
            this.teLogLevel.Name = "teLogLevel";
            this.teLogLevel.Properties.ReadOnly = true;
            this.teLogLevel.Size = new System.Drawing.Size(171, 20);
            this.teLogLevel.StyleController = this.lcMain;
            this.teLogLevel.TabIndex = 8;
            // 
            // teLogModule
            // 
            this.teLogModule.Location = new System.Drawing.Point(78, 71);
            this.teLogModule.Name = "teLogModule";
            this.teLogModule.Properties.ReadOnly = true;
            this.teLogModule.Size = new System.Drawing.Size(412, 20);
            this.teLogModule.StyleController = this.lcMain;
            this.teLogModule.TabIndex = 7;
            // 
            // teMachineName
            // 
            this.teMachineName.Location = new System.Drawing.Point(319, 12);
            this.teMachineName.Name = "teMachineName";
            this.teMachineName.Properties.ReadOnly = true;
            this.teMachineName.Size = new System.Drawing.Size(171, 20);
            this.teMachineName.StyleController = this.lcMain;
            this.teMachineName.TabIndex = 6;
            // 
            // teLogUser
            // 
            this.teLogUser.Location = new System.Drawing.Point(78, 12);
            this.teLogUser.Name = "teLogUser";
            this.teLogUser.Properties.ReadOnly = true;
            this.teLogUser.Size = new System.Drawing.Size(171, 20);
            this.teLogUser.StyleController = this.lcMain;
            this.teLogUser.TabIndex = 5;
            // 
            // teLogTime
            // 
            this.teLogTime.Location = new System.Drawing.Point(78, 47);
            this.teLogTime.Name = "teLogTime";
            this.teLogTime.Properties.DisplayFormat.FormatString = "G";
            this.teLogTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teLogTime.Properties.ReadOnly = true;
            this.teLogTime.Size = new System.Drawing.Size(171, 20);
            this.teLogTime.StyleController = this.lcMain;
            this.teLogTime.TabIndex = 4;
            // 
            // meLogMessage
            // 
            this.meLogMessage.Location = new System.Drawing.Point(78, 95);
            this.meLogMessage.Name = "meLogMessage";
            this.meLogMessage.Properties.ReadOnly = true;
            this.meLogMessage.Size = new System.Drawing.Size(412, 73);
            this.meLogMessage.StyleController = this.lcMain;
            this.meLogMessage.TabIndex = 9;
            // 
            // meLogExMessage
            // 
            this.meLogExMessage.Location = new System.Drawing.Point(78, 172);
            this.meLogExMessage.Name = "meLogExMessage";
            this.meLogExMessage.Properties.ReadOnly = true;
            this.meLogExMessage.Size = new System.Drawing.Size(412, 235);
            this.meLogExMessage.StyleController = this.lcMain;
            this.meLogExMessage.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciLogUser,
            this.lciMachineName,
            this.emptySpaceItem1,
            this.lciLogModule,
            this.emptySpaceItem2,
            this.lciLogTime,
            this.lciLogLevel,
            this.lciLogMessage,
            this.lciLogExMessage});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(502, 442);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciLogTime
            // 
            this.lciLogTime.Control = this.teLogTime;
            this.lciLogTime.CustomizationFormText = "Log-Zeit:";
            this.lciLogTime.Location = new System.Drawing.Point(0, 35);
            this.lciLogTime.Name = "lciLogTime";
            this.lciLogTime.Size = new System.Drawing.Size(241, 24);
            this.lciLogTime.Text = "Log-Zeit:";
            this.lciLogTime.TextSize = new System.Drawing.Size(62, 13);
            // 
            // lciLogUser
            // 
            this.lciLogUser.Control = this.teLogUser;
            this.lciLogUser.CustomizationFormText = "User:";
            this.lciLogUser.Location = new System.Drawing.Point(0, 0);
            this.lciLogUser.Name = "lciLogUser";
            this.lciLogUser.Size = new System.Drawing.Size(241, 24);
            this.lciLogUser.Text = "User:";
            this.lciLogUser.TextSize = new System.Drawing.Size(62, 13);
            // 
            // lciMachineName
            // 
            this.lciMachineName.Control = this.teMachineName;
            this.lciMachineName.CustomizationFormText = "PC:";
            this.lciMachineName.Location = new System.Drawing.Point(241, 0);
            this.lciMachineName.Name = "lciMachineName";
            this.lciMachineName.Size = new System.Drawing.Size(241, 24);
            this.lciMachineName.Text = "PC:";
            this.lciMachineName.TextSize = new System.Drawing.Size(62, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 11);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 11);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(482, 11);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciLogModule
            // 
            this.lciLogModule.Control = this.teLogModule;
            this.lciLogModule.CustomizationFormText = "Module:";
            this.lciLogModule.Location = new System.Drawing.Point(0, 59);
            this.lciLogModule.Name = "lciLogModule";
            this.lciLogModule.Size = new System.Drawing.Size(482, 24);
            this.lciLogModule.Text = "Module:";
            this.lciLogModule.TextSize = new System.Drawing.Size(62, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 399);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(482, 23);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciLogLevel
            // 
            this.lciLogLevel.Control = this.teLogLevel;
            this.lciLogLevel.CustomizationFormText = "Level:";
            this.lciLogLevel.Location = new System.Drawing.Point(241, 35);
            this.lciLogLevel.Name = "lciLogLevel";
            this.lciLogLevel.Size = new System.Drawing.Size(241, 24);
            this.lciLogLevel.Text = "Level:";
            this.lciLogLevel.TextSize = new System.Drawing.Size(62, 13);
            // 
            // lciLogMessage
            // 
            this.lciLogMessage.Control = this.meLogMessage;
            this.lciLogMessage.CustomizationFormText = "Message:";
            this.lciLogMessage.Location = new System.Drawing.Point(0, 83);
            this.lciLogMessage.MaxSize = new System.Drawing.Size(0, 77);
            this.lciLogMessage.MinSize = new System.Drawing.Size(80, 77);
            this.lciLogMessage.Name = "lciLogMessage";
            this.lciLogMessage.Size = new System.Drawing.Size(482, 77);
            this.lciLogMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciLogMessage.Text = "Message:";
            this.lciLogMessage.TextSize = new System.Drawing.Size(62, 13);
            // 
            // lciLogExMessage
            // 
            this.lciLogExMessage.Control = this.meLogExMessage;
            this.lciLogExMessage.CustomizationFormText = "Ex-Message:";
            this.lciLogExMessage.Location = new System.Drawing.Point(0, 160);
            this.lciLogExMessage.MaxSize = new System.Drawing.Size(0, 239);
            this.lciLogExMessage.MinSize = new System.Drawing.Size(80, 239);
            this.lciLogExMessage.Name = "lciLogExMessage";
            this.lciLogExMessage.Size = new System.Drawing.Size(482, 239);
            this.lciLogExMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciLogExMessage.Text = "Ex-Message:";
            this.lciLogExMessage.TextSize = new System.Drawing.Size(62, 13);
            // 
            // ctrlLogDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcMain);
            this.Name = "ctrlLogDetail";
            this.Size = new System.Drawing.Size(502, 442);
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teLogLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLogModule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMachineName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLogUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLogTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLogMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLogExMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMachineName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLogExMessage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit teMachineName;
        private DevExpress.XtraEditors.TextEdit teLogUser;
        private DevExpress.XtraEditors.TextEdit teLogTime;
        private DevExpress.XtraLayout.LayoutControlItem lciLogTime;
        private DevExpress.XtraLayout.LayoutControlItem lciLogUser;
        private DevExpress.XtraLayout.LayoutControlItem lciMachineName;
        private DevExpress.XtraEditors.TextEdit teLogLevel;
        private DevExpress.XtraEditors.TextEdit teLogModule;
        private DevExpress.XtraEditors.MemoEdit meLogMessage;
        private DevExpress.XtraEditors.MemoEdit meLogExMessage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciLogModule;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciLogLevel;
        private DevExpress.XtraLayout.LayoutControlItem lciLogMessage;
        private DevExpress.XtraLayout.LayoutControlItem lciLogExMessage;

    }
}
