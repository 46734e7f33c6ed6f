/*
 * Checks three model rules against emptied tables. Job configurations are added once per name and
 * updated by ID, and UGL outgoing sequence numbers count per vendor and day and start again at 1
 * after 999. Every licence check refuses when the licence table is empty. The empty InvoiceJob
 * type gives AddJob a type whose namespace and name the job record takes over.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using ObroRio.MCModel;
using Xunit;

namespace ObroRio.Jobs.Billing
{
    /// <summary>
    /// Its last namespace segment and its class name come back as GroupName Billing and ClassName
    /// InvoiceJob.
    /// </summary>
    public class InvoiceJob { }
}

namespace ObroRio.Tests
{
    public class ModelTests
    {
        [Fact]
        public void JobConfigurationAddUpdateAndActiveList()
        {
            TestDb.Reset("tbl_J_JobConfiguration");
            J_JobConfiguration.AddJob<ObroRio.Jobs.Billing.InvoiceJob>("Rechnungen", "erste", "0 0 * * *");
            // Same name in other letter case: the second add is ignored, so one record with the
            // first description remains, still inactive.
            J_JobConfiguration.AddJob<ObroRio.Jobs.Billing.InvoiceJob>("RECHNUNGEN", "zweite", "1 1 * * *");

            J_JobConfiguration job = J_JobConfiguration.GetJobConfigurations().Single();
            Assert.Equal("erste", job.Description);
            Assert.Equal("Billing", job.GroupName);
            Assert.Equal("InvoiceJob", job.ClassName);
            Assert.False(job.Active);
            Assert.Empty(J_JobConfiguration.GetActiveJobConfigurations());

            // An unknown ID returns null instead of creating a record.
            Assert.Null(J_JobConfiguration.UpdateJob(job.ID + 1, true, "x", null, null));
            J_JobConfiguration updated = J_JobConfiguration.UpdateJob(job.ID, true, "neu", "5 5 * * *", "data");
            Assert.Equal("neu", updated.Description);
            J_JobConfiguration active = J_JobConfiguration.GetActiveJobConfigurations().Single();
            Assert.Equal("5 5 * * *", active.CronString);
            Assert.Equal("data", active.JobData);
            // Name keeps its original casing through the update.
            Assert.Equal("Rechnungen", active.Name);
        }

        private static int NextNumber(string vendor)
        {
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                // Each call commits its own entry, so the next call sees it when it picks the
                // following number.
                I_UGLOut entry = I_UGLOut.GetNewObj("4711", vendor, UGLInquiryType.Order, uow);
                uow.CommitChanges();
                return entry.LfNr.Value;
            }
        }

        [Fact]
        public void UGLOutNumbersRunPerVendorAndDay()
        {
            TestDb.Reset("tbl_I_UGLOut");
            Assert.Equal(1, NextNumber("70001"));
            Assert.Equal(2, NextNumber("70001"));
            Assert.Equal(1, NextNumber("70002"));
            Assert.Equal(3, NextNumber("70001"));

            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                var last = uow.Query<I_UGLOut>().Where(m => m.VendorNo == "70001").OrderByDescending(m => m.ID).First();
                last.LfNr = 999;
                uow.CommitChanges();
            }
            // After 999 the numbering starts again at 1.
            Assert.Equal(1, NextNumber("70001"));

            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                var last = uow.Query<I_UGLOut>().Where(m => m.VendorNo == "70002").Single();
                last.ProcessDate = DateTime.Now.AddDays(-1);
                last.LfNr = 412;
                uow.CommitChanges();
            }
            // An entry dated yesterday does not count: 70002 starts at 1 again today despite the
            // 412.
            Assert.Equal(1, NextNumber("70002"));
        }

        [Fact]
        public void LicenseRefusesWithoutRow()
        {
            TestDb.Reset("tbl_License");
            Assert.False(License.IsUGLLicensed());
            Assert.False(License.IsUGLLicenseValid());
            Assert.False(License.IsIDSLicensed());
            Assert.False(License.IsIDSLicenseValid());
        }
    }
}
