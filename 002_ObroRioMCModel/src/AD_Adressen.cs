using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// An address of the ERP (customers, vendors); vendors are referred to by AdressenNr.
    /// </summary>
    [Persistent("AD_Adressen")]
    [DBCreate]
    public class AD_Adressen : XPLiteObject
    {
        private string fAdressenNr;
        private string fName1;
        private string fName2;
        private string fStrasse;
        private string fLand;
        private string fPLZ;
        private string fOrt;

        public AD_Adressen(Session session) : base(session)
        {
        }

        public string ToNumberAndName()
        {
            return string.Format("{0} {1}", AdressenNr, Name1).Trim();
        }

        [Key, Size(10)]
        public string AdressenNr
        {
            get { return fAdressenNr; }
            set { SetPropertyValue<string>("AdressenNr", ref fAdressenNr, value); }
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
        public string Strasse
        {
            get { return fStrasse; }
            set { SetPropertyValue<string>("Strasse", ref fStrasse, value); }
        }

        [Size(3)]
        public string Land
        {
            get { return fLand; }
            set { SetPropertyValue<string>("Land", ref fLand, value); }
        }

        [Size(10)]
        public string PLZ
        {
            get { return fPLZ; }
            set { SetPropertyValue<string>("PLZ", ref fPLZ, value); }
        }

        [Size(40)]
        public string Ort
        {
            get { return fOrt; }
            set { SetPropertyValue<string>("Ort", ref fOrt, value); }
        }
    }
}
