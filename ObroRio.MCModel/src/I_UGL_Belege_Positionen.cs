/*
 * Maps one position of a UGL document to a tbl_I_UGL_Belege_Positionen row. Its Beleg reference is
 * the owning end of the "I_UGL_Belege-Positionen" association, so the foreign key column lives in
 * this table and the header's collection is filled from it. Unlike the header, quantity, prices,
 * position value and discounts are non-nullable decimals, so an unset value is stored as 0. Three
 * single-character codes are char? and may be NULL, while two other one-character codes are
 * strings of size 1.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// A position (POA) of a processed UGL document.
    /// </summary>
    [Persistent("tbl_I_UGL_Belege_Positionen")]
    [DBCreate]
    public class I_UGL_Belege_Positionen : XPLiteObject
    {
        private int fID;
        private I_UGL_Belege fBeleg;
        private string fPosHW;
        private string fPosGH;
        private string fArtikelNo;
        private decimal fMenge;
        private string fText1;
        private string fText2;
        private decimal fEinzelpreis_Brutto;
        private string fPreiseinheit;
        private decimal fNetto_Positionswert;
        private decimal fRabatt1;
        private decimal fRabatt2;
        private string fLSTV_Nummer;
        private bool fAlternativposition;
        private char? fPosition_Typ;
        private string fVorbTechnKlaerung;
        private string fMengeneinheit;
        private char? fPreisFlag;
        private char? fLagerkennzeichen;
        private string fZusatztext;

        public I_UGL_Belege_Positionen(Session session) : base(session)
        {
        }

        /// <summary>
        /// Key(true) has XPO assign the ID on first save; positions carry no own sequence number
        /// besides PosHW and PosGH.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        /// <summary>
        /// Setting Beleg also adds this position to that header's I_UGL_Belege_Positionen, and
        /// setting it to null removes it there. A position saved with a null Beleg belongs to no
        /// document.
        /// </summary>
        [Association("I_UGL_Belege-Positionen")]
        public I_UGL_Belege Beleg
        {
            get { return fBeleg; }
            set { SetPropertyValue<I_UGL_Belege>("Beleg", ref fBeleg, value); }
        }

        /// <summary>
        /// PosHW and PosGH are text of up to 10 characters, so sorting by them is by string: "10"
        /// comes before "9".
        /// </summary>
        [Size(10)]
        public string PosHW
        {
            get { return fPosHW; }
            set { SetPropertyValue<string>("PosHW", ref fPosHW, value); }
        }

        [Size(10)]
        public string PosGH
        {
            get { return fPosGH; }
            set { SetPropertyValue<string>("PosGH", ref fPosGH, value); }
        }

        [Size(15)]
        public string ArtikelNo
        {
            get { return fArtikelNo; }
            set { SetPropertyValue<string>("ArtikelNo", ref fArtikelNo, value); }
        }

        /// <summary>
        /// Menge is a non-nullable decimal, so a position saved without a quantity reads back as 0,
        /// the same as an explicit 0.
        /// </summary>
        public decimal Menge
        {
            get { return fMenge; }
            set { SetPropertyValue<decimal>("Menge", ref fMenge, value); }
        }

        [Size(40)]
        public string Text1
        {
            get { return fText1; }
            set { SetPropertyValue<string>("Text1", ref fText1, value); }
        }

        [Size(40)]
        public string Text2
        {
            get { return fText2; }
            set { SetPropertyValue<string>("Text2", ref fText2, value); }
        }

        /// <summary>
        /// Einzelpreis_Brutto, Netto_Positionswert, Rabatt1 and Rabatt2 are stored as given. No
        /// code here computes the position value from price, quantity and discounts.
        /// </summary>
        public decimal Einzelpreis_Brutto
        {
            get { return fEinzelpreis_Brutto; }
            set { SetPropertyValue<decimal>("Einzelpreis_Brutto", ref fEinzelpreis_Brutto, value); }
        }

        /// <summary>
        /// Preiseinheit is a size-1 string, while similar one-character codes such as Position_Typ
        /// are char?. Code reading them must handle the two kinds separately.
        /// </summary>
        [Size(1)]
        public string Preiseinheit
        {
            get { return fPreiseinheit; }
            set { SetPropertyValue<string>("Preiseinheit", ref fPreiseinheit, value); }
        }

        public decimal Netto_Positionswert
        {
            get { return fNetto_Positionswert; }
            set { SetPropertyValue<decimal>("Netto_Positionswert", ref fNetto_Positionswert, value); }
        }

        public decimal Rabatt1
        {
            get { return fRabatt1; }
            set { SetPropertyValue<decimal>("Rabatt1", ref fRabatt1, value); }
        }

        public decimal Rabatt2
        {
            get { return fRabatt2; }
            set { SetPropertyValue<decimal>("Rabatt2", ref fRabatt2, value); }
        }

        [Size(18)]
        public string LSTV_Nummer
        {
            get { return fLSTV_Nummer; }
            set { SetPropertyValue<string>("LSTV_Nummer", ref fLSTV_Nummer, value); }
        }

        /// <summary>
        /// Alternativposition is false by default, so positions saved without it count as regular
        /// positions.
        /// </summary>
        public bool Alternativposition
        {
            get { return fAlternativposition; }
            set { SetPropertyValue<bool>("Alternativposition", ref fAlternativposition, value); }
        }

        /// <summary>
        /// Position_Typ, PreisFlag and Lagerkennzeichen are char?, so a missing code is stored as
        /// NULL and not as a blank character.
        /// </summary>
        public char? Position_Typ
        {
            get { return fPosition_Typ; }
            set { SetPropertyValue<char?>("Position_Typ", ref fPosition_Typ, value); }
        }

        [Size(1)]
        public string VorbTechnKlaerung
        {
            get { return fVorbTechnKlaerung; }
            set { SetPropertyValue<string>("VorbTechnKlaerung", ref fVorbTechnKlaerung, value); }
        }

        [Size(3)]
        public string Mengeneinheit
        {
            get { return fMengeneinheit; }
            set { SetPropertyValue<string>("Mengeneinheit", ref fMengeneinheit, value); }
        }

        public char? PreisFlag
        {
            get { return fPreisFlag; }
            set { SetPropertyValue<char?>("PreisFlag", ref fPreisFlag, value); }
        }

        public char? Lagerkennzeichen
        {
            get { return fLagerkennzeichen; }
            set { SetPropertyValue<char?>("Lagerkennzeichen", ref fLagerkennzeichen, value); }
        }

        /// <summary>
        /// Zusatztext is unlimited, unlike Text1 and Text2, which hold at most 40 characters each.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Zusatztext
        {
            get { return fZusatztext; }
            set { SetPropertyValue<string>("Zusatztext", ref fZusatztext, value); }
        }
    }
}
