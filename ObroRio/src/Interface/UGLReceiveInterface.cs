/*
 * Imports UGL files into the database and turns the stored imports into voucher records.
 * ReceiveFTPUGlData walks each vendor whose FTP switch is on and, through
 * ProcessVendorsOutDownloadDirectory, downloads new files whose names start with B.
 * ReceiveDirectoryUGlData reads a configured folder and moves each file to a success or error
 * subfolder. Both paths create one I_UGLIn row per file, parse its buffer through ConvertBuffer,
 * set its type and the matching order or quote number, and commit that row in a finally block, so
 * failures are stored with their message. ProcessUGLToObroRio later takes one pending row, parses
 * its buffer again and writes an I_UGL_Belege with positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using log4net;
using ObroRio.Extensions;
using ObroRio.FTP;
using ObroRio.MCModel;
using ObroRio.Domain.UGL;
using ObroRio.Serializer;

namespace ObroRio.Interface
{
    public class UGLReceiveInterface
    {
        static readonly ILog log = LogManager.GetLogger(typeof(UGLReceiveInterface));
        /// <summary>
        /// Shared session for both import paths; ReceiveFTPUGlData and ReceiveDirectoryUGlData each
        /// replace it on entry, and every per-file I_UGLIn is created in it and committed through
        /// it.
        /// </summary>
        static UnitOfWork dataSession = null;
        /// <summary>
        /// Minimum buffer length after an FTP download: PadRight fills with spaces, so a
        /// 120-character download is stored as 200 characters while a 250-character one stays
        /// unchanged.
        /// </summary>
        private const int PadBufferLength = 200;
        /// <summary>
        /// Subfolders of the import directory that receive files after success or failure; GetFiles
        /// lists only the top folder, so moved files are not read again.
        /// </summary>
        private const string SuccessfulProcessedFolderName = "verarbeitet";
        private const string ProcessedWithErrorFolderName = "fehlerhaft";

        /// <summary>
        /// Runs the FTP import once per vendor whose IsFTPUGLOn is true; the per-vendor try means
        /// one server's failure is only logged and the remaining vendors are still processed.
        /// </summary>
        public static void ReceiveFTPUGlData()
        {
            dataSession = new UnitOfWork(XpoDefault.DataLayer);
            // A vendor whose FTP switch is still null counts as off.
            foreach (I_VendorInterfaceData vendorData in new XPQuery<I_VendorInterfaceData>(dataSession).Where(m => m.IsFTPUGLOn == true))
            {
                try
                {
                    // The stored password is passed as is and decrypted inside
                    // ProcessVendorsOutDownloadDirectory; the vendor's address number becomes
                    // VendorNo of every row imported for it.
                    ProcessVendorsOutDownloadDirectory(vendorData.UGLFTPServer, vendorData.UGLFTPUser, vendorData.UGLFTPPassword, vendorData.UGLFTPDownloadFolder, vendorData.Vendor.AdressenNr);
                }
                catch (Exception ex)
                {

                    log.Error("Exception in ReceiveFTPUGlData bei Lieferant: " + vendorData, ex);
                }
            }
        }

        /// <summary>
        /// Die Daten sollte per Windows Datei Directory in die Datenbank gelegt werden.
        ///  
        /// Es sollte auch von einem Problem ausgegangen werden, dass der Buffer einer UGL String nicht ordnungsgemäß erstellt wurde.
        /// Somit wird jede UGLString die nicht parsebar ist, mit einer Fehlermeldung in die Datenbank gepackt.
        /// Die Benutzer Schnittstelle muss dann auf die I_UGLIn Daten reagiere und gegebenenfalls die UGLString manuell überarbeiten.
        /// </summary>
        public static void ReceiveDirectoryUGlData()
        {
            try
            {
                // A fresh session per run; everything created below is committed through it file
                // by file.
                dataSession = new UnitOfWork(XpoDefault.DataLayer);
                InterfaceData commonUGLData = I_InterfaceData.GetCommonUGLData();
                if (Guard.CheckIsNull(commonUGLData))
                    throw new Exception("tbl_I_InterfaceData.GetCommonUGLData() hat null zurückgegeben.");

                // Switched off in the common settings: the run ends here without touching the
                // folder.
                if (!commonUGLData.IsReadUGLFromFileDirectoryActive)
                {
                    log.Debug("IsReadUGLFromFileDirectoryActive --> false");
                    return;
                }

                // An unset or missing UGLFileDirectory stops the run with an exception, which the
                // outer catch only logs.
                DirectoryInfo info = new DirectoryInfo(commonUGLData.UGLFileDirectory);
                if(!info.Exists)
                    throw new Exception("UGLFileDirectory ist nicht vorhanden oder nicht konfiguriert. "+commonUGLData.UGLFileDirectory);

                string processedDirectoryPath = Path.Combine(info.FullName, SuccessfulProcessedFolderName);
                DirectoryInfo processedDir = new DirectoryInfo(processedDirectoryPath);
                // Both target folders are created on first use; Refresh updates the cached Exists
                // state of the DirectoryInfo after Create.
                if (!processedDir.Exists)
                {
                    processedDir.Create();
                    processedDir.Refresh();
                }

                string fehlerhafteDatenDirectoryPath = Path.Combine(info.FullName, ProcessedWithErrorFolderName);
                DirectoryInfo fehlerhafteDatenDir = new DirectoryInfo(fehlerhafteDatenDirectoryPath);
                if (!fehlerhafteDatenDir.Exists)
                {
                    fehlerhafteDatenDir.Create();
                    fehlerhafteDatenDir.Refresh();
                }

                var files = info.GetFiles().Select(m => m.FullName);

                foreach (string fileName in files)
                {
                    // The row is created before the try so that even a file that cannot be read is
                    // stored, with only its error message filled.
                    I_UGLIn uglData = new I_UGLIn(dataSession)
                    {
                        InDate = DateTime.Now,
                        Source = "Directory"
                    };

                    string fileFullName = Path.GetFileName(fileName);

                    try
                    {
                        // Names longer than 15 characters are rejected before reading; the catch
                        // below still moves such a file to the error folder under its name.
                        if (fileFullName.Length > 15)
                            throw new Exception(string.Format("Der Dateiname: {0} ist zu lang, ex sind maximal 15 Zeichen zulässig.", fileFullName));

                        uglData.FileName = fileFullName;

                        // Read with Encoding.Default, the platform's default encoding; unlike the
                        // FTP path, this buffer is not padded.
                        uglData.Buffer = File.ReadAllText(fileName, Encoding.Default);

                        UGLVersionEnum uglVersion = Helpers.GetUGLVersionFromBuffer(uglData.Buffer);
                        // ConvertBuffer catches its own errors, writes ErrorMessage and returns
                        // null; the next check turns null into an exception, so the file takes the
                        // error path and both messages end up in ErrorMessage.
                        UGLRecord uglRecord = ConvertBuffer(ref uglData, uglVersion);

                        // Die UGL an Hand der AdressenNummer des Lieferanten zuordnen.
                        if (Guard.CheckIsNull(uglRecord))
                            throw new System.Exception("ConvertBuffer hat ein leeres Objekt zurückgegeben.");

                        // VendorNo comes from the vendor customer number in the head data, looked
                        // up through I_VendorInterfaceData.
                        uglData.VendorNo = I_VendorInterfaceData.GetCustomerNumber(uglRecord.HeadData.VendorCustomerNumber, dataSession);
                        uglData.Typ = uglRecord.HeadData.InquiryType; // LO - Lieferrückmeldung, BU - Bestellung

                        // Verarbeiten, bzw laden der UGL angeforderten Daten
                        if (!Guard.CheckIsNull(uglRecord))
                        {
                            uglData.Typ = uglRecord.HeadData.InquiryType;
                            // Nummer is only set when an order or quote request with the same
                            // request number exists locally; other types, and unknown numbers,
                            // leave it unset.
                            if (uglData.Typ == UGLInquiryType.Bestellung.ToXmlEnumName())
                            {
                                if (FA02_Bestellung.OrderExists(uglRecord.HeadData.RequestNumber, dataSession))
                                    uglData.Nummer = uglRecord.HeadData.RequestNumber;
                            }
                            else if (uglData.Typ == UGLInquiryType.Preisanfrage.ToXmlEnumName())
                            {
                                if (FA02_Preisanfrage.QuoteRequestExists(uglRecord.HeadData.RequestNumber, dataSession))
                                    uglData.Nummer = uglRecord.HeadData.RequestNumber;
                            }
                        }

                        // Datei in den Verarbeitet Ordner verschieben.
                        File.Move(fileName, Path.Combine(processedDir.FullName, String.Format("{1}-{0:dd-MM-yyyy_HH-mm-ss}", DateTime.Now, uglData.FileName)));

                    }
                    catch (Exception ex)
                    {
                        // The earlier ErrorMessage (argument 3) is kept first, followed by the
                        // row, a line break and the resolved exception, so a message written by
                        // ConvertBuffer is not lost.
                        uglData.ErrorMessage = String.Format("{3}\nFehler beim Verarbeiten von {0}{1}{2}", uglData, Environment.NewLine, ex.ResolveException(), uglData.ErrorMessage);

                        // If moving to the error folder fails too, the file stays in the import
                        // folder and is read again on the next run; that failure is only logged.
                        try
                        {
                            // Datei in den fehlerhafte_Dateien Ordner verschieben.
                            File.Move(fileName, Path.Combine(fehlerhafteDatenDir.FullName, String.Format("{1}-{0:dd-MM-yyyy_HH-mm-ss}", DateTime.Now, fileFullName)));
                        }
                        catch (Exception exx)
                        {
                            log.Error(string.Format("Fehler beim Verschieben von File '{0}' in Ordner: '{1}'", uglData.FileName, fehlerhafteDatenDir), exx);
                        }
                    }
                    finally
                    {
                        // Commits each file's row separately, whatever the outcome; a commit
                        // failure is logged and the loop goes on with the next file.
                        try// try Statement um die Transaktionsprobleme abzufangen
                        {
                            // Fehlerdaten und/oder UGLString an die Datenbank übergeben
                            dataSession.CommitChanges();
                        }
                        catch (Exception ex) // Catch Statement um die Probleme mit der Datenbankverbindung abzufangen.
                        {
                            log.Error("Fehler beim Speichern von UGLInRecord in der Datenbank. " + uglData,ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-file loop, such as missing settings or a missing import
                // folder, end the whole run and are only logged.
                log.Error("Exception in ReceiveDirectoryUGlData", ex);
            }
        }
        
        /// <summary>
        /// Processes at most one pending I_UGLIn per call, the one GetNextToProcess returns;
        /// success marks it with SetProcessed(id, null), while any failure after the row was
        /// fetched marks it with the error text instead.
        /// </summary>
        public static void ProcessUGLToObroRio()
        {
            I_UGLIn uglInData = null;

            try
            {
                // A null result means nothing is pending, and the call ends without logging an
                // error.
                uglInData = I_UGLIn.GetNextToProcess();
                if (Guard.CheckIsNull(uglInData))
                {
                    log.Debug("ProcessUGLToObroRio - Kein weiterer Datensatz zum verarbeiten vorhanden.");
                    return; // Eigentlich nicht schön, jedoch gibt es keine Ressourcen, die bereinigt werden muessten. Somit kann auch gleich beendet werden.
                }

                // The record is parsed again from the stored Buffer, not taken from the serialized
                // Data field written at import.
                UGLRecord uglRecord = GetUGLRecord(uglInData.Buffer);

                if (Guard.CheckIsNull(uglRecord))
                    throw new Exception("ProcessUGLToObroRio - GetUGLRecord hat null zurückgegeben.");

                if (Guard.CheckIsNull(uglRecord.HeadData))
                    throw new Exception("ProcessUGLToObroRio - Kopfdaten in UGLRecord == null.");

                // Vouchers and positions go into their own UnitOfWork on the default data layer,
                // separate from dataSession, and are saved together by the single CommitChanges at
                // the end.
                using (UnitOfWork uow = new UnitOfWork(Session.DefaultSession.DataLayer))
                {

                    // UGLIn links the voucher back to its import row; Nummer, VendorNo and Typ are
                    // copied as the import determined them.
                    I_UGL_Belege uglBelege = new I_UGL_Belege(uow)
                        {
                            Nummer = uglInData.Nummer,
                            AdressenNrLieferant = uglInData.VendorNo,
                            Typ = uglInData.Typ,
                            Anfragenummer = uglRecord.HeadData.RequestNumber, // co
                            Kundenauftragstext = uglRecord.HeadData.CustomText, // ag
                            Vorgangsnummer = uglRecord.HeadData.InstanceNumber, // cp
                            Waehrungskennzeichen = uglRecord.HeadData.CurrencyFlag, // co
                            UGLVersion = uglRecord.HeadData.UGLVersion, // ah
                            Sachbearbeiter = uglRecord.HeadData.ResponsiblePerson, // ap
                            Zusatztext = uglRecord.HeadData.AdditionalText, // cq
                            UGLIn = uglInData.ID
                        };
                    
                    // Empty head dates are stored as null rather than as the empty DateTime value.
                    if(uglRecord.HeadData.PreferredDeliveryDate.IsEmptyDateTime())
                    {
                        uglBelege.Wunschtermin = null; // cr
                    }
                    else
                    {
                        uglBelege.Wunschtermin = uglRecord.HeadData.PreferredDeliveryDate; // cr
                    }
                    
                    if (uglRecord.HeadData.InstanceDate.IsEmptyDateTime())
                    {
                        uglBelege.Vorgangsdatum = null; // cq
                    }
                    else
                    {
                        uglBelege.Vorgangsdatum = uglRecord.HeadData.InstanceDate; // cq
                    }

                    // Address fields are copied only when the record has address data; otherwise
                    // they stay unset.
                    if (!Guard.CheckIsNull(uglRecord.AddressData))
                    {
                        uglBelege.AdresseName1 = uglRecord.AddressData.Name1;
                        uglBelege.AdresseName2 = uglRecord.AddressData.Name2;
                        uglBelege.AdresseName3 = uglRecord.AddressData.Name3;
                        uglBelege.AdresseStrasse = uglRecord.AddressData.Street;
                        uglBelege.AdresseLand = uglRecord.AddressData.Country;
                        uglBelege.AdressePLZ = uglRecord.AddressData.PostalCode;
                        uglBelege.AdresseOrt = uglRecord.AddressData.City;
                    }

                    // All invoice conversions share one try, so a bad value in any of them aborts
                    // the whole voucher with this wrapped exception and nothing of it is
                    // committed.
                    if (!Guard.CheckIsNull(uglRecord.InvoiceData))
                    {
                        try
                        {
                            uglBelege.RechnungsNrLieferant = uglRecord.InvoiceData.InvoiceNoGH;
                            uglBelege.BelegArt = uglRecord.InvoiceData.VoucherType;
                            // Invoice dates are only assigned when not empty, so otherwise they
                            // keep whatever the new object holds.
                            if(!uglRecord.InvoiceData.VoucherDate.IsEmptyDateTime())
                                uglBelege.BelegDatum = uglRecord.InvoiceData.VoucherDate;
                            uglBelege.Waehrungskennzeichen = uglRecord.InvoiceData.CurrencyFlag;
                            uglBelege.RechnungsbetragBrutto = Convert.ToDecimal(uglRecord.InvoiceData.GrossInvoiceAmount);
                            uglBelege.MwstBetrag = Convert.ToDecimal(uglRecord.InvoiceData.VATAmount);
                            uglBelege.MwstProzent = Convert.ToDecimal(uglRecord.InvoiceData.VATPercent);
                            uglBelege.WarenwertNetto = Convert.ToDecimal(uglRecord.InvoiceData.NetValueOfGoods);
                            uglBelege.BetragSkonto1 = Convert.ToDecimal(uglRecord.InvoiceData.DiscountValue1);
                            uglBelege.ProzentSkonto1 = Convert.ToDecimal(uglRecord.InvoiceData.DiscountPercent1);
                            if (!uglRecord.InvoiceData.DiscountDate1.IsEmptyDateTime())
                                uglBelege.DatumSkonto1 = uglRecord.InvoiceData.DiscountDate1;
                            uglBelege.BetragSkonto2 = Convert.ToDecimal(uglRecord.InvoiceData.DiscountValue2);
                            uglBelege.ProzentSkonto2 = Convert.ToDecimal(uglRecord.InvoiceData.DiscountPercent2);
                            if (!uglRecord.InvoiceData.DiscountDate2.IsEmptyDateTime())
                                uglBelege.DatumSkonto2 = uglRecord.InvoiceData.DiscountDate2;

                            if (!uglRecord.InvoiceData.NetExpirationDate.IsEmptyDateTime())
                                uglBelege.FaelligkeitsdatumNetto = uglRecord.InvoiceData.NetExpirationDate;
                            uglBelege.SkontoFaehigerBetrag = Convert.ToDecimal(uglRecord.InvoiceData.DiscountAbleValue);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Exception beim Verarbeiten der Rechnungsdaten", ex);
                        }
                    }

                    // Each position becomes one I_UGL_Belege_Positionen added to the voucher's
                    // collection; PosHW and PosGH are stored as text.
                    foreach (UGLPositionData position in uglRecord.PositionData)
                    {

                        I_UGL_Belege_Positionen uglPosition = new I_UGL_Belege_Positionen(uow)
                        {
                            PosHW = position.PositionHW.ToString(),
                            PosGH = position.PositionGH.ToString(),
                            ArtikelNo = position.PartNumber,
                            Menge = position.Quantity,
                            Text1 = position.PartDescription1,
                            Text2 = position.PartDescription2,
                            Einzelpreis_Brutto = position.PriceOfUnitGross,
                            Preiseinheit = position.PriceUnitByDataNorm4,
                            Netto_Positionswert = position.NetPositionPrice,
                            Rabatt1 = position.Discount1,
                            Rabatt2 = position.Discount2,
                            LSTV_Nummer = position.SpecificationsNumber,
                            VorbTechnKlaerung = position.SubjectToTechnicalClearance,
                            Mengeneinheit = position.QuantityUnit
                        };

                        // A blank flag means false and A means true; any other value leaves
                        // Alternativposition as the new object has it.
                        if (Guard.CheckIsNullOrWhiteSpace(position.AlternativePositionFlag))
                            uglPosition.Alternativposition = false;
                        else if (position.AlternativePositionFlag == "A")
                            uglPosition.Alternativposition = true;

                        // Only the first character is kept for the type, price and stock flags,
                        // e.g. a PositionType of NX stores N; blank values leave the field unset.
                        if (!Guard.CheckIsNullOrWhiteSpace(position.PositionType))
                            uglPosition.Position_Typ = position.PositionType[0];
                        
                        if (!Guard.CheckIsNullOrWhiteSpace(position.PriceFlag))
                            uglPosition.PreisFlag = position.PriceFlag[0];
                        
                        if (!Guard.CheckIsNullOrWhiteSpace(position.StockFlag))
                            uglPosition.Lagerkennzeichen = position.StockFlag[0];

                        if(!Guard.CheckIsNullOrWhiteSpace(position.GetAdditionalTextData))
                            uglPosition.Zusatztext = position.GetAdditionalTextData;

                        uglBelege.I_UGL_Belege_Positionen.Add(uglPosition);
                    }

                    // Only reached when all positions were built; the import row is marked
                    // processed after this commit.
                    uow.CommitChanges();
                }

                // Datensatz wurde erfolgreich in MConnect verarbeitet.
                I_UGLIn.SetProcessed(uglInData.ID, null);
            }
            catch (Exception ex)
            {
                // If GetNextToProcess itself threw, uglInData is still null and there is no record
                // to mark, so the error is only logged.
                if (Guard.CheckIsNull(uglInData))
                    log.Error("Exception in ProcessUGLToObroRio", ex);
                else
                    I_UGLIn.SetProcessed(uglInData.ID,"Exception in ProcessUGLToObroRio --> \n"+ ex.ResolveException());
            }
        }

        /// <summary>
        /// Imports new files from one vendor's FTP folder into dataSession; entries are handled in
        /// descending name order, and each produces at most one I_UGLIn row, committed in the
        /// finally block.
        /// </summary>
        private static void ProcessVendorsOutDownloadDirectory(string server, string user, string passwort, string outDirectory, string vendorNo)
        {
            if (Guard.CheckIsNull(dataSession))
                dataSession = new UnitOfWork(XpoDefault.DataLayer);

            // Initialize the FtpClient Code
            FTPclient ftpClient = new FTPclient(server,user, passwort.DeCrypt());

            // List-Command
            List<string> listing = ftpClient.ListDirectory("/"+outDirectory);

            // Datenstruktur Rückwerts abarbeiten --> beginnend vom aktuellsten Datensatz
            foreach(string fileName in listing.OrderByDescending(m => m))
            {
                // uglData stays null for files that are skipped. It is also null if the failure
                // happens before it is created; then the error is only logged.
                I_UGLIn uglData = null;
                try
                {
                    #region Prüfung ob der Datensatz bereits vorhanden ist.

                    // ParseFileName returns null for entries without a dot, for names not starting
                    // with B and for anything it cannot parse; such entries are skipped without a
                    // row.
                    string parsedFileName = ParseFileName(fileName);

                    if(Guard.CheckIsNullOrWhiteSpace(parsedFileName))
                        continue; // Der Datensatz ist kein ABHOLORDEN oder VERKAUFSORDERN

                    // Nothing here removes the file from the server, so this lookup by vendor and
                    // parsed name is what keeps a file from being imported twice.
                    if (I_UGLIn.CheckExists(vendorNo, parsedFileName))
                        continue; // Die UGL wurde bereits vom System verarbeitet.

                    #endregion

                    #region Ticket abarbeiten

                    // From here on a failure is stored on the row instead of only being logged;
                    // FullFtpFileName keeps the path as listed, FileName the parsed name.
                    uglData = new I_UGLIn(dataSession)
                    {
                        InDate = DateTime.Now,
                        VendorNo = vendorNo,
                        FullFtpFileName = fileName,
                        Source = "FTP"
                    };

                    uglData.FileName = parsedFileName;

                    // DownLoadFromFTP catches its own errors and only writes ErrorMessage, so the
                    // steps below still run on a Buffer the download did not fill; any exception
                    // they raise is appended to that message in the catch.
                    DownLoadFromFTP(ftpClient, ref uglData, fileName);

                    UGLVersionEnum uglVersion = Helpers.GetUGLVersionFromBuffer(uglData.Buffer);

                    // A null record means conversion failed and ErrorMessage is set; the row is
                    // then stored without Typ or Nummer.
                    UGLRecord uglRecord = ConvertBuffer(ref uglData, uglVersion);

                    if (!Guard.CheckIsNull(uglRecord))
                    {
                        // Only this path maps a blank inquiry type with a buffer starting with RGD
                        // to type RG; the directory import keeps the blank type.
                        if (Guard.CheckIsNullOrWhiteSpace(uglRecord.HeadData.InquiryType) && uglRecord.Buffer.StartsWith("RGD"))
                            uglData.Typ = "RG";
                        else
                            uglData.Typ = uglRecord.HeadData.InquiryType; // LO - Lieferrückmeldung, BU - Bestellung

                        if (uglData.Typ == UGLInquiryType.Bestellung.ToXmlEnumName())
                        {
                            if (FA02_Bestellung.OrderExists(uglRecord.HeadData.RequestNumber, dataSession))
                                uglData.Nummer = uglRecord.HeadData.RequestNumber; 
                        }
                        else if (uglData.Typ == UGLInquiryType.Preisanfrage.ToXmlEnumName())
                        {
                            if (FA02_Preisanfrage.QuoteRequestExists(uglRecord.HeadData.RequestNumber, dataSession))
                                uglData.Nummer = uglRecord.HeadData.RequestNumber;
                        }
                    }
                    #endregion

                }
                catch (Exception ex)
                {
                    if (Guard.CheckIsNull(uglData))
                        log.Error("Fehler beim Verarbeiten von " + fileName, ex);
                    else
                        uglData.ErrorMessage = String.Format("{3}\nFehler beim Verarbeiten von {0}{1}{2}", uglData, Environment.NewLine, ex.ResolveException(),uglData.ErrorMessage );
                }
                finally
                {
                    // Commits the row, or nothing for a skipped entry, per entry, so earlier files
                    // stay saved when a later one fails.
                    try// try Statement um die Transaktionsprobleme abzufangen
                    {
                        // Fehlerdaten und/oder UGLString an die Datenbank übergeben
                        dataSession.CommitChanges();
                    }
                    catch (Exception ex) // Catch Statement um die Probleme mit der Datenbankverbindung abzufangen.
                    {
                        log.Error("Fehler beim Speichern von UGLInRecord in der Datenbank. " +uglData,ex);
                    }
                }
            }

        }

        /// <summary>
        /// Fills Buffer with the downloaded text padded to PadBufferLength; an empty or
        /// whitespace-only download and any download error are recorded in ErrorMessage, replacing
        /// its previous content, instead of being thrown.
        /// </summary>
        private static void DownLoadFromFTP(FTPclient ftpClient, ref I_UGLIn uglData, string fullFileName)
        {
            try
            {
                string buffer = ftpClient.Download(fullFileName);
                if (Guard.CheckIsNullOrWhiteSpace(buffer))
                    throw new Exception("Buffer ist nach Download leer.");

                uglData.Buffer = buffer.PadRight(PadBufferLength);
                
            }
            catch (Exception ex)
            {
                uglData.ErrorMessage = "Fehler beim Download. Error: " + ex.ResolveException();
            }
        }

        /// <summary>
        /// Parses the buffer into a UGLRecord and stores its binary serialization in Data; on
        /// failure it overwrites ErrorMessage and returns null instead of throwing.
        /// </summary>
        private static UGLRecord ConvertBuffer(ref I_UGLIn uglData, UGLVersionEnum uglVersion)
        {
            try
            {
                // Die erhaltene UGLField in UGLRecord umwandeln
                UGLRecord currentUGLRecord = UGLRecord.GetUGLRecordFromBuffer(uglData.Buffer, uglVersion);
                uglData.Data = Binary.SerializeToByteArray(currentUGLRecord);

                return currentUGLRecord;

            }
            catch (Exception ex)
            {
                uglData.ErrorMessage = "Fehler beim konvertieren des Buffers. Error: " + ex.ResolveException();
                return null;
            }
        }

        /// <summary>
        /// Accepts entries with a dot whose second slash-separated segment starts with B, e.g.
        /// out/B0001.UGL gives B0001.UGL; with no slash parsedFileName stays null, StartsWith
        /// throws and the catch also returns null.
        /// </summary>
        private static string ParseFileName(string fileName)
        {
            try
            {
                string parsedFileName = null;
                if (!fileName.Contains("."))
                    return null; // Directory...

                if (fileName.Contains("/"))
                    parsedFileName = fileName.Split('/')[1];

                if (!parsedFileName.StartsWith("B"))
                    return null; // Datei beginnt nicht mit ABHOLORDER oder VERKAUFSORDER

                return parsedFileName;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Used only by ProcessUGLToObroRio; unlike ConvertBuffer it rethrows, wrapped, so the
        /// caller marks the row with the error.
        /// </summary>
        private static UGLRecord GetUGLRecord(string buffer)
        {
            // FormatVersion und UGLVersion Prüfen um Fehler frühzeitig zu finden.
            // Den Buffer in ein UGLRecord wandeln um die Daten daraus zu verarbeiten.
            try
            {
                UGLVersionEnum uglVersion = Helpers.GetUGLVersionFromBuffer(buffer);

                return UGLRecord.GetUGLRecordFromBuffer(buffer, uglVersion);
            }
            catch (Exception ex)
            {
                throw new Exception("Exception in GetUGLRecord", ex);
            }
        }


    }
}
