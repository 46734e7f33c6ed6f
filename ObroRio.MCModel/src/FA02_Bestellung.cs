/*
 * Purchase order document and its positions, stored in tables FA02_Bestellung and
 * FA02_Bestellung_Positionen and linked one-to-many through a named XPO association.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// An order of the ERP to a vendor.
    /// </summary>
    [Persistent("FA02_Bestellung")]
    [DBCreate]
    public class FA02_Bestellung : FA02_Beleg
    {
        public FA02_Bestellung(Session session) : base(session)
        {
        }

        public static bool OrderExists(string number, Session session)
        {
            // XPO translates the query to SQL, so this checks stored rows for an exact match on
            // Nummer.
            return session.Query<FA02_Bestellung>().Any(m => m.Nummer == number);
        }

        /// <summary>
        /// The name must match the one on Bestellung, because XPO pairs the collection and the
        /// reference by it and sets Bestellung when a position is added here.
        /// </summary>
        [Association("FA02_Bestellung-Positionen")]
        public XPCollection<FA02_Bestellung_Positionen> Positionen
        {
            get { return GetCollection<FA02_Bestellung_Positionen>("Positionen"); }
        }

        public override IEnumerable<FA02_Position> GetPositions()
        {
            // Sorts the loaded collection in memory, and positions with equal PosNr keep their
            // collection order.
            return Positionen.OrderBy(m => m.PosNr);
        }
    }

    [Persistent("FA02_Bestellung_Positionen")]
    [DBCreate]
    public class FA02_Bestellung_Positionen : FA02_Position
    {
        private FA02_Bestellung fBestellung;

        public FA02_Bestellung_Positionen(Session session) : base(session)
        {
        }

        [Association("FA02_Bestellung-Positionen")]
        public FA02_Bestellung Bestellung
        {
            get { return fBestellung; }
            set { SetPropertyValue<FA02_Bestellung>("Bestellung", ref fBestellung, value); }
        }
    }
}
