/*
 * Maps tbl_Logging, the table log4net fills through LoggingAppender. On start, the appender's
 * ActivateOptions loads key 0 with schema creation enabled, which builds this table from this
 * class when it is missing. Rows are then inserted by the appender's own SQL command and not
 * through XPO objects, so the property names and sizes here define the columns that command writes
 * to. The only logic in the class is ToString for display.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// A log entry written by log4net's database appender.
    /// </summary>
    [Persistent("tbl_Logging")]
    [DBCreate]
    public class Logging : XPLiteObject
    {
        private int fID;
        private DateTime? fLogTime;
        private string fUserName;
        private string fMachineName;
        private string fLevel;
        private string fModule;
        private string fMessage;
        private string fExMessage;

        public Logging(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            // Unlike I_UGLIn.ToString, this format includes seconds. A null LogTime gives an empty
            // first field.
            return string.Format("{0:dd.MM.yyyy HH:mm:ss}  {1}  {2}", LogTime, Level, Message);
        }

        /// <summary>
        /// Key(true) makes the ID generated on insert, so the appender's command can leave it out.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        public DateTime? LogTime
        {
            get { return fLogTime; }
            set { SetPropertyValue<DateTime?>("LogTime", ref fLogTime, value); }
        }

        [Size(100)]
        public string UserName
        {
            get { return fUserName; }
            set { SetPropertyValue<string>("UserName", ref fUserName, value); }
        }

        [Size(100)]
        public string MachineName
        {
            get { return fMachineName; }
            set { SetPropertyValue<string>("MachineName", ref fMachineName, value); }
        }

        [Size(50)]
        public string Level
        {
            get { return fLevel; }
            set { SetPropertyValue<string>("Level", ref fLevel, value); }
        }

        /// <summary>
        /// Module allows 255 characters and Level 50; Message and ExMessage are unlimited, so long
        /// exception texts are stored in full.
        /// </summary>
        [Size(255)]
        public string Module
        {
            get { return fModule; }
            set { SetPropertyValue<string>("Module", ref fModule, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Message
        {
            get { return fMessage; }
            set { SetPropertyValue<string>("Message", ref fMessage, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string ExMessage
        {
            get { return fExMessage; }
            set { SetPropertyValue<string>("ExMessage", ref fExMessage, value); }
        }
    }
}
