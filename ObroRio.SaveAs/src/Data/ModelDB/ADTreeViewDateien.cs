/*
 * Maps the table of stored documents and offers two static operations: a check whether an address
 * already has a file of a given name in a folder, and an insert that records a new file. Each one
 * opens its own unit of work on the default session's data layer, so neither shares objects with
 * the caller.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using log4net;

namespace ObroRio.SaveAs.Data.ModelDB
{
    /// <summary>
    /// The documents stored per address and folder.
    /// </summary>
    [Persistent("AD_TreeViewDateien")]
    public class ADTreeViewDateien : XPLiteObject
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ADTreeViewDateien));

        private int fID;
        private string fAdressenNr;
        private string fOrdner;
        private string fDateiname;
        private string fProjektNr;
        private DateTime? fDatum;

        public ADTreeViewDateien(Session session) : base(session)
        {
        }

        /// <summary>
        /// Address and folder must match exactly, while the file name is compared ignoring case, so
        /// "Offer.pdf" counts as existing when "OFFER.PDF" is stored. The project is not part of
        /// the check.
        /// </summary>
        public static bool CheckFileExists(string addressNo, string folder, string fileName)
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                return uow.Query<ADTreeViewDateien>().Any(m => m.AdressenNr == addressNo && m.Ordner == folder
                    && string.Equals(m.Dateiname, fileName, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// Records a stored document; false when the database refuses it.
        /// </summary>
        public static bool InsertFile(string addressNo, string folder, string fileName, string projectNo, DateTime date)
        {
            try
            {
                using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
                {
                    // The object is created inside the unit of work, which tracks it without a
                    // variable, and CommitChanges writes it. Any exception from construction,
                    // commit or disposal is logged and turns into false.
                    new ADTreeViewDateien(uow) { AdressenNr = addressNo, Ordner = folder, Dateiname = fileName, ProjektNr = projectNo, Datum = date };
                    uow.CommitChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Exception in InsertFile", ex);
                return false;
            }
        }

        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        [Size(10)]
        public string AdressenNr
        {
            get { return fAdressenNr; }
            set { SetPropertyValue<string>("AdressenNr", ref fAdressenNr, value); }
        }

        [Size(100)]
        public string Ordner
        {
            get { return fOrdner; }
            set { SetPropertyValue<string>("Ordner", ref fOrdner, value); }
        }

        [Size(255)]
        public string Dateiname
        {
            get { return fDateiname; }
            set { SetPropertyValue<string>("Dateiname", ref fDateiname, value); }
        }

        [Size(10)]
        public string ProjektNr
        {
            get { return fProjektNr; }
            set { SetPropertyValue<string>("ProjektNr", ref fProjektNr, value); }
        }

        public DateTime? Datum
        {
            get { return fDatum; }
            set { SetPropertyValue<DateTime?>("Datum", ref fDatum, value); }
        }
    }
}
