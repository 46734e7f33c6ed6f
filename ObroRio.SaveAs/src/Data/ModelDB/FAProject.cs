/*
 * Maps the project table and lists the projects of one address as plain Project items for a
 * selection list. The query is turned into a list before its unit of work is disposed, so the
 * returned items hold no link to the session.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ObroRio.SaveAs.Data.Model;

namespace ObroRio.SaveAs.Data.ModelDB
{
    /// <summary>
    /// The ERP's projects of an address.
    /// </summary>
    [Persistent("FA_Projekt")]
    public class FAProject : XPLiteObject
    {
        private string fProjektNr;
        private string fAdressenNr;
        private string fBezeichnung;

        public FAProject(Session session) : base(session)
        {
        }

        public static List<Project> GetProjectsByAddressNo(string addressNo)
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // Sorted by project number as text. Text joins number and name with one space, so
                // number 1001 and name Hall give "1001 Hall".
                return uow.Query<FAProject>().Where(m => m.AdressenNr == addressNo).OrderBy(m => m.ProjektNr)
                    .Select(m => new Project { ProjectNo = m.ProjektNr, Text = m.ProjektNr + " " + m.Bezeichnung }).ToList();
            }
        }

        [Key, Size(10)]
        public string ProjektNr
        {
            get { return fProjektNr; }
            set { SetPropertyValue<string>("ProjektNr", ref fProjektNr, value); }
        }

        [Size(10)]
        public string AdressenNr
        {
            get { return fAdressenNr; }
            set { SetPropertyValue<string>("AdressenNr", ref fAdressenNr, value); }
        }

        [Size(100)]
        public string Bezeichnung
        {
            get { return fBezeichnung; }
            set { SetPropertyValue<string>("Bezeichnung", ref fBezeichnung, value); }
        }
    }
}
