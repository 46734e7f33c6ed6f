/*
 * Holds one document built from a UGL message: a header row in tbl_I_UGL_Belege whose positions
 * sit in tbl_I_UGL_Belege_Positionen, linked by the association named "I_UGL_Belege-Positionen".
 * The header keeps the ID of its source I_UGLIn row as a plain integer, not as an object
 * reference, so XPO neither loads nor checks that row. The class has no methods of its own. Its
 * columns carry process data, a delivery address, invoice totals and two Skonto tiers. Amounts and
 * dates are nullable, so a field the message did not supply is stored as NULL rather than as zero
 * or a default date.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// A document made from a received UGL message, with its positions.
    /// </summary>
    [Persistent("tbl_I_UGL_Belege")]
    [DBCreate]
    public class I_UGL_Belege : XPLiteObject
    {
        private int fID;
        private int fUGLIn;
        private string fNummer;
        private string fAdressenNrLieferant;
        private string fTyp;
        private string fAnfragenummer;
        private string fKundenauftragstext;
        private string fVorgangsnummer;
        private DateTime? fWunschtermin;
        private string fWaehrungskennzeichen;
        private string fUGLVersion;
        private string fSachbearbeiter;
        private DateTime? fVorgangsdatum;
        private string fZusatztext;
        private string fAdresseName1;
        private string fAdresseName2;
        private string fAdresseName3;
        private string fAdresseStrasse;
        private string fAdresseLand;
        private string fAdressePLZ;
        private string fAdresseOrt;
        private string fRechnungsNrLieferant;
        private string fBelegArt;
        private DateTime? fBelegDatum;
        private decimal? fRechnungsbetragBrutto;
        private decimal? fMwstBetrag;
        private decimal? fMwstProzent;
        private decimal? fWarenwertNetto;
        private decimal? fBetragSkonto1;
        private decimal? fProzentSkonto1;
        private DateTime? fDatumSkonto1;
        private decimal? fBetragSkonto2;
        private decimal? fProzentSkonto2;
        private DateTime? fDatumSkonto2;
        private DateTime? fFaelligkeitsdatumNetto;
        private decimal? fSkontoFaehigerBetrag;

        public I_UGL_Belege(Session session) : base(session)
        {
        }

        /// <summary>
        /// The Association name must equal the one on I_UGL_Belege_Positionen.Beleg, because XPO
        /// pairs the two ends by that string. Assigning a position's Beleg adds the position to
        /// this collection.
        /// </summary>
        [Association("I_UGL_Belege-Positionen")]
        public XPCollection<I_UGL_Belege_Positionen> I_UGL_Belege_Positionen
        {
            // The string passed to GetCollection must be this property's own name, or XPO cannot
            // resolve the member.
            get { return GetCollection<I_UGL_Belege_Positionen>("I_UGL_Belege_Positionen"); }
        }

        /// <summary>
        /// Key(true) makes XPO generate the ID on first save, so a new header has no usable ID
        /// before it is committed.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        /// <summary>
        /// Holds the ID of the I_UGLIn message this document came from. Being a plain int, it
        /// creates no foreign key, and deleting that message leaves the value pointing at no row.
        /// </summary>
        public int UGLIn
        {
            get { return fUGLIn; }
            set { SetPropertyValue<int>("UGLIn", ref fUGLIn, value); }
        }

        /// <summary>
        /// Sized 15 like I_UGLIn.Nummer, while Typ below is sized 2 like I_UGLIn.Typ, so values
        /// copied from the message fit without trimming.
        /// </summary>
        [Size(15)]
        public string Nummer
        {
            get { return fNummer; }
            set { SetPropertyValue<string>("Nummer", ref fNummer, value); }
        }

        /// <summary>
        /// AdressenNrLieferant has the same size 10 as I_UGLIn.VendorNo and
        /// I_VendorInterfaceData.VendorCustomerNumber.
        /// </summary>
        [Size(10)]
        public string AdressenNrLieferant
        {
            get { return fAdressenNrLieferant; }
            set { SetPropertyValue<string>("AdressenNrLieferant", ref fAdressenNrLieferant, value); }
        }

        [Size(2)]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<string>("Typ", ref fTyp, value); }
        }

        [Size(15)]
        public string Anfragenummer
        {
            get { return fAnfragenummer; }
            set { SetPropertyValue<string>("Anfragenummer", ref fAnfragenummer, value); }
        }

        [Size(50)]
        public string Kundenauftragstext
        {
            get { return fKundenauftragstext; }
            set { SetPropertyValue<string>("Kundenauftragstext", ref fKundenauftragstext, value); }
        }

        [Size(15)]
        public string Vorgangsnummer
        {
            get { return fVorgangsnummer; }
            set { SetPropertyValue<string>("Vorgangsnummer", ref fVorgangsnummer, value); }
        }

        /// <summary>
        /// Wunschtermin and Vorgangsdatum are nullable dates, so a missing date is NULL and not
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Wunschtermin
        {
            get { return fWunschtermin; }
            set { SetPropertyValue<DateTime?>("Wunschtermin", ref fWunschtermin, value); }
        }

        [Size(3)]
        public string Waehrungskennzeichen
        {
            get { return fWaehrungskennzeichen; }
            set { SetPropertyValue<string>("Waehrungskennzeichen", ref fWaehrungskennzeichen, value); }
        }

        /// <summary>
        /// UGLVersion here is text of up to five characters, while I_VendorInterfaceData.UGLVersion
        /// is an int?. A value moved between the two must be converted.
        /// </summary>
        [Size(5)]
        public string UGLVersion
        {
            get { return fUGLVersion; }
            set { SetPropertyValue<string>("UGLVersion", ref fUGLVersion, value); }
        }

        [Size(40)]
        public string Sachbearbeiter
        {
            get { return fSachbearbeiter; }
            set { SetPropertyValue<string>("Sachbearbeiter", ref fSachbearbeiter, value); }
        }

        public DateTime? Vorgangsdatum
        {
            get { return fVorgangsdatum; }
            set { SetPropertyValue<DateTime?>("Vorgangsdatum", ref fVorgangsdatum, value); }
        }

        /// <summary>
        /// Zusatztext is unlimited, unlike the fixed-size text columns around it, so long free text
        /// is not cut to a column size.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Zusatztext
        {
            get { return fZusatztext; }
            set { SetPropertyValue<string>("Zusatztext", ref fZusatztext, value); }
        }

        /// <summary>
        /// The address block limits the name lines, street and town to 30 characters, AdresseLand
        /// to 3 and AdressePLZ to 6.
        /// </summary>
        [Size(30)]
        public string AdresseName1
        {
            get { return fAdresseName1; }
            set { SetPropertyValue<string>("AdresseName1", ref fAdresseName1, value); }
        }

        [Size(30)]
        public string AdresseName2
        {
            get { return fAdresseName2; }
            set { SetPropertyValue<string>("AdresseName2", ref fAdresseName2, value); }
        }

        [Size(30)]
        public string AdresseName3
        {
            get { return fAdresseName3; }
            set { SetPropertyValue<string>("AdresseName3", ref fAdresseName3, value); }
        }

        [Size(30)]
        public string AdresseStrasse
        {
            get { return fAdresseStrasse; }
            set { SetPropertyValue<string>("AdresseStrasse", ref fAdresseStrasse, value); }
        }

        [Size(3)]
        public string AdresseLand
        {
            get { return fAdresseLand; }
            set { SetPropertyValue<string>("AdresseLand", ref fAdresseLand, value); }
        }

        [Size(6)]
        public string AdressePLZ
        {
            get { return fAdressePLZ; }
            set { SetPropertyValue<string>("AdressePLZ", ref fAdressePLZ, value); }
        }

        [Size(30)]
        public string AdresseOrt
        {
            get { return fAdresseOrt; }
            set { SetPropertyValue<string>("AdresseOrt", ref fAdresseOrt, value); }
        }

        /// <summary>
        /// RechnungsNrLieferant and BelegArt, together with the dates and amounts below, form the
        /// invoice part of the header. A document without invoice data leaves them NULL.
        /// </summary>
        [Size(10)]
        public string RechnungsNrLieferant
        {
            get { return fRechnungsNrLieferant; }
            set { SetPropertyValue<string>("RechnungsNrLieferant", ref fRechnungsNrLieferant, value); }
        }

        [Size(2)]
        public string BelegArt
        {
            get { return fBelegArt; }
            set { SetPropertyValue<string>("BelegArt", ref fBelegArt, value); }
        }

        public DateTime? BelegDatum
        {
            get { return fBelegDatum; }
            set { SetPropertyValue<DateTime?>("BelegDatum", ref fBelegDatum, value); }
        }

        /// <summary>
        /// The totals are stored as given. No code here checks that WarenwertNetto plus MwstBetrag
        /// equals RechnungsbetragBrutto, or that MwstProzent matches them.
        /// </summary>
        public decimal? RechnungsbetragBrutto
        {
            get { return fRechnungsbetragBrutto; }
            set { SetPropertyValue<decimal?>("RechnungsbetragBrutto", ref fRechnungsbetragBrutto, value); }
        }

        public decimal? MwstBetrag
        {
            get { return fMwstBetrag; }
            set { SetPropertyValue<decimal?>("MwstBetrag", ref fMwstBetrag, value); }
        }

        public decimal? MwstProzent
        {
            get { return fMwstProzent; }
            set { SetPropertyValue<decimal?>("MwstProzent", ref fMwstProzent, value); }
        }

        public decimal? WarenwertNetto
        {
            get { return fWarenwertNetto; }
            set { SetPropertyValue<decimal?>("WarenwertNetto", ref fWarenwertNetto, value); }
        }

        /// <summary>
        /// The first Skonto tier is amount, percent and date; the second tier below repeats the
        /// same three columns. Each column is nullable on its own, and nothing here checks that a
        /// tier is complete or that its amount follows from its percent.
        /// </summary>
        public decimal? BetragSkonto1
        {
            get { return fBetragSkonto1; }
            set { SetPropertyValue<decimal?>("BetragSkonto1", ref fBetragSkonto1, value); }
        }

        public decimal? ProzentSkonto1
        {
            get { return fProzentSkonto1; }
            set { SetPropertyValue<decimal?>("ProzentSkonto1", ref fProzentSkonto1, value); }
        }

        public DateTime? DatumSkonto1
        {
            get { return fDatumSkonto1; }
            set { SetPropertyValue<DateTime?>("DatumSkonto1", ref fDatumSkonto1, value); }
        }

        public decimal? BetragSkonto2
        {
            get { return fBetragSkonto2; }
            set { SetPropertyValue<decimal?>("BetragSkonto2", ref fBetragSkonto2, value); }
        }

        public decimal? ProzentSkonto2
        {
            get { return fProzentSkonto2; }
            set { SetPropertyValue<decimal?>("ProzentSkonto2", ref fProzentSkonto2, value); }
        }

        public DateTime? DatumSkonto2
        {
            get { return fDatumSkonto2; }
            set { SetPropertyValue<DateTime?>("DatumSkonto2", ref fDatumSkonto2, value); }
        }

        /// <summary>
        /// FaelligkeitsdatumNetto is independent of the two Skonto dates; no code here orders or
        /// compares them.
        /// </summary>
        public DateTime? FaelligkeitsdatumNetto
        {
            get { return fFaelligkeitsdatumNetto; }
            set { SetPropertyValue<DateTime?>("FaelligkeitsdatumNetto", ref fFaelligkeitsdatumNetto, value); }
        }

        /// <summary>
        /// SkontoFaehigerBetrag is kept separately from WarenwertNetto and RechnungsbetragBrutto;
        /// nothing here derives one from another.
        /// </summary>
        public decimal? SkontoFaehigerBetrag
        {
            get { return fSkontoFaehigerBetrag; }
            set { SetPropertyValue<decimal?>("SkontoFaehigerBetrag", ref fSkontoFaehigerBetrag, value); }
        }
    }
}
