/*
 * Stores scheduled-job settings as rows of the tbl_J_JobConfiguration table through XPO, and gives
 * static helpers to insert, update and list them. Each helper opens its own UnitOfWork on the
 * default session's data layer and commits or reads inside it. AddJob never sets Active, so a new
 * row stays inactive and is left out of GetActiveJobConfigurations until UpdateJob sets Active to
 * true. Objects returned by the helpers belong to a unit of work that is already disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    [DBCreateAttribute]
    [Persistent("tbl_J_JobConfiguration")]
    public class J_JobConfiguration : XPLiteObject
    {
        #region log object (log4net)
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(J_JobConfiguration));
        #endregion

        #region Fields
        int fID;
        string fName;
        bool fActive;
        string fDescription;
        string fGroupName;
        string fCronString;
        string fClassName;
        string fJobData;
        DateTime? fConfigChanged;
        #endregion


        #region Constructor
        public J_JobConfiguration(Session session) : base(session) { }
        /// <summary>
        /// Sets only Name; the other fields keep their defaults until assigned.
        /// </summary>
        public J_JobConfiguration(Session session, string name)
            : base(session)
        {
            Name = name;
        }
        #endregion

        #region AddJob
        /// <summary>
        /// Add job configuration to the persistent store of jobs
        /// </summary>
        public static void AddJob<T>(string name, string description, string cronString = null, string jobData = null) where T : class
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // The name match ignores case, so "Nightly" and "nightly" count as the same job.
                // When a row already exists, nothing is changed.
                var configJob = uow.Query<J_JobConfiguration>().Where(m => m.Name.ToLower() == name.ToLower()).FirstOrDefault();
                if (Guard.CheckIsNull(configJob))
                {
                    configJob = new J_JobConfiguration(uow, name);
                    configJob.Description = description;
                    // The group is the last segment of the job type's namespace, e.g.
                    // "ObroRio.Jobs.Billing" gives "Billing".
                    string[] groupItems = typeof(T).Namespace.Split('.');
                    // Count() - 1 is the last index. A namespace without dots yields the whole
                    // namespace. A type declared outside any namespace has a null Namespace, and
                    // Split then throws.
                    configJob.GroupName = groupItems[groupItems.Count() - 1];
                    configJob.CronString = cronString;
                    // Only the short type name is kept, without its namespace. A generic type name
                    // includes its arity suffix, such as "Job`1".
                    configJob.ClassName = typeof(T).Name;
                    configJob.JobData = jobData;
                    // The commit happens only in the insert branch; disposing the unit of work
                    // without committing drops nothing, because nothing was changed.
                    uow.CommitChanges();
                }
            }
        }
        #endregion

        #region UpdateJob
        /// <summary>
        /// Update job configuration details
        /// </summary>
        public static J_JobConfiguration UpdateJob(int jobId, bool active, string description, string cronString, string jobData)
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // The lookup is by the generated key, unlike AddJob's name match. Name, GroupName
                // and ClassName are left as they are.
                J_JobConfiguration configJob = uow.Query<J_JobConfiguration>().Where(m => m.ID == jobId).FirstOrDefault();
                if (Guard.CheckIsNull(configJob))
                {
                    // An unknown jobId makes no change and returns null, so callers must check the
                    // result.
                    return null;
                }
                configJob.Active = active;
                configJob.Description = description;
                configJob.CronString = cronString;
                configJob.JobData = jobData;
                uow.CommitChanges();
                // The object is returned after the commit but is tied to the unit of work that the
                // using block then disposes.
                return configJob;
            }
        }
        #endregion

        #region GetActiveJobConfigurations
        /// <summary>
        /// Get list of active job configurations
        /// </summary>
        public static List<J_JobConfiguration> GetActiveJobConfigurations()
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // ToList runs the query while the unit of work is still open. A lazy query
                // returned past the using block would run against a disposed session.
                return uow.Query<J_JobConfiguration>().Where(m => m.Active).ToList();
            }
        }
        #endregion

        #region GetJobConfigurations
        /// <summary>
        /// Get list of all job configurations
        /// </summary>
        public static List<J_JobConfiguration> GetJobConfigurations()
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                return uow.Query<J_JobConfiguration>().ToList();
            }
        }
        #endregion

        #region Persistent Properties/Collection
        /// <summary>
        /// With true, XPO generates the key value on insert, so new rows get their ID at commit.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get
            {
                return fID;
            }
            set
            {
                // SetPropertyValue records the change so that CommitChanges writes it. Assigning
                // the field directly would skip that.
                SetPropertyValue<int>("ID", ref fID, value);
            }
        }

        /// <summary>
        /// The unique index makes the database reject a second row with the same stored Name.
        /// Whether it also ignores case depends on the database collation.
        /// </summary>
        [Indexed(Unique = true), Size(200)]
        public string Name
        {
            get
            {
                return fName;
            }
            set
            {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }

        public bool Active
        {
            get
            {
                return fActive;
            }
            set
            {
                SetPropertyValue<bool>("Active", ref fActive, value);
            }
        }

        /// <summary>
        /// Unlimited size maps to a column without a length limit, unlike the 200-character
        /// columns.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get
            {
                return fDescription;
            }
            set
            {
                SetPropertyValue<string>("Description", ref fDescription, value);
            }
        }

        [Size(200)]
        public string GroupName
        {
            get
            {
                return fGroupName;
            }
            set
            {
                SetPropertyValue<string>("GroupName", ref fGroupName, value);
            }
        }

        [Size(200)]
        public string CronString
        {
            get
            {
                return fCronString;
            }
            set
            {
                SetPropertyValue<string>("CronString", ref fCronString, value);
            }
        }

        [Size(200)]
        public string ClassName
        {
            get
            {
                return fClassName;
            }
            set
            {
                SetPropertyValue<string>("ClassName", ref fClassName, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string JobData
        {
            get
            {
                return fJobData;
            }
            set
            {
                SetPropertyValue<string>("JobData", ref fJobData, value);
            }
        }

        /// <summary>
        /// The helpers in this class never set this value.
        /// </summary>
        public DateTime? ConfigChanged
        {
            get
            {
                return fConfigChanged;
            }
            set
            {
                SetPropertyValue<DateTime?>("ConfigChanged", ref fConfigChanged, value);
            }
        }
        #endregion
    }
}
