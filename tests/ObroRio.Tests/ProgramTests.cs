/*
 * Runs the UI program and its forms inside the test process. RunProgram reaches Program.Main
 * through reflection, and a test checks how bad arguments are logged to the Logging table and a
 * log file. The vendor-data tests open frmVendorData on seeded interface settings, drive its
 * controls and handlers through the Ui helpers, and read the saved rows back in a new UnitOfWork.
 * The last test opens the instance viewer, log, backup-config and mobile-data windows on seeded
 * rows and saves a job schedule.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ObroRio.Extensions;
using ObroRio.MCModel;
using ObroRio.UI.Controls;
using ObroRio.UI.Forms;
using Xunit;

namespace ObroRio.Tests
{
    public class ProgramTests
    {
        /// <summary>Starts ObroRio.UI.exe's Main with the given arguments, in this process.</summary>
        internal static void RunProgram(params string[] args)
        {
            // Main is non-public and static, hence the binding flags. args is wrapped in an object
            // array so the whole string array arrives as Main's one parameter instead of being
            // spread over parameters.
            typeof(frmUtil).Assembly.GetType("ObroRio.UI.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        [Fact]
        public void ProgramLogsMissingOrUnknownMode()
        {
            string bin = Path.GetDirectoryName(typeof(frmUtil).Assembly.Location);
            // Configures log4net from the config beside the UI assembly, which sends the errors to
            // the Logging table and to ObroRio.UI.log, as checked below.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(bin, "log4net.config")));
            TestDb.Reset("tbl_Logging");

            // Both calls return normally: Program catches and logs its errors, otherwise Invoke
            // would throw and fail the test.
            RunProgram();
            RunProgram("Unbekannt");

            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                var entries = uow.Query<Logging>().OrderBy(m => m.ID).ToList();
                // One ERROR row per run, in run order by ID.
                Assert.Equal(2, entries.Count);
                Assert.All(entries, m => Assert.Equal("Exception in Program", m.Message));
                Assert.Equal("ERROR", entries[0].Level);
                Assert.Equal("ObroRio.UI.Program", entries[0].Module);
                Assert.Contains("keine Argumente", entries[0].ExMessage);
                Assert.Contains("Unbekannt", entries[1].ExMessage);
            }
            // The first error also lands in the log file beside the binaries.
            Assert.Contains("keine Argumente", File.ReadAllText(Path.Combine(bin, "ObroRio.UI.log")));
        }

        [Fact]
        public void VendorDataChecksFtpAndSavesEncryptedPassword()
        {
            // The password seeded for the vendor is the FTP server's password, so the connection
            // check can log in.
            using (var ftp = new LocalFtpServer())
            {
                UglTests.SeedVendor(ftp.Server, "secret");
                // The in and out folders exist before the check; afterwards 'in' must still be
                // empty, so the check leaves no file behind.
                Directory.CreateDirectory(Path.Combine(ftp.Root, "in"));
                Directory.CreateDirectory(Path.Combine(ftp.Root, "out"));
                using (var form = new frmVendorData())
                {
                    form.Show();
                    Assert.Equal(UglTests.Vendor, form.CurrentVendorData.Vendor.AdressenNr);
                    var detail = Ui.Get<ctrlUGLLoginDataDetail>(form, "ctrlLoginDataDetail");
                    // The fields stay disabled until editing starts, yet the stored password is
                    // shown decrypted.
                    Assert.False(Ui.Get<LayoutControl>(detail, "lcMain").Enabled);
                    Assert.Equal("secret", Ui.Get<TextEdit>(detail, "tePassword").Text);

                    Ui.Call(detail, "bbiCheckFTPData_Click", null, EventArgs.Empty);
                    // A hidden error item means the FTP check succeeded.
                    Assert.Equal(LayoutVisibility.Never, Ui.Get<LayoutControlItem>(detail, "lciCheckFTPDataError").Visibility);
                    Assert.Empty(Directory.GetFiles(Path.Combine(ftp.Root, "in")));

                    Ui.Get<TextEdit>(detail, "tePassword").EditValue = "neu";
                    Ui.Get<TextEdit>(detail, "teUploadDir").EditValue = "hoch";
                    // Save stores the new password encrypted, as the read-back below shows.
                    Ui.Call(form, "bbiSave_Click", null, EventArgs.Empty);
                }
            }
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                I_VendorInterfaceData saved = uow.Query<I_VendorInterfaceData>().Single(m => m.Vendor.AdressenNr == UglTests.Vendor);
                Assert.Equal("hoch", saved.UGLFTPUploadFolder);
                Assert.NotEqual("neu", saved.UGLFTPPassword);
                Assert.Equal("neu", saved.UGLFTPPassword.DeCrypt());
            }
        }

        [Fact]
        public void VendorDataAddsConfigurationsAndKeepsOtherVendorsNullSettings()
        {
            // Seeds the configurations the list shows; index 1 below is vendor 70002.
            UglTests.SeedVendor("127.0.0.1:1", "x");
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // An address with no configuration yet; it is the one added below.
                new AD_Adressen(uow) { AdressenNr = "70003", Name1 = "Elektro Meyer" };
                uow.CommitChanges();
            }
            Ui.AnswerMessageBoxes();
            using (var form = new frmVendorData())
            {
                form.Show();
                var detail = Ui.Get<ctrlUGLLoginDataDetail>(form, "ctrlLoginDataDetail");
                var vendors = Ui.Get<ListBoxControl>(form, "lbVendors");
                var addresses = Ui.Get<System.Windows.Forms.ComboBox>(form, "cbAddresses");
                // Without the UGL licence adding stays disabled; the test starts behind the check.
                Assert.False(Ui.Get<SimpleButton>(form, "bbiAdd").Enabled);

                // With no selection the detail control is disabled, and selecting a row enables it
                // again.
                vendors.SelectedItem = null;
                Assert.False(detail.Enabled);
                vendors.SelectedIndex = 1;
                Assert.True(detail.Enabled);
                Assert.Equal("70002", form.CurrentVendorData.Vendor.AdressenNr);
                Ui.Get<TextEdit>(detail, "teCustNoAtVendor").EditValue = "W-77";

                // Adding for a vendor that already has a configuration is refused with a single
                // message.
                addresses.SelectedItem = ((System.Collections.Generic.List<AD_Adressen>)addresses.DataSource).Single(m => m.AdressenNr == UglTests.Vendor);
                Ui.Call(form, "bbiAdd_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Für diesen Lieferanten existiert bereits eine Konfiguration." }, Ui.Messages);
                addresses.SelectedItem = ((System.Collections.Generic.List<AD_Adressen>)addresses.DataSource).Single(m => m.AdressenNr == "70003");
                Ui.Call(form, "bbiAdd_Click", null, EventArgs.Empty);
                // The new configuration becomes both the list's selection and the current
                // configuration.
                Assert.Same(form.CurrentVendorData, vendors.SelectedItem);
                Assert.Equal("70003", form.CurrentVendorData.Vendor.AdressenNr);
                Ui.Get<TextEdit>(detail, "teCustNoAtVendor").EditValue = "K-3";
                // One save writes both the edited configuration of 70002 and the new one for
                // 70003.
                Ui.Call(form, "bbiSave_Click", null, EventArgs.Empty);
            }
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                var saved = uow.Query<I_VendorInterfaceData>().ToList();
                Assert.Equal(3, saved.Count);
                I_VendorInterfaceData second = saved.Single(m => m.Vendor.AdressenNr == "70002");
                Assert.Equal("W-77", second.VendorCustomerNumber);
                // The UGL settings the test never touched stay null after saving.
                Assert.Null(second.UGLVersion);
                Assert.Null(second.IsFTPUGLOn);
                Assert.Null(second.UGLFTPServer);
                Assert.Null(second.UGLFTPUploadFolder);
                Assert.Equal("K-3", saved.Single(m => m.Vendor.AdressenNr == "70003").VendorCustomerNumber);
            }
        }

        [Fact]
        public void ListWindowsShowTheirRowsAndBackupConfigSaves()
        {
            TestDb.Reset("tbl_I_IDSInstance", "tbl_Logging", "tbl_J_JobConfiguration");
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                new I_IDSInstance(uow) { OrderNumber = "B-1001", ShopName = "Muster-Shop", State = IDSInstanceState.Canceled };
                new Logging(uow) { LogTime = DateTime.Now, Level = "ERROR", UserName = "meister", Message = "Fehler beim Senden", ExMessage = "Timeout" };
                uow.CommitChanges();
            }
            // Added without a cron string; frmBackupConfig edits this job.
            J_JobConfiguration.AddJob<ObroRio.Jobs.Billing.InvoiceJob>("Sicherung", "nachts");

            using (var form = new frmIDSInstanceViewer())
            {
                form.Show();
                // The grid's data source holds the seeded instance rows.
                var rows = (System.Collections.IList)Ui.Get<GridControl>(form, "gridControl").DataSource;
                Assert.Equal(IDSInstanceState.Canceled, ((I_IDSInstance)rows[0]).State);
            }
            using (var form = new frmUtil())
            {
                form.Show();
                var detail = Ui.Get<ctrlLogDetail>(form, "ctrlLogDetail");
                // The log detail shows the seeded row's user and exception text.
                Assert.Equal("meister", Ui.Get<TextEdit>(detail, "teLogUser").Text);
                Assert.Equal("Timeout", Ui.Get<MemoEdit>(detail, "meLogExMessage").Text);
            }
            using (var form = new frmBackupConfig())
            {
                form.Show();
                // The backup form loads the job's description.
                Assert.Equal("nachts", Ui.Get<TextEdit>(form, "teDescription").Text);
                Ui.Get<CheckEdit>(form, "ceActive").Checked = true;
                Ui.Get<TextEdit>(form, "teCronString").Text = "0 2 * * *";
                // PerformClick goes through the button's Click event, unlike the handler calls
                // above.
                Ui.Get<SimpleButton>(form, "bbiSave").PerformClick();
            }
            // The saved job is now the only active one, with the new cron string and its
            // description unchanged.
            J_JobConfiguration job = J_JobConfiguration.GetActiveJobConfigurations().Single();
            Assert.Equal("0 2 * * *", job.CronString);
            Assert.Equal("nachts", job.Description);
            using (var form = new frmMobileData())
                Assert.Equal("Mobile Daten", form.Text);
        }
    }
}
