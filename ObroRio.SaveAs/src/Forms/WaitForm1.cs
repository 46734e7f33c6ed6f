/*
 * A borderless, centred wait form whose only content is a progress panel that fills it.
 */
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace ObroRio.SaveAs.Forms
{
    /// <summary>
    /// The wait form that FrmSaveAs shows while the database is opened.
    /// </summary>
    public class WaitForm1 : WaitForm
    {
        private readonly ProgressPanel progressPanel = new ProgressPanel { Dock = DockStyle.Fill };

        public WaitForm1()
        {
            ClientSize = new System.Drawing.Size(260, 66);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(progressPanel);
        }

        /// <summary>
        /// Both setters pass the text on to the base form and then copy it to the panel, since the
        /// panel is the only control that shows caption and description.
        /// </summary>
        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel.Description = description;
        }
    }
}
