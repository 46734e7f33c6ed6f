/*
 * XPO mapping of tbl_I_IDSAddInfo: one row of extra text, an optional delivery address and contact
 * details, tied to an order by OrderNumber. Every stored property writes through SetPropertyValue.
 * HasChanges is only an in-memory flag that XPO neither loads nor saves, so it is false on each
 * loaded object.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// Additional text and a differing delivery address for the basket of an IDS exchange.
    /// </summary>
    [Persistent("tbl_I_IDSAddInfo")]
    [DBCreate]
    public class I_IDSAddInfo : XPLiteObject
    {
        private int fID;
        private string fOrderNumber;
        private string fAdditionalText;
        private bool fHasAddress;
        private string fName1;
        private string fName2;
        private string fName3;
        private string fName4;
        private string fStreet;
        private string fPCode;
        private string fCity;
        private string fCountry;
        private string fILN;
        private string fContact;
        private string fPhone;
        private string fFax;
        private string fEmail;

        public I_IDSAddInfo(Session session) : base(session)
        {
        }

        /// <summary>
        /// Set by the form when the user edits a field; not stored.
        /// </summary>
        [NonPersistent]
        public bool HasChanges { get; set; }

        /// <summary>
        /// Generated key. OrderNumber has no unique index, so several rows may exist for one order
        /// number.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        /// <summary>
        /// Same length as Nummer on FA02_Beleg.
        /// </summary>
        [Size(15)]
        public string OrderNumber
        {
            get { return fOrderNumber; }
            set { SetPropertyValue<string>("OrderNumber", ref fOrderNumber, value); }
        }

        /// <summary>
        /// Up to 100 characters, twice the Kundenauftragstext column of FA02_Beleg.
        /// </summary>
        [Size(100)]
        public string AdditionalText
        {
            get { return fAdditionalText; }
            set { SetPropertyValue<string>("AdditionalText", ref fAdditionalText, value); }
        }

        /// <summary>
        /// Stored beside the address fields; this class neither clears nor checks them when it is
        /// false.
        /// </summary>
        public bool HasAddress
        {
            get { return fHasAddress; }
            set { SetPropertyValue<bool>("HasAddress", ref fHasAddress, value); }
        }

        /// <summary>
        /// Four name lines of 40 characters each, against three of 30 in the UGL fields of
        /// FA02_Beleg.
        /// </summary>
        [Size(40)]
        public string Name1
        {
            get { return fName1; }
            set { SetPropertyValue<string>("Name1", ref fName1, value); }
        }

        [Size(40)]
        public string Name2
        {
            get { return fName2; }
            set { SetPropertyValue<string>("Name2", ref fName2, value); }
        }

        [Size(40)]
        public string Name3
        {
            get { return fName3; }
            set { SetPropertyValue<string>("Name3", ref fName3, value); }
        }

        [Size(40)]
        public string Name4
        {
            get { return fName4; }
            set { SetPropertyValue<string>("Name4", ref fName4, value); }
        }

        [Size(40)]
        public string Street
        {
            get { return fStreet; }
            set { SetPropertyValue<string>("Street", ref fStreet, value); }
        }

        /// <summary>
        /// PCode allows 20 characters and Country 40, unlike the 6 and 3 of the UGL address fields.
        /// </summary>
        [Size(20)]
        public string PCode
        {
            get { return fPCode; }
            set { SetPropertyValue<string>("PCode", ref fPCode, value); }
        }

        [Size(40)]
        public string City
        {
            get { return fCity; }
            set { SetPropertyValue<string>("City", ref fCity, value); }
        }

        [Size(40)]
        public string Country
        {
            get { return fCountry; }
            set { SetPropertyValue<string>("Country", ref fCountry, value); }
        }

        /// <summary>
        /// ILN and the contact fields below are all 40-character columns.
        /// </summary>
        [Size(40)]
        public string ILN
        {
            get { return fILN; }
            set { SetPropertyValue<string>("ILN", ref fILN, value); }
        }

        [Size(40)]
        public string Contact
        {
            get { return fContact; }
            set { SetPropertyValue<string>("Contact", ref fContact, value); }
        }

        [Size(40)]
        public string Phone
        {
            get { return fPhone; }
            set { SetPropertyValue<string>("Phone", ref fPhone, value); }
        }

        [Size(40)]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }

        [Size(40)]
        public string Email
        {
            get { return fEmail; }
            set { SetPropertyValue<string>("Email", ref fEmail, value); }
        }
    }
}
