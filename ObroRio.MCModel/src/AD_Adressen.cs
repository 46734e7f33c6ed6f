/*
 * XPO mapping of table AD_Adressen. AdressenNr is the string key of at most 10 characters, and
 * ToNumberAndName formats number and name for display.
 */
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

        public AD_Adressen(Session session) : base(session)
        {
        }

        public string ToNumberAndName()
        {
            // A null Name1 formats as empty and Trim removes the trailing space, so "100" with no
            // name gives "100".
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
    }
}
