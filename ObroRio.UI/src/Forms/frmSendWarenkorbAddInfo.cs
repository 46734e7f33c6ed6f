/*
 * Dialog for editing an I_IDSAddInfo: an extra text plus an optional alternative delivery address.
 * LoadData must run before the form is shown. It stores the object, copies its values into the
 * editors, hooks change tracking and then clears HasChanges. Either button calls SaveFields, which
 * writes the editor values back into the same AddInfo, sets the dialog result and closes the form.
 * Without LoadData, AddInfo is null and both buttons throw.
 */
using System;
using DevExpress.XtraEditors;
using ObroRio.MCModel;

namespace ObroRio.UI.Forms
{
    public partial class frmSendWarenkorbAddInfo : XtraForm
    {
        public frmSendWarenkorbAddInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the caption set in the designer.
        /// </summary>
        public void SetFormText(string text)
        {
            Text = text;
        }

        /// <summary>
        /// Each editor is filled before its EditValueChanged handler is attached, so loading the
        /// values does not count as an edit.
        /// </summary>
        public void LoadData(I_IDSAddInfo data)
        {
            AddInfo = data;
            teAddText.Text = AddInfo.AdditionalText;
            teAddText.EditValueChanged += frm_EditValueChanged;

            teAddAddressName1.Text = AddInfo.Name1;
            teAddAddressName1.EditValueChanged += frm_EditValueChanged;
            teAddAddressName2.Text = AddInfo.Name2;
            teAddAddressName2.EditValueChanged += frm_EditValueChanged;
            teAddAddressName3.Text = AddInfo.Name3;
            teAddAddressName3.EditValueChanged += frm_EditValueChanged;
            teAddAddressName4.Text = AddInfo.Name4;
            teAddAddressName4.EditValueChanged += frm_EditValueChanged;
            teAddAddressStreet.Text = AddInfo.Street;
            teAddAddressStreet.EditValueChanged += frm_EditValueChanged;
            teAddAddressPCode.Text = AddInfo.PCode;
            teAddAddressPCode.EditValueChanged += frm_EditValueChanged;
            teAddAddressCity.Text = AddInfo.City;
            teAddAddressCity.EditValueChanged += frm_EditValueChanged;
            teAddAddressCountry.Text = AddInfo.Country;
            teAddAddressCountry.EditValueChanged += frm_EditValueChanged;
            teAddAddressILN.Text = AddInfo.ILN;
            teAddAddressILN.EditValueChanged += frm_EditValueChanged;
            teAddAddressContact.Text = AddInfo.Contact;
            teAddAddressContact.EditValueChanged += frm_EditValueChanged;
            teAddAddressPhone.Text = AddInfo.Phone;
            teAddAddressPhone.EditValueChanged += frm_EditValueChanged;
            teAddAddressFax.Text = AddInfo.Fax;
            teAddAddressFax.EditValueChanged += frm_EditValueChanged;
            teAddAddressMail.Text = AddInfo.Email;
            teAddAddressMail.EditValueChanged += frm_EditValueChanged;

            // Clears the flag after loading so it reflects only later user edits, whatever the
            // property setters above may have done.
            AddInfo.HasChanges = false;
        }

        /// <summary>
        /// Blank or whitespace-only address fields are stored as null. HasAddress becomes true as
        /// soon as any one of them holds real text. For example, Name1 "   " becomes null and does
        /// not set the flag, while City "Berlin" is kept and sets it. The hidden Country editor and
        /// the disabled contact editors count toward the flag like the others.
        /// </summary>
        private void SaveFields()
        {
            // Reset first, so clearing every address field yields HasAddress false instead of
            // keeping an earlier true.
            AddInfo.HasAddress = false;
            AddInfo.Name1 = Guard.CheckIsNullOrWhiteSpace(teAddAddressName1.Text) ? null : teAddAddressName1.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Name1)) AddInfo.HasAddress = true;
            AddInfo.Name2 = Guard.CheckIsNullOrWhiteSpace(teAddAddressName2.Text) ? null : teAddAddressName2.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Name2)) AddInfo.HasAddress = true;
            AddInfo.Name3 = Guard.CheckIsNullOrWhiteSpace(teAddAddressName3.Text) ? null : teAddAddressName3.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Name3)) AddInfo.HasAddress = true;
            AddInfo.Name4 = Guard.CheckIsNullOrWhiteSpace(teAddAddressName4.Text) ? null : teAddAddressName4.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Name4)) AddInfo.HasAddress = true;
            AddInfo.Street = Guard.CheckIsNullOrWhiteSpace(teAddAddressStreet.Text) ? null : teAddAddressStreet.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Street)) AddInfo.HasAddress = true;
            AddInfo.PCode = Guard.CheckIsNullOrWhiteSpace(teAddAddressPCode.Text) ? null : teAddAddressPCode.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.PCode)) AddInfo.HasAddress = true;
            AddInfo.City = Guard.CheckIsNullOrWhiteSpace(teAddAddressCity.Text) ? null : teAddAddressCity.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.City)) AddInfo.HasAddress = true;
            AddInfo.Country = Guard.CheckIsNullOrWhiteSpace(teAddAddressCountry.Text) ? null : teAddAddressCountry.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Country)) AddInfo.HasAddress = true;
            AddInfo.ILN = Guard.CheckIsNullOrWhiteSpace(teAddAddressILN.Text) ? null : teAddAddressILN.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.ILN)) AddInfo.HasAddress = true;
            AddInfo.Contact = Guard.CheckIsNullOrWhiteSpace(teAddAddressContact.Text) ? null : teAddAddressContact.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Contact)) AddInfo.HasAddress = true;
            AddInfo.Phone = Guard.CheckIsNullOrWhiteSpace(teAddAddressPhone.Text) ? null : teAddAddressPhone.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Phone)) AddInfo.HasAddress = true;
            AddInfo.Fax = Guard.CheckIsNullOrWhiteSpace(teAddAddressFax.Text) ? null : teAddAddressFax.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Fax)) AddInfo.HasAddress = true;
            AddInfo.Email = Guard.CheckIsNullOrWhiteSpace(teAddAddressMail.Text) ? null : teAddAddressMail.Text;
            if (!Guard.CheckIsNullOrWhiteSpace(AddInfo.Email)) AddInfo.HasAddress = true;

            // The extra text is copied as-is, empty or not, and never affects HasAddress.
            AddInfo.AdditionalText = teAddText.Text;
        }

        /// <summary>
        /// One handler is shared by all fourteen editors; any edit marks the data as changed.
        /// </summary>
        private void frm_EditValueChanged(object sender, EventArgs e)
        {
            AddInfo.HasChanges = true;
        }

        /// <summary>
        /// Edits are saved on cancel as well, so callers can only tell confirm from cancel by the
        /// DialogResult.
        /// </summary>
        private void bbiCancel_Click(object sender, EventArgs e)
        {
            SaveFields();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Saves the fields before setting OK, so the caller sees the final values once ShowDialog
        /// returns.
        /// </summary>
        private void bbiOk_Click(object sender, EventArgs e)
        {
            SaveFields();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Only LoadData assigns this; after the dialog closes, the caller reads the edited values
        /// from here.
        /// </summary>
        public I_IDSAddInfo AddInfo { get; private set; }
    }
}
