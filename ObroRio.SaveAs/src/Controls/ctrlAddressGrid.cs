using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObroRio.SaveAs.Data.ModelDB;
using ObroRio.SaveAs.Forms;

namespace ObroRio.SaveAs.Controls
{
    /// <summary>
    /// The ERP's addresses in a list with a search filter; the selected address is handed to the
    /// form through OnAddressChanged.
    /// </summary>
    public class ctrlAddressGrid : XtraUserControl
    {
        private readonly FrmSaveAs parentForm;
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoGenerateColumns = false,
            MultiSelect = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private System.Collections.Generic.List<ADAdressen> addresses = new System.Collections.Generic.List<ADAdressen>();

        public ctrlAddressGrid(FrmSaveAs parentForm)
        {
            this.parentForm = parentForm;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AdressenNr", HeaderText = "Adressen-Nr." });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name1", HeaderText = "Name 1" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name2", HeaderText = "Name 2" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Ort", HeaderText = "Ort" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AdressTyp", HeaderText = "Typ" });
            grid.SelectionChanged += grid_SelectionChanged;
            Controls.Add(grid);
        }

        /// <summary>
        /// Loads the addresses; may be called from the worker thread that opened the database.
        /// </summary>
        public void LoadData()
        {
            var loaded = ADAdressen.GetAddresses();
            RunOnUIThread(() =>
            {
                addresses = loaded;
                SetFilter(string.Empty);
            });
        }

        /// <summary>
        /// Shows the addresses whose number, names or town contain the text (ignoring case); an
        /// empty text shows all.
        /// </summary>
        public void SetFilter(string filter)
        {
            string text = (filter ?? string.Empty).Trim().ToLower();
            grid.DataSource = addresses.Where(m => text.Length == 0
                || new[] { m.AdressenNr, m.Name1, m.Name2, m.Ort }.Any(v => v != null && v.ToLower().Contains(text))).ToList();
        }

        /// <summary>
        /// The search of the form: filters and selects the first address found.
        /// </summary>
        public void HandleFilter(string searchString)
        {
            SetFilter(searchString);
            if (grid.Rows.Count > 0)
                grid.Rows[0].Selected = true;
        }

        private ADAdressen SelectedAddress
        {
            get { return grid.SelectedRows.Count == 0 ? null : grid.SelectedRows[0].DataBoundItem as ADAdressen; }
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            ADAdressen address = SelectedAddress;
            if (!Guard.CheckIsNull(address))
                parentForm.OnAddressChanged(address.AdressenNr, address.AdressTyp);
        }

        private void RunOnUIThread(MethodInvoker action)
        {
            if (InvokeRequired)
                Invoke(action);
            else
                action();
        }
    }
}
