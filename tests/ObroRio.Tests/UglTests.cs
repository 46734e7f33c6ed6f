/*
 * Tests reading UGL messages: the parser in both protocol versions, receiving from a folder and
 * from FTP, turning stored messages into documents, the reader form and the ProcessUGL program
 * mode. UglFile writes a fixed-width sample message, and SeedVendor resets the tables and seeds
 * the vendor, order and quote rows. UglSendTests reuses both helpers. Received files become
 * I_UGLIn rows, which ProcessUGLToObroRio then turns into I_UGL_Belege documents.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using ObroRio.Domain.UGL;
using ObroRio.Extensions;
using ObroRio.Interface;
using ObroRio.MCModel;
using ObroRio.UI.Controls;
using ObroRio.UI.Forms;
using Xunit;

namespace ObroRio.Tests
{
    public class UglTests
    {
        /// <summary>
        /// Used as the vendor's address number and in the header's vendor field; internal so the
        /// send tests can read it.
        /// </summary>
        internal const string Vendor = "70001";
        private const string CustomerNo = "4711";

        /// <summary>A UGL file written field by field as the format lays it out.</summary>
        internal static string UglFile(string version, string type = "AB", string requestNumber = "B-1001")
        {
            // Version 04.00 adds a trailing date to the header and two extra flags to the first
            // POA record; version 02.00 leaves them blank or absent.
            bool v4 = version == "04.00";
            // Records in order: header, address, a position text, two positions, a second position
            // text, invoice data and an end record with two text fields.
            string[] lines =
            {
                "KOP" + CustomerNo.PadRight(10) + Vendor.PadRight(10) + type + requestNumber.PadRight(15) + "Baustelle Nord".PadRight(50)
                    + "V-77".PadRight(15) + "20261220" + "EUR" + version + "Max Muster".PadRight(40) + (v4 ? "20261214" : ""),
                "ADR" + "Musterbau".PadRight(30) + "Zweigstelle".PadRight(60) + "Beispielweg 1".PadRight(30) + "DE " + "12345 " + "Musterstadt",
                "POT" + "0000000001" + "0000000010" + "Auf Trommel liefern",
                "POA" + "0000000001" + "0000000010" + "100200".PadRight(15) + "00000050000" + "Kabel 3x1,5".PadRight(40) + "Ring".PadRight(40)
                    + "00000100000" + "2" + "00000022500" + "01000" + "00000" + "LV-1".PadRight(18) + " " + "H" + (v4 ? "N" : " ") + "M  " + " " + (v4 ? "L" : ""),
                "POA" + "0000000002" + "0000000020" + "300400".PadRight(15) + "00000002000" + "Abzweigdose".PadRight(40) + "".PadRight(40)
                    + "00000000250" + "0" + "00000000500" + "00000" + "00000" + "".PadRight(18) + "A" + "H" + " " + "ST ",
                "POT" + "0000000002" + "0000000020" + "Alternative".PadRight(40) + "grau",
                "RGD" + "RE-0001".PadRight(10) + "RG" + "20261215" + "EUR" + "00000026775" + "00000004275" + "01900" + "00000022500"
                    + "00000000536" + "00200" + "20261225" + "00000000000" + "00000" + "        " + "20270115" + "00000026775",
                "END" + "Danke".PadRight(40) + "Tor 3",
            };
            // Every record is padded to 200 characters and ended with CRLF, including the last
            // one.
            return string.Join("\r\n", lines.Select(m => m.PadRight(200))) + "\r\n";
        }

        [Fact]
        public void ParsesVersion4File()
        {
            UGLRecord record = UGLRecord.GetUGLRecordFromBuffer(UglFile("04.00"), UGLVersionEnum.Version04);

            Assert.Equal(CustomerNo, record.HeadData.VendorCustomerNumber);
            Assert.Equal("AB", record.HeadData.InquiryType);
            Assert.Equal("B-1001", record.HeadData.RequestNumber);
            Assert.Equal(new DateTime(2026, 12, 20), record.HeadData.PreferredDeliveryDate);
            Assert.Equal(new DateTime(2026, 12, 14), record.HeadData.InstanceDate);
            // The end record's two text fields are joined with Environment.NewLine.
            Assert.Equal("Danke" + Environment.NewLine + "Tor 3", record.HeadData.AdditionalText);
            Assert.Equal("Musterstadt", record.AddressData.City);
            Assert.Equal("12345", record.AddressData.PostalCode);

            Assert.Equal(2, record.PositionData.Count);
            UGLPositionData first = record.PositionData[0];
            Assert.Equal("POA", first.KZType);
            Assert.Equal(10, first.PositionGH);
            // Quantity "00000050000" reads as 50, which shows three implied decimals.
            Assert.Equal(50m, first.Quantity);
            // Unit price "00000100000" reads as 1000 and net "00000022500" as 225, which shows two
            // implied decimals.
            Assert.Equal(1000m, first.PriceOfUnitGross);
            Assert.Equal(225m, first.NetPositionPrice);
            // Discount "01000" reads as 10 percent.
            Assert.Equal(10m, first.Discount1);
            Assert.Equal("N", first.SubjectToTechnicalClearance);
            Assert.Equal("L", first.StockFlag);
            // The position text sits before its POA record yet is still attached to position 1, so
            // texts are matched by position number and not by order.
            Assert.Equal("Auf Trommel liefern", first.GetAdditionalTextData);
            Assert.Equal("A", record.PositionData[1].AlternativePositionFlag);
            Assert.Equal("Alternative" + Environment.NewLine + "grau", record.PositionData[1].GetAdditionalTextData);

            Assert.Equal("RG", record.InvoiceData.VoucherType);
            // Invoice amounts keep two decimals: "00000026775" gives 267.75 and "01900" gives
            // 19.0.
            Assert.Equal(267.75, record.InvoiceData.GrossInvoiceAmount);
            Assert.Equal(19.0, record.InvoiceData.VATPercent);
            Assert.Equal(new DateTime(2026, 12, 25), record.InvoiceData.DiscountDate1);
            // A blank eight-character date field parses to DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, record.InvoiceData.DiscountDate2);
        }

        [Fact]
        public void ParsesVersion2FileAndDetectsVersions()
        {
            string v2 = UglFile("02.00");
            Assert.Equal(UGLVersionEnum.Version02, Helpers.GetUGLVersionFromBuffer(v2));
            Assert.Equal(UGLVersionEnum.Version04, Helpers.GetUGLVersionFromBuffer(UglFile("04.00")));
            // An empty buffer falls back to version 02.
            Assert.Equal(UGLVersionEnum.Version02, Helpers.GetUGLVersionFromBuffer(""));

            UGLRecord record = UGLRecord.GetUGLRecordFromBuffer(v2, UGLVersionEnum.Version02);
            Assert.Equal("02.00", record.HeadData.UGLVersion);
            // The version 2 header has no trailing date, so InstanceDate stays at MinValue, and
            // the missing stock flag reads as an empty string.
            Assert.Equal(DateTime.MinValue, record.HeadData.InstanceDate);
            Assert.Equal("", record.PositionData[0].StockFlag);
            Assert.Equal(2.5m, record.PositionData[1].PriceOfUnitGross);
            Assert.Equal("Abzweigdose", record.PositionData[1].PartDescription1);

            // A buffer without a header, or with a letter inside a numeric field, must throw
            // FormatException.
            Assert.Throws<FormatException>(() => UGLRecord.GetUGLRecordFromBuffer("ADR Nur eine Adresse", UGLVersionEnum.Version02));
            Assert.Throws<FormatException>(() => UGLRecord.GetUGLRecordFromBuffer(v2.Replace("00000050000", "0000005x000"), UGLVersionEnum.Version02));
        }

        /// <summary>
        /// Empties every UGL-related table, then seeds two vendors, order B-1001 with two positions
        /// and quote request P-2001 with one. Only vendor 70001 gets FTP settings: the given server
        /// and password, download folder "out" and upload folder "in". Tests that never reach FTP
        /// pass an unreachable address.
        /// </summary>
        internal static void SeedVendor(string ftpServer, string password, int version = 4, bool? ftpOn = true)
        {
            TestDb.Reset("AD_Adressen", "tbl_I_VendorInterfaceData", "FA02_Bestellung", "FA02_Bestellung_Positionen",
                "FA02_Preisanfrage", "FA02_Preisanfrage_Positionen", "tbl_I_UGLIn", "tbl_I_UGLOut", "tbl_I_InterfaceData",
                "tbl_I_UGL_Belege", "tbl_I_UGL_Belege_Positionen");
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                var vendor = new AD_Adressen(uow) { AdressenNr = Vendor, Name1 = "Großhandel Nord" };
                new I_VendorInterfaceData(uow)
                {
                    // The password is stored in its EnCrypt form.
                    Vendor = vendor, VendorCustomerNumber = CustomerNo, UGLVersion = version, IsFTPUGLOn = ftpOn,
                    UGLFTPServer = ftpServer, UGLFTPUser = "test", UGLFTPPassword = password.EnCrypt(),
                    UGLFTPDownloadFolder = "out", UGLFTPUploadFolder = "in"
                };
                new I_VendorInterfaceData(uow) { Vendor = new AD_Adressen(uow) { AdressenNr = "70002" }, VendorCustomerNumber = "999" };
                var order = new FA02_Bestellung(uow) { Nummer = "B-1001", Lieferant = Vendor, Kundenauftragstext = "Baustelle Nord", Lieferdatum = new DateTime(2026, 12, 20) };
                order.Positionen.Add(new FA02_Bestellung_Positionen(uow) { PosNr = 1, ArtikelNr = "100200", Menge = 50, Mengeneinheit = "M", Text1 = "Kabel 3x1,5", Einzelpreis = 10m, Nettopreis = 225m });
                order.Positionen.Add(new FA02_Bestellung_Positionen(uow) { PosNr = 2, ArtikelNr = "300400", Menge = 2, Mengeneinheit = "ST", Text1 = "Abzweigdose", Einzelpreis = 2.5m, Nettopreis = 5m });
                var quote = new FA02_Preisanfrage(uow) { Nummer = "P-2001", Lieferant = Vendor };
                quote.Positionen.Add(new FA02_Preisanfrage_Positionen(uow) { PosNr = 1, ArtikelNr = "500600", Menge = 3, Mengeneinheit = "ST", Text1 = "Schalter" });
                uow.CommitChanges();
            }
        }

        [Fact]
        public void ReceivesFromDirectory()
        {
            SeedVendor("127.0.0.1:1", "x");
            string dir = TestDb.TempDir();
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                new I_InterfaceData(uow) { Name = I_InterfaceData.UGLInterfaceName, IsReadUGLFromFileDirectoryActive = true, UGLFileDirectory = dir };
                uow.CommitChanges();
            }
            File.WriteAllText(Path.Combine(dir, "B0261214.001"), UglFile("04.00"));
            File.WriteAllText(Path.Combine(dir, "B0261214.002"), "KOP kaputt\r\nPOA0000000001xxxxxxxxxx");
            File.WriteAllText(Path.Combine(dir, "ein-viel-zu-langer-name.txt"), UglFile("04.00"));

            UGLReceiveInterface.ReceiveDirectoryUGlData();

            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                var received = uow.Query<I_UGLIn>().ToList();
                Assert.Equal(3, received.Count);
                I_UGLIn good = received.Single(m => m.FileName == "B0261214.001");
                Assert.Null(good.ErrorMessage);
                Assert.Equal("Directory", good.Source);
                Assert.Equal(Vendor, good.VendorNo);
                Assert.Equal("AB", good.Typ);
                Assert.Equal("B-1001", good.Nummer);
                Assert.NotNull(good.Data);
                Assert.Contains("konvertieren", received.Single(m => m.FileName == "B0261214.002").ErrorMessage);
                // The row for the over-long name is stored without a file name, and its error
                // mentions the length.
                Assert.Contains("zu lang", received.Single(m => m.FileName == null).ErrorMessage);
            }
            Assert.Empty(Directory.GetFiles(dir));
            Assert.Single(Directory.GetFiles(Path.Combine(dir, "verarbeitet")));
            Assert.Equal(2, Directory.GetFiles(Path.Combine(dir, "fehlerhaft")).Length);
        }

        [Fact]
        public void ReceivesOverFtpSkippingStoredFiles()
        {
            using (var ftp = new LocalFtpServer())
            {
                SeedVendor(ftp.Server, "secret");
                Directory.CreateDirectory(Path.Combine(ftp.Root, "out"));
                File.WriteAllText(Path.Combine(ftp.Root, "out", "B0261214.001"), UglFile("04.00"));
                // TrimEnd strips the final padding and CRLF; the shortened version 2 file must
                // still parse.
                File.WriteAllText(Path.Combine(ftp.Root, "out", "B0261214.002"), UglFile("02.00", "PA", "P-2001").TrimEnd());
                File.WriteAllText(Path.Combine(ftp.Root, "out", "A0261214.001"), UglFile("04.00"));
                using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
                {
                    new I_UGLIn(uow) { FileName = "B0261214.001", VendorNo = Vendor, Source = "FTP" };
                    uow.CommitChanges();
                }

                UGLReceiveInterface.ReceiveFTPUGlData();

                using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
                {
                    var received = uow.Query<I_UGLIn>().OrderBy(m => m.ID).ToList();
                    Assert.Equal(2, received.Count);
                    I_UGLIn fetched = received[1];
                    Assert.Equal("B0261214.002", fetched.FileName);
                    // The stored FTP path joins the download folder and the file name.
                    Assert.Equal("out/B0261214.002", fetched.FullFtpFileName);
                    Assert.Null(fetched.ErrorMessage);
                    Assert.Equal("PA", fetched.Typ);
                    Assert.Equal("P-2001", fetched.Nummer);
                    // The preexisting row is left untouched: its buffer is still null.
                    Assert.Null(received[0].Buffer);
                }
            }
        }

        [Fact]
        public void ProcessesPendingMessagesIntoDocuments()
        {
            SeedVendor("127.0.0.1:1", "x");
            UGLReceiveInterface.ProcessUGLToObroRio();
            int good, broken;
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                var ok = new I_UGLIn(uow) { FileName = "B0261214.001", VendorNo = Vendor, Typ = "AB", Nummer = "B-1001", Buffer = UglFile("04.00") };
                var bad = new I_UGLIn(uow) { FileName = "B0261214.002", VendorNo = Vendor, Buffer = UglFile("04.00").Replace("20261220", "2026xx20") };
                uow.CommitChanges();
                good = ok.ID;
                broken = bad.ID;
            }

            UGLReceiveInterface.ProcessUGLToObroRio();
            UGLReceiveInterface.ProcessUGLToObroRio();
            UGLReceiveInterface.ProcessUGLToObroRio();

            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                I_UGL_Belege document = uow.Query<I_UGL_Belege>().Single();
                // The document keeps the ID of the I_UGLIn row it came from.
                Assert.Equal(good, document.UGLIn);
                Assert.Equal("B-1001", document.Nummer);
                Assert.Equal("Musterbau", document.AdresseName1);
                Assert.Equal(267.75m, document.RechnungsbetragBrutto);
                Assert.Equal(new DateTime(2026, 12, 20), document.Wunschtermin);
                // The blank second discount date becomes null on the document, whereas the parsed
                // record holds MinValue.
                Assert.Null(document.DatumSkonto2);
                var positions = document.I_UGL_Belege_Positionen.OrderBy(m => m.PosHW).ToList();
                Assert.Equal(2, positions.Count);
                // The position type and stock flag come over as single characters, and the "A"
                // flag becomes a boolean alternative position.
                Assert.Equal('H', positions[0].Position_Typ);
                Assert.Equal('L', positions[0].Lagerkennzeichen);
                Assert.Equal("Auf Trommel liefern", positions[0].Zusatztext);
                Assert.True(positions[1].Alternativposition);

                Assert.True(uow.GetObjectByKey<I_UGLIn>(good).Processed);
                I_UGLIn failed = uow.GetObjectByKey<I_UGLIn>(broken);
                // The failing message is also marked processed, with an error naming
                // ProcessUGLToObroRio, so it is not retried.
                Assert.True(failed.Processed);
                Assert.Contains("Exception in ProcessUGLToObroRio", failed.ErrorMessage);
            }
        }
    
        [Fact]
        public void ReaderShowsStoredMessageAndReceivesFromFolder()
        {
            SeedVendor("127.0.0.1:1", "x");
            string dir = TestDb.TempDir();
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                new I_UGLIn(uow) { FileName = "B0261213.001", VendorNo = Vendor, Buffer = UglFile("04.00") };
                new I_InterfaceData(uow) { Name = I_InterfaceData.UGLInterfaceName, IsReadUGLFromFileDirectoryActive = true, UGLFileDirectory = dir };
                uow.CommitChanges();
            }
            using (var form = new frmUGLReader())
            {
                form.Show();
                var list = Ui.Get<DevExpress.XtraEditors.ListBoxControl>(form, "lbMessages");
                var view = Ui.Get<ctrlUGLDataView>(form, "ctrlDataView");
                Assert.Equal("B-1001", Ui.Get<DevExpress.XtraEditors.TextEdit>(view, "teRequestNo").Text);
                // The inquiry type is shown as its code in parentheses followed by its
                // description.
                Assert.Equal("(AB) Auftragsbestätigung  des GH zum HW", Ui.Get<DevExpress.XtraEditors.TextEdit>(view, "teInquiryType").Text);
                Assert.Equal("Musterstadt", Ui.Get<DevExpress.XtraEditors.TextEdit>(view, "teADRCity").Text);
                Assert.Equal(2, ((System.Collections.IList)Ui.Get<DevExpress.XtraGrid.GridControl>(view, "gridControl1").DataSource).Count);

                File.WriteAllText(Path.Combine(dir, "B0261214.001"), UglFile("02.00"));
                // Invokes the form's private click handler through reflection instead of clicking
                // a button.
                Ui.Call(form, "bbiReceiveDirectory_Click", null, EventArgs.Empty);
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("B0261214.001", ((I_UGLIn)list.SelectedItem).FileName);
                Assert.Equal("02.00", Ui.Get<DevExpress.XtraEditors.TextEdit>(view, "teVersion").Text);
            }
        }

        [Fact]
        public void ProcessUGLModeMakesDocument()
        {
            SeedVendor("127.0.0.1:1", "x");
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                new I_UGLIn(uow) { FileName = "B0261214.001", VendorNo = Vendor, Typ = "AB", Buffer = UglFile("02.00") };
                uow.CommitChanges();
            }
            ProgramTests.RunProgram("ProcessUGL");
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                Assert.Equal(2, uow.Query<I_UGL_Belege>().Single().I_UGL_Belege_Positionen.Count);
                Assert.True(uow.Query<I_UGLIn>().Single().Processed);
            }
        }
    }
}
