using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace ObroRio.UI.Forms
{
    /// <summary>
    /// The wait form that the splash screen managers of the forms and controls show.
    /// </summary>
    public class frmWait : WaitForm
    {
        private readonly ProgressPanel progressPanel = new ProgressPanel { Dock = DockStyle.Fill };

        public frmWait()
        {
            ClientSize = new System.Drawing.Size(260, 66);
            Controls.Add(progressPanel);
        }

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
