/*
 * Stores each received UGL message as one tbl_I_UGLIn row and runs a small work queue over those
 * rows. An importer can call CheckExists to skip a file already stored for a vendor. A processor
 * takes the lowest-ID open row with GetNextToProcess and, when done, passes its ID to
 * SetProcessed. Each static method opens and disposes its own UnitOfWork on the default session's
 * data layer, so the calls share no session. The queue state lives only in the Processed and
 * ErrorMessage columns.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// A received UGL message (directory or FTP) with its raw buffer; processed into I_UGL_Belege.
    /// </summary>
    [Persistent("tbl_I_UGLIn")]
    [DBCreate]
    public class I_UGLIn : XPLiteObject
    {
        private int fID;
        private DateTime? fInDate;
        private string fSource;
        private string fFileName;
        private string fFullFtpFileName;
        private string fVendorNo;
        private string fTyp;
        private string fNummer;
        private string fBuffer;
        private byte[] fData;
        private string fErrorMessage;
        private bool fProcessed;
        private DateTime? fProcessDate;

        public I_UGLIn(Session session) : base(session)
        {
        }

        /// <summary>
        /// The oldest message that is neither processed nor marked with a receive error, or null.
        /// </summary>
        public static I_UGLIn GetNextToProcess()
        {
            // The unit of work is disposed on return, so the caller only reads the returned row.
            // SetProcessed reloads the row by ID in a fresh unit, so the caller never has to save
            // this object itself.
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // A row with a non-blank ErrorMessage stays out of the queue even while Processed
                // is false, so it is never picked again; a whitespace-only message counts as none.
                // Ordering by the generated ID gives the earliest stored row: open rows 12 and 15
                // yield 12.
                return uow.Query<I_UGLIn>()
                    .Where(m => !m.Processed && string.IsNullOrWhiteSpace(m.ErrorMessage))
                    .OrderBy(m => m.ID)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Marks the message processed; a non-null error is stored with it.
        /// </summary>
        public static void SetProcessed(int id, string errorMessage)
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                I_UGLIn uglIn = uow.GetObjectByKey<I_UGLIn>(id);
                // An ID with no row ends the call without writing anything.
                if (Guard.CheckIsNull(uglIn))
                    return;
                // Processed is set even when an error is passed, so a failed message also leaves
                // the queue. ProcessDate uses local time.
                uglIn.Processed = true;
                uglIn.ProcessDate = DateTime.Now;
                // A null error keeps any message already stored, e.g. SetProcessed(42, null) only
                // sets the flag and date. An empty string replaces the stored message.
                if (errorMessage != null)
                    uglIn.ErrorMessage = errorMessage;
                uow.CommitChanges();
            }
        }

        /// <summary>
        /// True when a message of this file name is already stored for the vendor.
        /// </summary>
        public static bool CheckExists(string vendorNo, string fileName)
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // Matches both columns exactly, so the same file name under another vendor number
                // counts as new.
                return uow.Query<I_UGLIn>().Any(m => m.VendorNo == vendorNo && m.FileName == fileName);
            }
        }

        public override string ToString()
        {
            // A null InDate gives an empty first field, because string.Format writes null
            // arguments as empty text.
            return string.Format("{0:dd.MM.yyyy HH:mm}  {1}  {2}  {3}", InDate, FileName, VendorNo, Typ);
        }

        /// <summary>
        /// Key(true) lets XPO generate the ID on first save; GetNextToProcess relies on that
        /// ascending order.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        public DateTime? InDate
        {
            get { return fInDate; }
            set { SetPropertyValue<DateTime?>("InDate", ref fInDate, value); }
        }

        [Size(20)]
        public string Source
        {
            get { return fSource; }
            set { SetPropertyValue<string>("Source", ref fSource, value); }
        }

        [Size(15)]
        public string FileName
        {
            get { return fFileName; }
            set { SetPropertyValue<string>("FileName", ref fFileName, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string FullFtpFileName
        {
            get { return fFullFtpFileName; }
            set { SetPropertyValue<string>("FullFtpFileName", ref fFullFtpFileName, value); }
        }

        [Size(10)]
        public string VendorNo
        {
            get { return fVendorNo; }
            set { SetPropertyValue<string>("VendorNo", ref fVendorNo, value); }
        }

        [Size(2)]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<string>("Typ", ref fTyp, value); }
        }

        [Size(15)]
        public string Nummer
        {
            get { return fNummer; }
            set { SetPropertyValue<string>("Nummer", ref fNummer, value); }
        }

        /// <summary>
        /// Buffer is an unlimited text column and Data a binary column; none of the methods here
        /// read either one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Buffer
        {
            get { return fBuffer; }
            set { SetPropertyValue<string>("Buffer", ref fBuffer, value); }
        }

        public byte[] Data
        {
            get { return fData; }
            set { SetPropertyValue<byte[]>("Data", ref fData, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string ErrorMessage
        {
            get { return fErrorMessage; }
            set { SetPropertyValue<string>("ErrorMessage", ref fErrorMessage, value); }
        }

        public bool Processed
        {
            get { return fProcessed; }
            set { SetPropertyValue<bool>("Processed", ref fProcessed, value); }
        }

        public DateTime? ProcessDate
        {
            get { return fProcessDate; }
            set { SetPropertyValue<DateTime?>("ProcessDate", ref fProcessDate, value); }
        }
    }
}
