namespace ObroRio.SaveAs.Forms
{
    partial class FrmSaveAs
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaveAs));
            this.textEditFileExt = new DevExpress.XtraEditors.TextEdit();
            this.textEditFolder1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditProjectNo = new DevExpress.XtraEditors.TextEdit();
            this.textEditFolder = new DevExpress.XtraEditors.TextEdit();
            this.textEditFileNameOrVon = new DevExpress.XtraEditors.TextEdit();
            this.textEditFileName = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDatum = new DevExpress.XtraEditors.DateEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxProjects = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxFolder = new DevExpress.XtraEditors.ListBoxControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCustom = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCopyrightAndVersion = new DevExpress.XtraEditors.TextEdit();
            this.textEditDatabase = new DevExpress.XtraEditors.TextEdit();
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSearchString = new DevExpress.XtraEditors.TextEdit();
            this.btnDoSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelFilter = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolder1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileNameOrVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCopyrightAndVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSearchString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditFileExt
            // 
            this.textEditFileExt.Location = new System.Drawing.Point(434, 84);
            this.textEditFileExt.Name = "textEditFileExt";
            this.textEditFileExt.Properties.ReadOnly = true;
            this.textEditFileExt.Size = new System.Drawing.Size(59, 20);
            this.textEditFileExt.TabIndex = 19;
            // 
            // textEditFolder1
            // 
            this.textEditFolder1.Location = new System.Drawing.Point(343, 39);
            this.textEditFolder1.Name = "textEditFolder1";
            this.textEditFolder1.Properties.ReadOnly = true;
            this.textEditFolder1.Size = new System.Drawing.Size(150, 20);
            this.textEditFolder1.TabIndex = 18;
            // 
            // textEditProjectNo
            // 
            this.textEditProjectNo.Location = new System.Drawing.Point(187, 39);
            this.textEditProjectNo.Name = "textEditProjectNo";
            this.textEditProjectNo.Properties.ReadOnly = true;
            this.textEditProjectNo.Size = new System.Drawing.Size(150, 20);
            this.textEditProjectNo.TabIndex = 17;
            // 
            // textEditFolder
            // 
            this.textEditFolder.Location = new System.Drawing.Point(88, 20);
            this.textEditFolder.Name = "textEditFolder";
            this.textEditFolder.Properties.ReadOnly = true;
            this.textEditFolder.Size = new System.Drawing.Size(397, 20);
            this.textEditFolder.TabIndex = 16;
            // 
            // textEditFileNameOrVon
            // 
            this.textEditFileNameOrVon.Location = new System.Drawing.Point(88, 46);
            this.textEditFileNameOrVon.Name = "textEditFileNameOrVon";
            this.textEditFileNameOrVon.Properties.ReadOnly = true;
            this.textEditFileNameOrVon.Size = new System.Drawing.Size(397, 20);
            this.textEditFileNameOrVon.TabIndex = 15;
            // 
            // textEditFileName
            // 
            this.textEditFileName.Location = new System.Drawing.Point(6, 84);
            this.textEditFileName.Name = "textEditFileName";
            this.textEditFileName.Size = new System.Drawing.Size(422, 20);
            this.textEditFileName.TabIndex = 2;
            // 
            // dateEditDatum
            // 
            this.dateEditDatum.EditValue = null;
            this.dateEditDatum.Location = new System.Drawing.Point(6, 39);
            this.dateEditDatum.Name = "dateEditDatum";
            this.dateEditDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDatum.Size = new System.Drawing.Size(175, 20);
            this.dateEditDatum.TabIndex = 13;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(880, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 22);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Abbruch";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(745, 208);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 22);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // listBoxProjects
            // 
            this.listBoxProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxProjects.Location = new System.Drawing.Point(5, 6);
            this.listBoxProjects.Name = "listBoxProjects";
            this.listBoxProjects.Size = new System.Drawing.Size(250, 196);
            this.listBoxProjects.TabIndex = 24;
            // 
            // listBoxFolder
            // 
            this.listBoxFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxFolder.Location = new System.Drawing.Point(261, 6);
            this.listBoxFolder.Name = "listBoxFolder";
            this.listBoxFolder.Size = new System.Drawing.Size(250, 196);
            this.listBoxFolder.TabIndex = 25;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 35);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1016, 501);
            this.splitContainerControl1.SplitterPosition = 261;
            this.splitContainerControl1.TabIndex = 26;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.groupBox2);
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Controls.Add(this.textEditCopyrightAndVersion);
            this.panelControl1.Controls.Add(this.textEditDatabase);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.listBoxProjects);
            this.panelControl1.Controls.Add(this.listBoxFolder);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1016, 235);
            this.panelControl1.TabIndex = 20;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.textEditFileName);
            this.groupBox2.Controls.Add(this.textEditProjectNo);
            this.groupBox2.Controls.Add(this.textEditFolder1);
            this.groupBox2.Controls.Add(this.dateEditDatum);
            this.groupBox2.Controls.Add(this.textEditFileExt);
            this.groupBox2.Location = new System.Drawing.Point(512, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(499, 113);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "speichern";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(343, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(38, 13);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "Ordner:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(187, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "Projekt:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 13);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "Datum:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Datei:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblCustom);
            this.groupBox1.Controls.Add(this.textEditFolder);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.textEditFileNameOrVon);
            this.groupBox1.Location = new System.Drawing.Point(512, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(499, 77);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Info";
            // 
            // lblCustom
            // 
            this.lblCustom.Location = new System.Drawing.Point(19, 49);
            this.lblCustom.Name = "lblCustom";
            this.lblCustom.Size = new System.Drawing.Size(63, 13);
            this.lblCustom.TabIndex = 29;
            this.lblCustom.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Ordner:";
            // 
            // textEditCopyrightAndVersion
            // 
            this.textEditCopyrightAndVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditCopyrightAndVersion.EditValue = "copyright © 2014 by M.CONNECT Systemhaus GmbH® Version: 1.0.0.2";
            this.textEditCopyrightAndVersion.Location = new System.Drawing.Point(385, 210);
            this.textEditCopyrightAndVersion.Name = "textEditCopyrightAndVersion";
            this.textEditCopyrightAndVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditCopyrightAndVersion.Properties.ReadOnly = true;
            this.textEditCopyrightAndVersion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEditCopyrightAndVersion.Size = new System.Drawing.Size(352, 18);
            this.textEditCopyrightAndVersion.TabIndex = 27;
            // 
            // textEditDatabase
            // 
            this.textEditDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditDatabase.Location = new System.Drawing.Point(5, 210);
            this.textEditDatabase.Name = "textEditDatabase";
            this.textEditDatabase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditDatabase.Properties.ReadOnly = true;
            this.textEditDatabase.Size = new System.Drawing.Size(374, 18);
            this.textEditDatabase.TabIndex = 26;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 13);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "Suche:";
            // 
            // textEditSearchString
            // 
            this.textEditSearchString.Location = new System.Drawing.Point(44, 9);
            this.textEditSearchString.Name = "textEditSearchString";
            this.textEditSearchString.Size = new System.Drawing.Size(250, 20);
            this.textEditSearchString.TabIndex = 0;
            this.textEditSearchString.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchString_KeyDown);
            // 
            // btnDoSearch
            // 
            this.btnDoSearch.Location = new System.Drawing.Point(300, 7);
            this.btnDoSearch.Name = "btnDoSearch";
            this.btnDoSearch.Size = new System.Drawing.Size(130, 23);
            this.btnDoSearch.TabIndex = 29;
            this.btnDoSearch.Text = "Suchen";
            this.btnDoSearch.Click += new System.EventHandler(this.btnDoSearch_Click);
            // 
            // btnDelFilter
            // 
            this.btnDelFilter.Location = new System.Drawing.Point(447, 7);
            this.btnDelFilter.Name = "btnDelFilter";
            this.btnDelFilter.Size = new System.Drawing.Size(130, 23);
            this.btnDelFilter.TabIndex = 30;
            this.btnDelFilter.Text = "Filter löschen";
            this.btnDelFilter.Click += new System.EventHandler(this.btnDelFilter_Click);
            // 
            // FrmSaveAs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1016, 536);
            this.Controls.Add(this.btnDelFilter);
            this.Controls.Add(this.btnDoSearch);
            this.Controls.Add(this.textEditSearchString);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSaveAs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OBRORIO Speichern";
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolder1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileNameOrVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCopyrightAndVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSearchString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit textEditFolder;
        private DevExpress.XtraEditors.TextEdit textEditFileNameOrVon;
        private DevExpress.XtraEditors.TextEdit textEditFileName;
        private DevExpress.XtraEditors.DateEdit dateEditDatum;
        private DevExpress.XtraEditors.TextEdit textEditFolder1;
        private DevExpress.XtraEditors.TextEdit textEditProjectNo;
        private DevExpress.XtraEditors.TextEdit textEditFileExt;
        private DevExpress.XtraEditors.ListBoxControl listBoxFolder;
        private DevExpress.XtraEditors.ListBoxControl listBoxProjects;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEditDatabase;
        private DevExpress.XtraEditors.TextEdit textEditCopyrightAndVersion;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl lblCustom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditSearchString;
        private DevExpress.XtraEditors.SimpleButton btnDoSearch;
        private DevExpress.XtraEditors.SimpleButton btnDelFilter;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
    }
}
