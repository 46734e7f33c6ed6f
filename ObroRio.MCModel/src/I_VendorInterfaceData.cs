/*
 * Holds one vendor's interface settings: the vendor address, the vendor's customer number for us,
 * UGL exchange over FTP (server, user, password, download and upload folders) and IDS shop access.
 * GetCustomerNumber turns a customer number into the vendor's AdressenNr. It queries through the
 * session the caller passes, so it reads in that caller's context instead of opening its own unit
 * of work. Vendor is a plain reference to AD_Adressen with no association, so addresses carry no
 * collection of these rows.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// The interface settings of a vendor: UGL over FTP and the IDS shop.
    /// </summary>
    [Persistent("tbl_I_VendorInterfaceData")]
    [DBCreate]
    public class I_VendorInterfaceData : XPLiteObject
    {
        private int fID;
        private AD_Adressen fVendor;
        private string fVendorCustomerNumber;
        private int? fUGLVersion;
        private bool? fIsFTPUGLOn;
        private string fUGLFTPServer;
        private string fUGLFTPUser;
        private string fUGLFTPPassword;
        private string fUGLFTPDownloadFolder;
        private string fUGLFTPUploadFolder;
        private string fIDSShopName;
        private string fIDSShopUrl;
        private string fIDSUser;
        private string fIDSPassword;

        public I_VendorInterfaceData(Session session) : base(session)
        {
        }

        /// <summary>
        /// The AdressenNr of the vendor at which we have this customer number, or null.
        /// </summary>
        public static string GetCustomerNumber(string vendorCustomerNumber, Session session)
        {
            // The Vendor != null condition lets the return line read data.Vendor.AdressenNr
            // without a second check. With no ordering, the database decides which row comes back
            // when several rows share the customer number. An unmatched number returns null.
            I_VendorInterfaceData data = session.Query<I_VendorInterfaceData>()
                .FirstOrDefault(m => m.VendorCustomerNumber == vendorCustomerNumber && m.Vendor != null);
            return Guard.CheckIsNull(data) ? null : data.Vendor.AdressenNr;
        }

        public override string ToString()
        {
            // With no vendor set, the text falls back to the type name and ID, e.g.
            // "I_VendorInterfaceData 7".
            return Guard.CheckIsNull(Vendor) ? "I_VendorInterfaceData " + ID : Vendor.ToNumberAndName();
        }

        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }

        /// <summary>
        /// Vendor has no Association attribute, so it maps only to a reference column in this
        /// table.
        /// </summary>
        public AD_Adressen Vendor
        {
            get { return fVendor; }
            set { SetPropertyValue<AD_Adressen>("Vendor", ref fVendor, value); }
        }

        [Size(10)]
        public string VendorCustomerNumber
        {
            get { return fVendorCustomerNumber; }
            set { SetPropertyValue<string>("VendorCustomerNumber", ref fVendorCustomerNumber, value); }
        }

        /// <summary>
        /// UGLVersion is an int? here but a string of size 5 on I_UGL_Belege.
        /// </summary>
        public int? UGLVersion
        {
            get { return fUGLVersion; }
            set { SetPropertyValue<int?>("UGLVersion", ref fUGLVersion, value); }
        }

        /// <summary>
        /// IsFTPUGLOn is a bool?, so it has three states. A row saved without the flag holds NULL,
        /// which is neither true nor false.
        /// </summary>
        public bool? IsFTPUGLOn
        {
            get { return fIsFTPUGLOn; }
            set { SetPropertyValue<bool?>("IsFTPUGLOn", ref fIsFTPUGLOn, value); }
        }

        [Size(100)]
        public string UGLFTPServer
        {
            get { return fUGLFTPServer; }
            set { SetPropertyValue<string>("UGLFTPServer", ref fUGLFTPServer, value); }
        }

        [Size(100)]
        public string UGLFTPUser
        {
            get { return fUGLFTPUser; }
            set { SetPropertyValue<string>("UGLFTPUser", ref fUGLFTPUser, value); }
        }

        [Size(200)]
        public string UGLFTPPassword
        {
            get { return fUGLFTPPassword; }
            set { SetPropertyValue<string>("UGLFTPPassword", ref fUGLFTPPassword, value); }
        }

        [Size(100)]
        public string UGLFTPDownloadFolder
        {
            get { return fUGLFTPDownloadFolder; }
            set { SetPropertyValue<string>("UGLFTPDownloadFolder", ref fUGLFTPDownloadFolder, value); }
        }

        [Size(100)]
        public string UGLFTPUploadFolder
        {
            get { return fUGLFTPUploadFolder; }
            set { SetPropertyValue<string>("UGLFTPUploadFolder", ref fUGLFTPUploadFolder, value); }
        }

        [Size(100)]
        public string IDSShopName
        {
            get { return fIDSShopName; }
            set { SetPropertyValue<string>("IDSShopName", ref fIDSShopName, value); }
        }

        [Size(256)]
        public string IDSShopUrl
        {
            get { return fIDSShopUrl; }
            set { SetPropertyValue<string>("IDSShopUrl", ref fIDSShopUrl, value); }
        }

        [Size(50)]
        public string IDSUser
        {
            get { return fIDSUser; }
            set { SetPropertyValue<string>("IDSUser", ref fIDSUser, value); }
        }

        [Size(200)]
        public string IDSPassword
        {
            get { return fIDSPassword; }
            set { SetPropertyValue<string>("IDSPassword", ref fIDSPassword, value); }
        }
    }
}
