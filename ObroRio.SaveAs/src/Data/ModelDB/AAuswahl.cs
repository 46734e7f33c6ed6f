using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using ObroRio.SaveAs.Data.Model;

namespace ObroRio.SaveAs.Data.ModelDB
{
    /// <summary>
    /// The ERP's selection lists; here the document folders per address type, apart for
    /// documents of a project.
    /// </summary>
    [Persistent("AA_Auswahl")]
    public class AAuswahl : XPLiteObject
    {
        private int fID;
        private string fAdressTyp;
        private string fOrdner;
        private bool fProjektOrdner;

        public AAuswahl(Session session) : base(session)
        {
        }

        /// <summary>
        /// The folders of the address type: project folders when a project is chosen, the others
        /// when not.
        /// </summary>
        public static List<Folder> GetFolders(string addressType, string projectNo)
        {
            bool forProject = !Guard.CheckIsNullOrWhiteSpace(projectNo);
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                return uow.Query<AAuswahl>().Where(m => m.AdressTyp == addressType && m.ProjektOrdner == forProject)
                    .OrderBy(m => m.Ordner).Select(m => new Folder { Name = m.Ordner }).ToList();
            }
        }

        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        [Size(20)]
        public string AdressTyp
        {
            get { return fAdressTyp; }
            set { SetPropertyValue<string>("AdressTyp", ref fAdressTyp, value); }
        }

        [Size(100)]
        public string Ordner
        {
            get { return fOrdner; }
            set { SetPropertyValue<string>("Ordner", ref fOrdner, value); }
        }

        public bool ProjektOrdner
        {
            get { return fProjektOrdner; }
            set { SetPropertyValue<bool>("ProjektOrdner", ref fProjektOrdner, value); }
        }
    }
}
