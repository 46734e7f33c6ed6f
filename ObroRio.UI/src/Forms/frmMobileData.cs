using DevExpress.XtraEditors;

namespace ObroRio.UI.Forms
{
    /// <summary>
    /// The window of the mode MobileData; the code gives it no content yet.
    /// </summary>
    public class frmMobileData : XtraForm
    {
        public frmMobileData()
        {
            ClientSize = new System.Drawing.Size(640, 480);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Mobile Daten";
        }
    }
}
