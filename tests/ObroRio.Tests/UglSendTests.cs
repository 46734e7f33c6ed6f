/*
 * Tests the UGL send path from both ends against a local FTP server. Each test seeds the vendor,
 * order and quote rows through UglTests.SeedVendor. It then drives UGLSendInterface or its forms:
 * LoadData, edits, SaveChanges, and the send call. Finally it reads back the uploaded file with
 * UGLRecord and the outgoing log rows in the database. The forms test also checks the licence
 * refusal and the messages the forms raise, which the Ui helper collects.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using Npgsql;
using ObroRio.Domain.UGL;
using ObroRio.Interface;
using ObroRio.MCModel;
using ObroRio.UI.Forms;
using Xunit;

namespace ObroRio.Tests
{
    public class UglSendTests
    {
        /// <summary>
        /// Builds the upload name expected for today: the year minus 2000 is padded to three
        /// digits, then month and day follow. For example, 2026 gives 026, so the fourteenth of
        /// December gives B0261214.001.
        /// </summary>
        private static string ExpectedFileName()
        {
            return string.Format("B{0:000}{1:MMdd}.001", DateTime.Now.Year - 2000, DateTime.Now);
        }

        [Fact]
        public void SendsOrderToVendorFtp()
        {
            using (var ftp = new LocalFtpServer())
            {
                UglTests.SeedVendor(ftp.Server, "secret");
                // The seeded upload folder is "in", so it is created under the server root before
                // sending.
                Directory.CreateDirectory(Path.Combine(ftp.Root, "in"));
                var send = new UGLSendInterface("BE", "B-1001");
                Assert.Equal(UGLInquiryType.Order, send.UGLInquiryType);
                // Before any send, no order counts as just sent.
                Assert.False(send.CheckOrderJustSent());

                // LoadData must run before Order is touched; the edits below are saved first so
                // the database row and the file both carry them.
                send.LoadData();
                send.Order.UGLName1 = "Baustelle Süd";
                send.Order.UGLOrt = "Musterstadt";
                send.SaveChanges();
                Assert.True(send.SendOrderRequest());

                string file = Path.Combine(ftp.Root, "in", ExpectedFileName());
                string buffer = File.ReadAllText(file);
                // The file's version is detected from its own text and must match the vendor's
                // seeded version 4.
                Assert.Equal(UGLVersionEnum.Version04, Helpers.GetUGLVersionFromBuffer(buffer));
                UGLRecord record = UGLRecord.GetUGLRecordFromBuffer(buffer, UGLVersionEnum.Version04);
                Assert.Equal("BE", record.HeadData.InquiryType);
                Assert.Equal("B-1001", record.HeadData.RequestNumber);
                // 4711 is the customer number seeded on the vendor's interface data, copied into
                // the header.
                Assert.Equal("4711", record.HeadData.VendorCustomerNumber);
                Assert.Equal(new DateTime(2026, 12, 20), record.HeadData.PreferredDeliveryDate);
                Assert.Equal("Baustelle Süd", record.AddressData.Name1);
                // The positions follow the seeded PosNr order, and the seeded quantity of 50 comes
                // back as 50.
                Assert.Equal(new[] { "100200", "300400" }, record.PositionData.Select(m => m.PartNumber).ToArray());
                Assert.Equal(50m, record.PositionData[0].Quantity);

                using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
                {
                    // SeedVendor empties the outgoing log table, so Single proves exactly one row
                    // was written and that it holds the same text as the uploaded file.
                    I_UGLOut logged = uow.Query<I_UGLOut>().Single();
                    Assert.Equal(buffer, logged.Buffer);
                    Assert.Null(logged.ErrorMessage);
                    Assert.Equal("Baustelle Süd", uow.Query<FA02_Bestellung>().Single().UGLName1);
                }
                // A fresh instance, built with the word Order instead of the code BE, must still
                // report this order as just sent.
                Assert.True(new UGLSendInterface("Order", "B-1001").CheckOrderJustSent());
            }
        }

        [Fact]
        public void SendsQuoteRequestInVersion2()
        {
            using (var ftp = new LocalFtpServer())
            {
                UglTests.SeedVendor(ftp.Server, "secret", 2);
                Directory.CreateDirectory(Path.Combine(ftp.Root, "in"));
                var send = new UGLSendInterface("AN", "P-2001");
                Assert.False(send.CheckQuoteRequestJustSent());
                send.LoadData();
                Assert.True(send.SendQuoteRequest());

                UGLRecord record = UGLRecord.GetUGLRecordFromBuffer(File.ReadAllText(Path.Combine(ftp.Root, "in", ExpectedFileName())), UGLVersionEnum.Version02);
                Assert.Equal("AN", record.HeadData.InquiryType);
                Assert.Equal("02.00", record.HeadData.UGLVersion);
                Assert.Null(record.AddressData);
                Assert.Equal("500600", record.PositionData.Single().PartNumber);
                Assert.True(send.CheckQuoteRequestJustSent());
                // The just-sent check depends on the type: P-2001 exists only as a quote request,
                // so the order check stays false.
                Assert.False(new UGLSendInterface("BE", "P-2001").CheckOrderJustSent());
            }
        }

        [Fact]
        public void FailedUploadReturnsFalseAndLogsError()
        {
            using (var ftp = new LocalFtpServer())
            {
                UglTests.SeedVendor(ftp.Server, "wrong");
                var send = new UGLSendInterface("BE", "B-1001");
                send.LoadData();
                Assert.False(send.SendOrderRequest());
                Assert.False(send.CheckOrderJustSent());
                using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
                {
                    I_UGLOut logged = uow.Query<I_UGLOut>().Single();
                    Assert.NotNull(logged.Buffer);
                    Assert.False(string.IsNullOrWhiteSpace(logged.ErrorMessage));
                }
            }
        }

        [Fact]
        public void UnknownTypeDoesNotThrowAndMissingDocumentIsReported()
        {
            var send = new UGLSendInterface("XY", "B-1001");
            Assert.Null(send.UGLInquiryType);
            Assert.False(send.UGLInquiryType.Equals(UGLInquiryType.Order));

            // Only the database rows matter here, so an unreachable server address is seeded.
            // B-9999 is not seeded, and LoadData must throw exactly System.Exception.
            UglTests.SeedVendor("127.0.0.1:1", "x");
            Assert.Throws<Exception>(() => new UGLSendInterface("BE", "B-9999").LoadData());
        }
    
        [Fact]
        public void SendUGLModeRefusesWithoutLicenceAndItsFormsSend()
        {
            using (var ftp = new LocalFtpServer())
            {
                UglTests.SeedVendor(ftp.Server, "secret");
                TestDb.Reset("tbl_License");
                Directory.CreateDirectory(Path.Combine(ftp.Root, "in"));
                // Clears the collected texts and makes every message box close itself, so the
                // forms below cannot block the test.
                Ui.AnswerMessageBoxes();
                ProgramTests.RunProgram("SendUGL", "BE", "B-1001");
                Assert.Equal(new[] { "Für die UGL-Schnittstelle wurde keine Lizenz gefunden." }, Ui.Messages);

                // Behind the licence check, as Program opens them.
                using (var form = new frmUGLSendOrder(new UGLSendInterface("BE", "B-1001")))
                {
                    form.Show();
                    // The vendor box shows the seeded address number and name together.
                    Assert.Equal("70001 Großhandel Nord", Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "teVendor").Text);
                    Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "teName1").Text = "Baustelle Süd";
                    Ui.Get<DevExpress.XtraEditors.SimpleButton>(form, "bbiSend").PerformClick();
                }
                using (var form = new frmUGLSendQuoteRequest(new UGLSendInterface("AN", "P-2001")))
                {
                    form.Show();
                    Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "teAdditionalInfo").Text = "Bitte bis Freitag";
                    Ui.Get<DevExpress.XtraEditors.SimpleButton>(form, "bbiSend").PerformClick();
                }
                // Messages is not cleared after the licence check, so Skip(1) leaves the two
                // success texts.
                Assert.Equal(new[] { "Bestellung 'B-1001' erfolgreich versendet.", "Preisanfrage 'P-2001' erfolgreich versendet." }, Ui.Messages.Skip(1));
                // Sorting by name is expected to put the order file first and the quote file
                // second.
                var records = Directory.GetFiles(Path.Combine(ftp.Root, "in")).OrderBy(m => m)
                    .Select(m => UGLRecord.GetUGLRecordFromBuffer(File.ReadAllText(m), UGLVersionEnum.Version04)).ToList();
                Assert.Equal("Baustelle Süd", records[0].AddressData.Name1);
                // The form's additional info ends up in the header's custom text.
                Assert.Equal("Bitte bis Freitag", records[1].HeadData.CustomText);
                Assert.True(new UGLSendInterface("AN", "P-2001").CheckQuoteRequestJustSent());

                // A save that fails in the database is reported on Send; Cancel reports it too and closes.
                Action<string> renameOrders = sql =>
                {
                    using (var connection = new NpgsqlConnection(DataProvider.GetConnectionString()))
                    using (var command = new NpgsqlCommand(sql, connection))
                    {
                        connection.Open();
                        command.ExecuteNonQuery();
                    }
                };
                Ui.AnswerMessageBoxes();
                using (var form = new frmUGLSendOrder(new UGLSendInterface("BE", "B-1001")))
                {
                    form.Show();
                    Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "teName1").Text = "Baustelle West";
                    // The table is renamed after the edit but before Send, so saving the form's
                    // input fails in the database.
                    renameOrders("ALTER TABLE \"FA02_Bestellung\" RENAME TO \"FA02_Bestellung_weg\"");
                    try
                    {
                        Ui.Get<DevExpress.XtraEditors.SimpleButton>(form, "bbiSend").PerformClick();
                        // A failed send leaves the form open, while Cancel reports the same save
                        // failure and closes it.
                        Assert.True(form.Visible);
                        Ui.Get<DevExpress.XtraEditors.SimpleButton>(form, "bbiCancel").PerformClick();
                        Assert.False(form.Visible);
                    }
                    finally
                    {
                        // Restores the table name even when an assertion above fails, since later
                        // tests need FA02_Bestellung.
                        renameOrders("ALTER TABLE \"FA02_Bestellung_weg\" RENAME TO \"FA02_Bestellung\"");
                    }
                }
                // Messages was cleared just before this form opened, so these two texts are the
                // whole list.
                Assert.Equal(new[] { "Beim Versenden der Bestellung 'B-1001' ist ein Fehler aufgetreten.", "Fehler beim Speichern der Formulareingaben in der Datenbank." }, Ui.Messages);
            }
        }
    }
}
