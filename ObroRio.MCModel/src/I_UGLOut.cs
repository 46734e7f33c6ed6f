/*
 * XPO persistent record for the tbl_I_UGLOut table, holding one outgoing UGL inquiry per row.
 * GetNewObj builds a record stamped with the inquiry type and number, the current time, machine
 * and user, and a sequence number from GetNextNumber. That sequence counts per vendor within a
 * single calendar day and wraps after 999. Buffer and ErrorMessage are left empty at creation for
 * callers to fill in.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    [Persistent("tbl_I_UGLOut")]
    [DBCreate]
    public class I_UGLOut : XPLiteObject
    {
        private int fID;
        private string fTyp;
        private string fNummer;
        private int? fLfNr;
        private DateTime? fProcessDate;
        private string fBuffer;
        private string fErrorMessage;
        private string fVendorNo;
        private string fMachineName;
        private string fUserName;

        public I_UGLOut(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public static I_UGLOut GetNewObj(string number, string vendorNo, UGLInquiryType type, UnitOfWork dataSession)
        {
            // ProcessDate is local time here, and GetNextNumber compares only its date part, so
            // the day boundary follows the local clock.
            return new I_UGLOut(dataSession)
            {
                Typ = type.ToString(),
                Nummer = number,
                LfNr = GetNextNumber(vendorNo, dataSession),
                ProcessDate = DateTime.Now,
                VendorNo = vendorNo,
                MachineName = Environment.MachineName,
                UserName = Environment.UserName
            };
        }

        private static int GetNextNumber(string vendorNo, UnitOfWork dataSession)
        {
            // The most recent prior record for this vendor is the one with the highest ID, not the
            // highest LfNr, and rows without an LfNr are ignored.
            I_UGLOut last = (from m in dataSession.Query<I_UGLOut>()
                             where m.LfNr.HasValue && m.VendorNo == vendorNo
                             orderby m.ID descending
                             select m).FirstOrDefault();

            // Any of these checks restarts the sequence at 1. For example, if the last LfNr is 41
            // and it was processed today, the result is 42. If it was processed yesterday, or the
            // last LfNr is 999, the result is 1.
            if (Guard.CheckIsNull(last))
                return 1;
            if (!last.ProcessDate.HasValue)
                return 1;
            if (last.ProcessDate.Value.Date != DateTime.Now.Date)
                return 1;
            if (last.LfNr == 999)
                return 1;

            return last.LfNr.Value + 1;
        }

        /// <summary>
        /// The ID is generated by the database, and GetNextNumber relies on its ordering to find
        /// the latest record.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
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
        /// When set through GetNewObj, this value ranges from 1 to 999 and counts per vendor and
        /// day.
        /// </summary>
        public int? LfNr
        {
            get { return fLfNr; }
            set { SetPropertyValue<int?>("LfNr", ref fLfNr, value); }
        }

        public DateTime? ProcessDate
        {
            get { return fProcessDate; }
            set { SetPropertyValue<DateTime?>("ProcessDate", ref fProcessDate, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Buffer
        {
            get { return fBuffer; }
            set { SetPropertyValue<string>("Buffer", ref fBuffer, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string ErrorMessage
        {
            get { return fErrorMessage; }
            set { SetPropertyValue<string>("ErrorMessage", ref fErrorMessage, value); }
        }

        [Size(10)]
        public string VendorNo
        {
            get { return fVendorNo; }
            set { SetPropertyValue<string>("VendorNo", ref fVendorNo, value); }
        }

        public string MachineName
        {
            get { return fMachineName; }
            set { SetPropertyValue<string>("MachineName", ref fMachineName, value); }
        }

        public string UserName
        {
            get { return fUserName; }
            set { SetPropertyValue<string>("UserName", ref fUserName, value); }
        }
    }
}
