/*
 * Abstract XPO base classes for purchase documents and their positions. FA02_Bestellung and
 * FA02_Preisanfrage derive from FA02_Beleg and add their table, position collection and
 * GetPositions, and their position classes derive from FA02_Position with a back reference. Every
 * setter goes through SetPropertyValue, so XPO sees the change and writes it on the next commit of
 * the owning session. Size attributes fix the column lengths of the created tables.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// Head of an ERP purchase document (order or quote request) sent to a vendor; the UGL fields
    /// hold a delivery address that differs from our own.
    /// </summary>
    public abstract class FA02_Beleg : XPLiteObject
    {
        private int fID;
        private string fNummer;
        private string fLieferant;
        private DateTime? fLieferdatum;
        private string fKundenauftragstext;
        private string fUGLName1;
        private string fUGLName2;
        private string fUGLName3;
        private string fUGLStrasse;
        private string fUGLLand;
        private string fUGLPLZ;
        private string fUGLOrt;

        protected FA02_Beleg(Session session) : base(session)
        {
        }

        /// <summary>
        /// The positions ordered by position number.
        /// </summary>
        public abstract IEnumerable<FA02_Position> GetPositions();

        /// <summary>
        /// Key(true) makes XPO generate the integer key when the object is first saved, and a new
        /// object holds 0 until then.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        /// <summary>
        /// Because of the unique index, saving a second document with the same Nummer fails in the
        /// database. OrderExists and QuoteRequestExists look documents up by this value.
        /// </summary>
        [Indexed(Unique = true), Size(15)]
        public string Nummer
        {
            get { return fNummer; }
            set { SetPropertyValue<string>("Nummer", ref fNummer, value); }
        }

        /// <summary>
        /// AdressenNr of the vendor.
        /// </summary>
        [Size(10)]
        public string Lieferant
        {
            // Ten characters, the same length as AD_Adressen.AdressenNr.
            get { return fLieferant; }
            set { SetPropertyValue<string>("Lieferant", ref fLieferant, value); }
        }

        /// <summary>
        /// Nullable, so a document without a delivery date is stored as NULL rather than as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Lieferdatum
        {
            get { return fLieferdatum; }
            set { SetPropertyValue<DateTime?>("Lieferdatum", ref fLieferdatum, value); }
        }

        [Size(50)]
        public string Kundenauftragstext
        {
            get { return fKundenauftragstext; }
            set { SetPropertyValue<string>("Kundenauftragstext", ref fKundenauftragstext, value); }
        }

        /// <summary>
        /// The UGL fields hold the differing delivery address. Their column lengths are 30 for
        /// names, street and city, 3 for country and 6 for postcode.
        /// </summary>
        [Size(30)]
        public string UGLName1
        {
            get { return fUGLName1; }
            set { SetPropertyValue<string>("UGLName1", ref fUGLName1, value); }
        }

        [Size(30)]
        public string UGLName2
        {
            get { return fUGLName2; }
            set { SetPropertyValue<string>("UGLName2", ref fUGLName2, value); }
        }

        [Size(30)]
        public string UGLName3
        {
            get { return fUGLName3; }
            set { SetPropertyValue<string>("UGLName3", ref fUGLName3, value); }
        }

        [Size(30)]
        public string UGLStrasse
        {
            get { return fUGLStrasse; }
            set { SetPropertyValue<string>("UGLStrasse", ref fUGLStrasse, value); }
        }

        [Size(3)]
        public string UGLLand
        {
            get { return fUGLLand; }
            set { SetPropertyValue<string>("UGLLand", ref fUGLLand, value); }
        }

        [Size(6)]
        public string UGLPLZ
        {
            get { return fUGLPLZ; }
            set { SetPropertyValue<string>("UGLPLZ", ref fUGLPLZ, value); }
        }

        [Size(30)]
        public string UGLOrt
        {
            get { return fUGLOrt; }
            set { SetPropertyValue<string>("UGLOrt", ref fUGLOrt, value); }
        }
    }

    /// <summary>
    /// A position of an ERP purchase document.
    /// </summary>
    public abstract class FA02_Position : XPLiteObject
    {
        private int fID;
        private int fPosNr;
        private string fArtikelNr;
        private decimal fMenge;
        private string fMengeneinheit;
        private string fText1;
        private string fText2;
        private decimal fEinzelpreis;
        private decimal fNettopreis;

        protected FA02_Position(Session session) : base(session)
        {
        }

        /// <summary>
        /// Generated key of the position itself; the order of positions comes from PosNr, not from
        /// this key.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        /// <summary>
        /// GetPositions in both document classes sorts by this value, and nothing here keeps it
        /// unique within a document.
        /// </summary>
        public int PosNr
        {
            get { return fPosNr; }
            set { SetPropertyValue<int>("PosNr", ref fPosNr, value); }
        }

        [Size(15)]
        public string ArtikelNr
        {
            get { return fArtikelNr; }
            set { SetPropertyValue<string>("ArtikelNr", ref fArtikelNr, value); }
        }

        /// <summary>
        /// decimal keeps quantities and prices exact in base ten, without binary rounding.
        /// </summary>
        public decimal Menge
        {
            get { return fMenge; }
            set { SetPropertyValue<decimal>("Menge", ref fMenge, value); }
        }

        [Size(4)]
        public string Mengeneinheit
        {
            get { return fMengeneinheit; }
            set { SetPropertyValue<string>("Mengeneinheit", ref fMengeneinheit, value); }
        }

        [Size(40)]
        public string Text1
        {
            get { return fText1; }
            set { SetPropertyValue<string>("Text1", ref fText1, value); }
        }

        /// <summary>
        /// Unlimited size maps to a text column without a length limit, unlike the 40 characters of
        /// Text1.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Text2
        {
            get { return fText2; }
            set { SetPropertyValue<string>("Text2", ref fText2, value); }
        }

        /// <summary>
        /// Gross (list) price per unit.
        /// </summary>
        public decimal Einzelpreis
        {
            get { return fEinzelpreis; }
            set { SetPropertyValue<decimal>("Einzelpreis", ref fEinzelpreis, value); }
        }

        /// <summary>
        /// Net price of the position as the vendor gave it.
        /// </summary>
        public decimal Nettopreis
        {
            // Nothing here derives Nettopreis from Einzelpreis and Menge; both are stored as
            // given.
            get { return fNettopreis; }
            set { SetPropertyValue<decimal>("Nettopreis", ref fNettopreis, value); }
        }
    }
}
