/*
 * XPO mapping of tbl_I_IDSInstance, one row per basket exchange. It holds the order and vendor it
 * belongs to, the shop, the start time, the current state and both basket documents as text.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// One basket exchange with a wholesaler's shop, with its state and the baskets sent and received.
    /// </summary>
    [Persistent("tbl_I_IDSInstance")]
    [DBCreate]
    public class I_IDSInstance : XPLiteObject
    {
        private int fID;
        private string fOrderNumber;
        private string fVendorNo;
        private string fShopName;
        private DateTime? fStartTime;
        private IDSInstanceState fState;
        private string fSentBasket;
        private string fReceivedBasket;

        public I_IDSInstance(Session session) : base(session)
        {
        }

        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        /// <summary>
        /// No index or unique constraint, so several exchanges may name the same order.
        /// </summary>
        [Size(15)]
        public string OrderNumber
        {
            get { return fOrderNumber; }
            set { SetPropertyValue<string>("OrderNumber", ref fOrderNumber, value); }
        }

        /// <summary>
        /// Ten characters, as AdressenNr of AD_Adressen.
        /// </summary>
        [Size(10)]
        public string VendorNo
        {
            get { return fVendorNo; }
            set { SetPropertyValue<string>("VendorNo", ref fVendorNo, value); }
        }

        [Size(100)]
        public string ShopName
        {
            get { return fShopName; }
            set { SetPropertyValue<string>("ShopName", ref fShopName, value); }
        }

        /// <summary>
        /// Nullable, so NULL means no start time has been set.
        /// </summary>
        public DateTime? StartTime
        {
            get { return fStartTime; }
            set { SetPropertyValue<DateTime?>("StartTime", ref fStartTime, value); }
        }

        /// <summary>
        /// A new instance holds the zero value of IDSInstanceState until State is assigned.
        /// </summary>
        public IDSInstanceState State
        {
            get { return fState; }
            set { SetPropertyValue<IDSInstanceState>("State", ref fState, value); }
        }

        /// <summary>
        /// Both baskets are kept as whole texts in unlimited columns, and nothing here parses them.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string SentBasket
        {
            get { return fSentBasket; }
            set { SetPropertyValue<string>("SentBasket", ref fSentBasket, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string ReceivedBasket
        {
            get { return fReceivedBasket; }
            set { SetPropertyValue<string>("ReceivedBasket", ref fReceivedBasket, value); }
        }
    }
}
