using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// A licence row per module; a module without a row is not licensed, an expired one is not valid.
    /// </summary>
    [Persistent("tbl_License")]
    [DBCreate]
    public class License : XPLiteObject
    {
        private int fID;
        private string fModule;
        private DateTime? fValidUntil;

        public License(Session session) : base(session)
        {
        }

        public static bool IsUGLLicensed() { return IsLicensed("UGL"); }

        public static bool IsUGLLicenseValid() { return IsLicenseValid("UGL"); }

        public static bool IsIDSLicensed() { return IsLicensed("IDS"); }

        public static bool IsIDSLicenseValid() { return IsLicenseValid("IDS"); }

        public static bool IsLicensed(string module)
        {
            return !Guard.CheckIsNull(Find(module));
        }

        /// <summary>
        /// Valid while the licence row exists and its date has not passed; a row without a date
        /// does not expire.
        /// </summary>
        public static bool IsLicenseValid(string module)
        {
            License license = Find(module);
            return !Guard.CheckIsNull(license) && (!license.ValidUntil.HasValue || license.ValidUntil.Value.Date >= DateTime.Today);
        }

        private static License Find(string module)
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                return uow.Query<License>().FirstOrDefault(m => m.Module == module);
            }
        }

        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        [Indexed(Unique = true), Size(50)]
        public string Module
        {
            get { return fModule; }
            set { SetPropertyValue<string>("Module", ref fModule, value); }
        }

        public DateTime? ValidUntil
        {
            get { return fValidUntil; }
            set { SetPropertyValue<DateTime?>("ValidUntil", ref fValidUntil, value); }
        }
    }
}
