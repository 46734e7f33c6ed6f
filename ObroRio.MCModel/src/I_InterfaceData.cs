/*
 * XPO mapping of tbl_I_InterfaceData, one settings row per interface Name. GetCommonUGLData reads
 * the row named UGL and returns its values as a detached InterfaceData object.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// Settings of an interface, one row per interface name.
    /// </summary>
    [Persistent("tbl_I_InterfaceData")]
    [DBCreate]
    public class I_InterfaceData : XPLiteObject
    {
        private int fID;
        private string fName;
        private bool fIsReadUGLFromFileDirectoryActive;
        private string fUGLFileDirectory;

        public I_InterfaceData(Session session) : base(session)
        {
        }

        public const string UGLInterfaceName = "UGL";

        /// <summary>
        /// The common UGL settings, or null when no UGL row exists.
        /// </summary>
        public static InterfaceData GetCommonUGLData()
        {
            // This separate UnitOfWork on the default session's data layer needs
            // Session.DefaultSession set up first, as DataProvider.InitDBSessionFromIni does. It
            // is disposed on return, so only copied values leave this method.
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // The unique index on Name allows at most one UGL row.
                I_InterfaceData data = uow.Query<I_InterfaceData>().FirstOrDefault(m => m.Name == UGLInterfaceName);
                if (Guard.CheckIsNull(data))
                    return null;
                return new InterfaceData
                {
                    IsReadUGLFromFileDirectoryActive = data.IsReadUGLFromFileDirectoryActive,
                    UGLFileDirectory = data.UGLFileDirectory
                };
            }
        }

        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        [Indexed(Unique = true), Size(50)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }

        /// <summary>
        /// GetCommonUGLData returns this flag together with the directory, whose column has no
        /// length limit.
        /// </summary>
        public bool IsReadUGLFromFileDirectoryActive
        {
            get { return fIsReadUGLFromFileDirectoryActive; }
            set { SetPropertyValue<bool>("IsReadUGLFromFileDirectoryActive", ref fIsReadUGLFromFileDirectoryActive, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string UGLFileDirectory
        {
            get { return fUGLFileDirectory; }
            set { SetPropertyValue<string>("UGLFileDirectory", ref fUGLFileDirectory, value); }
        }
    }
}
