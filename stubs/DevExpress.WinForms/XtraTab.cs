// Stand-in for DevExpress XtraTab (not the real library): a tab control and its pages on
// System.Windows.Forms.TabControl / TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingSelection;

        /// <summary>The shown page; the designer may set it before the page is added to TabPages.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return pendingSelection ?? SelectedTab as XtraTabPage; }
            set
            {
                pendingSelection = value;
                ApplySelection();
            }
        }

        private void ApplySelection()
        {
            if (pendingSelection == null || !TabPages.Contains(pendingSelection)) return;
            SelectedTab = pendingSelection;
            pendingSelection = null;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ApplySelection();
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplySelection();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplySelection(); }
    }
}
