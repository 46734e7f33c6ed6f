using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObroRio.Interface;
using System.ComponentModel;
using System.Drawing;
using ObroRio.MCModel;

namespace ObroRio.UI.Forms
{
    /// <summary>
    /// Shows a raw buffer read-only in a sizable tool window that does not appear in the taskbar.
    /// </summary>
    public class frmUGLReaderBuffer : XtraForm
    {
        public frmUGLReaderBuffer(string buffer)
        {
            InitializeComponent();
            // meBuffer only exists after InitializeComponent, so the text is set afterwards.
            // ReadOnly keeps the shown buffer unchanged.
            meBuffer.Text = buffer;
        }
        #region Vom Designer
        private MemoEdit meBuffer;

        #region Components
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.meBuffer = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.meBuffer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // meBuffer
            // 
            this.meBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meBuffer.Location = new System.Drawing.Point(0, 0);
            this.meBuffer.Name = "meBuffer";
            this.meBuffer.Properties.ReadOnly = true;
            this.meBuffer.Size = new System.Drawing.Size(526, 273);
            this.meBuffer.TabIndex = 0;
            // 
            // frmUGLReaderBuffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 273);
            this.Controls.Add(this.meBuffer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmUGLReaderBuffer";
            this.ShowInTaskbar = false;
            this.Text = "Rohdaten";
            ((System.ComponentModel.ISupportInitialize)(this.meBuffer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
