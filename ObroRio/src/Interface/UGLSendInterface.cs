/*
 * Sends an order or a quote request as a UGL file. The constructor turns the type text into a
 * UGLInquiryType, and LoadData loads the document, its vendor and the vendor's interface data into
 * its own UnitOfWork. SendOrderRequest or SendQuoteRequest then builds a UGLRecord from the
 * header, an optional delivery address and the positions, and uploads its buffer by FTP. Each
 * attempt commits one I_UGLOut in a separate UnitOfWork, with the error text when it fails. The
 * Check methods report whether an error-free entry already exists for this number and type.
 * LoadData must run before sending, since Send reads Vendor and VendorData.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using log4net;
using ObroRio.Domain.UGL;
using ObroRio.Extensions;
using ObroRio.FTP;
using ObroRio.MCModel;

namespace ObroRio.Interface
{
    /// <summary>
    /// Sends an order (BE) or a quote request (AN) of the ERP as a UGL file to the vendor's FTP
    /// upload folder. Every attempt is logged as an I_UGLOut with its buffer and error.
    /// </summary>
    public class UGLSendInterface
    {
        static readonly ILog log = LogManager.GetLogger(typeof(UGLSendInterface));
        /// <summary>
        /// Null until LoadData creates it, so SaveChanges before LoadData throws
        /// NullReferenceException.
        /// </summary>
        private UnitOfWork dataSession;

        /// <summary>
        /// The type is a member name or its UGL code ("Order" or "BE"); an unknown type leaves
        /// UGLInquiryType null instead of throwing.
        /// </summary>
        public UGLSendInterface(string type, string number)
        {
            Number = number;
            try
            {
                UGLInquiryType = type.ToEnum<UGLInquiryType>();
            }
            catch (Exception)
            {
                UGLInquiryType = null;
            }
        }

        public UGLInquiryType? UGLInquiryType { get; private set; }

        public string Number { get; private set; }

        public AD_Adressen Vendor { get; private set; }

        public I_VendorInterfaceData VendorData { get; private set; }

        public FA02_Bestellung Order { get; private set; }

        public FA02_Preisanfrage QuoteRequest { get; private set; }

        public bool CheckOrderJustSent()
        {
            return CheckJustSent(MCModel.UGLInquiryType.Order);
        }

        public bool CheckQuoteRequestJustSent()
        {
            return CheckJustSent(MCModel.UGLInquiryType.Inquiry);
        }

        /// <summary>
        /// Loads the document of this number, its vendor and the vendor's interface settings.
        /// </summary>
        public void LoadData()
        {
            dataSession = new UnitOfWork(Session.DefaultSession.DataLayer);
            FA02_Beleg document;
            // Any type other than Order, including null from an unrecognized type text, loads a
            // quote request.
            if (UGLInquiryType == MCModel.UGLInquiryType.Order)
                document = Order = dataSession.Query<FA02_Bestellung>().FirstOrDefault(m => m.Nummer == Number);
            else
                document = QuoteRequest = dataSession.Query<FA02_Preisanfrage>().FirstOrDefault(m => m.Nummer == Number);
            if (Guard.CheckIsNull(document))
                throw new Exception(string.Format("Der Beleg '{0}' wurde nicht gefunden.", Number));

            // Lieferant holds the vendor's key.
            Vendor = dataSession.GetObjectByKey<AD_Adressen>(document.Lieferant);
            if (Guard.CheckIsNull(Vendor))
                throw new Exception(string.Format("Der Lieferant '{0}' wurde nicht gefunden.", document.Lieferant));
            VendorData = dataSession.Query<I_VendorInterfaceData>().FirstOrDefault(m => m.Vendor == Vendor);
            if (Guard.CheckIsNull(VendorData))
                throw new Exception(string.Format("Für den Lieferanten '{0}' ist keine UGL-Konfiguration vorhanden.", Vendor.ToNumberAndName()));
        }

        public void SaveChanges()
        {
            dataSession.CommitChanges();
        }

        public bool SendOrderRequest()
        {
            // If LoadData loaded a quote request, Order is null. Send then fails inside its try
            // block, records the error on the I_UGLOut and returns false.
            return Send(Order, MCModel.UGLInquiryType.Order);
        }

        public bool SendQuoteRequest()
        {
            return Send(QuoteRequest, MCModel.UGLInquiryType.Inquiry);
        }

        private bool CheckJustSent(UGLInquiryType type)
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // Runs in a fresh UnitOfWork, so only committed entries count. An earlier entry
                // with this number and type name (e.g. "Order") and a blank ErrorMessage means the
                // document was already sent.
                return uow.Query<I_UGLOut>().Any(m => m.Nummer == Number && m.Typ == type.ToString() && Guard.CheckIsNullOrWhiteSpace(m.ErrorMessage));
            }
        }

        /// <summary>
        /// Writes the UGL file in the vendor's version and uploads it as B + YYYMMDD + "." + LfNr.
        /// Returns false when building or uploading fails; the error is stored on the I_UGLOut.
        /// </summary>
        private bool Send(FA02_Beleg document, UGLInquiryType type)
        {
            using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // The new entry's ProcessDate and LfNr name the uploaded file below. Vendor must
                // already be loaded, because this line is outside the try.
                I_UGLOut outEntry = I_UGLOut.GetNewObj(Number, Vendor.AdressenNr, type, uow);
                bool result = false;
                try
                {
                    // UGLVersion 4 selects Version04; every other value, 0 included, selects
                    // Version02.
                    UGLVersionEnum version = VendorData.UGLVersion == 4 ? UGLVersionEnum.Version04 : UGLVersionEnum.Version02;
                    outEntry.Buffer = GetUGLRecord(document, type).GetBuffer(version);

                    // The year minus 2000 is padded to three digits, followed by month and day and
                    // the LfNr padded to three digits. Year 2025, month 03, day 07 and LfNr 5 give
                    // B0250307.005.
                    string fileName = string.Format("B{0:000}{1:MMdd}.{2:000}", outEntry.ProcessDate.Value.Year - 2000, outEntry.ProcessDate.Value, outEntry.LfNr);
                    if (!Guard.CheckIsNullOrWhiteSpace(VendorData.UGLFTPUploadFolder))
                        fileName = VendorData.UGLFTPUploadFolder.Trim('/') + "/" + fileName;

                    new FTPclient(VendorData.UGLFTPServer, VendorData.UGLFTPUser, VendorData.UGLFTPPassword.DeCrypt()).Upload(outEntry.Buffer, fileName);
                    result = true;
                }
                catch (Exception ex)
                {
                    log.Error("Exception beim Senden von " + Number, ex);
                    outEntry.ErrorMessage = ex.ResolveException();
                }
                // Committed on success and on failure alike, so every attempt is recorded. This
                // session is separate from dataSession, so document changes are not saved here.
                uow.CommitChanges();
                return result;
            }
        }

        private UGLRecord GetUGLRecord(FA02_Beleg document, UGLInquiryType type)
        {
            UGLRecord record = new UGLRecord
            {
                HeadData = new UGLHeadData
                {
                    VendorCustomerNumber = VendorData.VendorCustomerNumber,
                    VendorNumber = Vendor.AdressenNr,
                    InquiryType = type.ToXmlEnumName(),
                    RequestNumber = document.Nummer,
                    CustomText = document.Kundenauftragstext,
                    PreferredDeliveryDate = document.Lieferdatum ?? DateTime.MinValue,
                    CurrencyFlag = "EUR",
                    ResponsiblePerson = Environment.UserName,
                    InstanceDate = DateTime.Today
                }
            };

            // The address record is written only for a delivery address that differs from ours.
            if (new[] { document.UGLName1, document.UGLName2, document.UGLName3, document.UGLStrasse, document.UGLPLZ, document.UGLOrt }.Any(m => !Guard.CheckIsNullOrWhiteSpace(m)))
            {
                // UGLLand is not part of the check above, so a document with only a country set
                // gets no address record.
                record.AddressData = new UGLAddressData
                {
                    Name1 = document.UGLName1,
                    Name2 = document.UGLName2,
                    Name3 = document.UGLName3,
                    Street = document.UGLStrasse,
                    Country = document.UGLLand,
                    PostalCode = document.UGLPLZ,
                    City = document.UGLOrt
                };
            }

            foreach (FA02_Position position in document.GetPositions())
            {
                record.PositionData.Add(new UGLPositionData
                {
                    PositionHW = position.PosNr,
                    PartNumber = position.ArtikelNr,
                    Quantity = position.Menge,
                    PartDescription1 = position.Text1,
                    PartDescription2 = position.Text2,
                    PriceOfUnitGross = position.Einzelpreis,
                    NetPositionPrice = position.Nettopreis,
                    QuantityUnit = position.Mengeneinheit,
                    PositionType = "H"
                });
            }
            return record;
        }
    }
}
