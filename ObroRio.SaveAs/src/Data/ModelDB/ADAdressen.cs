using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.SaveAs.Data.ModelDB
{
    /// <summary>
    /// The ERP's addresses, as far as the save dialog lists and filters them.
    /// </summary>
    [Persistent("AD_Adressen")]
    public class ADAdressen : XPLiteObject
    {
        private string fAdressenNr;
        private string fAdressTyp;
        private string fName1;
        private string fName2;
        private string fOrt;
        private string fEMail;

        public ADAdressen(Session session) : base(session)
        {
        }

        public static List<ADAdressen> GetAddresses()
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                return uow.Query<ADAdressen>().OrderBy(m => m.AdressenNr).ToList();
            }
        }

        /// <summary>
        /// The number of the address with this e-mail address, as a grid filter; empty when none
        /// has it.
        /// </summary>
        public static string GetMailFilterString(string mailAddress)
        {
            if (Guard.CheckIsNullOrWhiteSpace(mailAddress))
                return string.Empty;
            ADAdressen address = GetAddresses().FirstOrDefault(m => string.Equals(m.EMail, mailAddress.Trim(), StringComparison.OrdinalIgnoreCase));
            return Guard.CheckIsNull(address) ? string.Empty : address.AdressenNr;
        }

        [Key, Size(10)]
        public string AdressenNr
        {
            get { return fAdressenNr; }
            set { SetPropertyValue<string>("AdressenNr", ref fAdressenNr, value); }
        }

        /// <summary>
        /// Kind of address (e.g. customer, vendor); the document folders depend on it.
        /// </summary>
        [Size(20)]
        public string AdressTyp
        {
            get { return fAdressTyp; }
            set { SetPropertyValue<string>("AdressTyp", ref fAdressTyp, value); }
        }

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
        public string Ort
        {
            get { return fOrt; }
            set { SetPropertyValue<string>("Ort", ref fOrt, value); }
        }

        [Size(100)]
        public string EMail
        {
            get { return fEMail; }
            set { SetPropertyValue<string>("EMail", ref fEMail, value); }
        }
    }
}
