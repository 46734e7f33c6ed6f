/*
 * Quote request document and its positions, in tables FA02_Preisanfrage and
 * FA02_Preisanfrage_Positionen. The association named FA02_Preisanfrage-Positionen links each
 * position to its request.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// A quote request of the ERP to a vendor.
    /// </summary>
    [Persistent("FA02_Preisanfrage")]
    [DBCreate]
    public class FA02_Preisanfrage : FA02_Beleg
    {
        public FA02_Preisanfrage(Session session) : base(session)
        {
        }

        public static bool QuoteRequestExists(string number, Session session)
        {
            // Runs as a database query through XPO and returns true as soon as one stored quote
            // request carries exactly this number.
            return session.Query<FA02_Preisanfrage>().Any(m => m.Nummer == number);
        }

        [Association("FA02_Preisanfrage-Positionen")]
        public XPCollection<FA02_Preisanfrage_Positionen> Positionen
        {
            get { return GetCollection<FA02_Preisanfrage_Positionen>("Positionen"); }
        }

        public override IEnumerable<FA02_Position> GetPositions()
        {
            // OrderBy runs over the loaded XPCollection, not in SQL, and is stable for equal
            // position numbers.
            return Positionen.OrderBy(m => m.PosNr);
        }
    }

    [Persistent("FA02_Preisanfrage_Positionen")]
    [DBCreate]
    public class FA02_Preisanfrage_Positionen : FA02_Position
    {
        private FA02_Preisanfrage fPreisanfrage;

        public FA02_Preisanfrage_Positionen(Session session) : base(session)
        {
        }

        [Association("FA02_Preisanfrage-Positionen")]
        public FA02_Preisanfrage Preisanfrage
        {
            get { return fPreisanfrage; }
            // Assigning a request here adds the position to that request's Positionen collection,
            // because both sides share the association name.
            set { SetPropertyValue<FA02_Preisanfrage>("Preisanfrage", ref fPreisanfrage, value); }
        }
    }
}
