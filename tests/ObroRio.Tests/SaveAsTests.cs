/*
 * Tests the save-as form for files and mail against a small seeded set: two customer addresses,
 * one project for the first, and three folder choices for the customer type, one of them a project
 * folder. The file test searches addresses, checks which folders appear with and without a
 * project, saves the file under a project-prefixed name and expects a second save of the same name
 * to be refused. The mail test opens the form with sender data and expects the sender's address
 * and the incoming-mail folder preselected. Both wait for the form's loading to finish before
 * asserting.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using ObroRio.SaveAs.Controls;
using ObroRio.SaveAs.Data;
using ObroRio.SaveAs.Data.Model;
using ObroRio.SaveAs.Data.ModelDB;
using ObroRio.SaveAs.Forms;
using Xunit;

namespace ObroRio.Tests
{
    public class SaveAsTests
    {
        /// <summary>
        /// Only 10023 has a project. Pläne is marked as a project folder, so it is offered only
        /// while a project is selected, and the other two folders only without one.
        /// </summary>
        private static void Seed()
        {
            TestDb.Reset("AD_Adressen", "FA_Projekt", "AA_Auswahl", "AD_TreeViewDateien", "tbl_License");
            using (var uow = new UnitOfWork(Session.DefaultSession.DataLayer))
            {
                new ADAdressen(uow) { AdressenNr = "10023", Name1 = "Bauherr Meier", AdressTyp = "Kunde" };
                new ADAdressen(uow) { AdressenNr = "10024", Name1 = "Schulze", AdressTyp = "Kunde", EMail = "schulze@example.org" };
                new FAProject(uow) { ProjektNr = "77", AdressenNr = "10023", Bezeichnung = "Neubau" };
                new AAuswahl(uow) { AdressTyp = "Kunde", Ordner = "Angebote" };
                new AAuswahl(uow) { AdressTyp = "Kunde", Ordner = "E-Mail Eingang" };
                new AAuswahl(uow) { AdressTyp = "Kunde", Ordner = "Pläne", ProjektOrdner = true };
                uow.CommitChanges();
            }
        }

        /// <summary>
        /// The address grid is the one DataGridView inside the ctrlAddressGrid control.
        /// </summary>
        private static DataGridView AddressRows(Form form)
        {
            return Ui.Get<ctrlAddressGrid>(form, "ctrlAddressGrid").Controls.OfType<DataGridView>().Single();
        }

        [Fact]
        public void SavesFileUnderPrefixedNameAndRefusesItTwice()
        {
            Seed();
            string source = Path.Combine(TestDb.TempDir(), "Angebot.txt");
            File.WriteAllText(source, "Angebot");
            string server = TestDb.TempDir() + "/";
            Ui.AnswerMessageBoxes();
            using (var form = new FrmSaveAs(new FileInfo(source)))
            {
                form.Show();
                // The form loads in the background; waits until the database label is filled and
                // both addresses are listed.
                Ui.WaitFor(() => Ui.Get<TextEdit>(form, "textEditDatabase").Text.Length > 0 && AddressRows(form).Rows.Count == 2);
                // Save is disabled because the licence table was emptied.
                Assert.False(Ui.Get<SimpleButton>(form, "btnSave").Enabled);
                Assert.Equal("Dokumente", form.DocumentPath);
                form.ServerPath = server;
                // Project 77 is current right after loading.
                Assert.Equal("77", form.CurrentProjectNo);
                ListBoxControl projects = Ui.Get<ListBoxControl>(form, "listBoxProjects");
                ListBoxControl folders = Ui.Get<ListBoxControl>(form, "listBoxFolder");

                // Another address starts without the first address's project, with its own folders.
                Ui.Get<TextEdit>(form, "textEditSearchString").Text = "Schulze";
                Ui.Call(form, "btnDoSearch_Click", null, EventArgs.Empty);
                Assert.Equal("10024", form.CurrentAddressNo);
                // Schulze has no project, so the project number clears and only the two
                // non-project folders show.
                Assert.Null(form.CurrentProjectNo);
                Assert.Equal("", Ui.Get<TextEdit>(form, "textEditProjectNo").Text);
                Assert.Equal(new[] { "Angebote", "E-Mail Eingang" }, ((System.Collections.Generic.List<Folder>)folders.DataSource).Select(m => m.Name).ToArray());

                Ui.Get<TextEdit>(form, "textEditSearchString").Text = "Meier";
                Ui.Call(form, "btnDoSearch_Click", null, EventArgs.Empty);
                Assert.Equal("10023", form.CurrentAddressNo);
                // The address's first project is selected with the list, and the folders follow it.
                Assert.Equal("77 Neubau", ((Project)projects.SelectedItem).Text);
                Assert.Equal("77", form.CurrentProjectNo);
                Assert.Equal(new[] { "Pläne" }, ((System.Collections.Generic.List<Folder>)folders.DataSource).Select(m => m.Name).ToArray());
                folders.SelectedItem = ((System.Collections.Generic.List<Folder>)folders.DataSource).Single(m => m.Name == "Pläne");

                // The save button stays disabled without a licence; the test starts behind it.
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                // Target path: server, document path, folder, and the name 'P' + project 77 +
                // address 10023 + the original file name, giving 'P77 10023 Angebot.txt'.
                Assert.Equal("Angebot", File.ReadAllText(Path.Combine(server, "Dokumente", "Pläne", "P77 10023 Angebot.txt")));
                // The save is also recorded by address, folder and file name.
                Assert.True(ADTreeViewDateien.CheckFileExists("10023", "Pläne", "Angebot.txt"));
                Assert.Empty(Ui.Messages);

                // A second save of the same file is refused with a message, which may arrive after
                // the call returns, hence the wait.
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Ui.WaitFor(() => Ui.Messages.Count == 1);
                Assert.Equal("Der angegebene Dateiname 'Angebot' existiert schon.", Ui.Messages[0]);
            }
        }

        [Fact]
        public void MailConstructorPreselectsIncomingFolderAndFiltersBySender()
        {
            Seed();
            DataProvider.InitDBSessionFromIni();
            string mail = Path.Combine(TestDb.TempDir(), "mail.msg");
            File.WriteAllText(mail, "Mail");
            using (var form = new FrmSaveAs(mail, "Posteingang", "schulze@example.org", "Schulze", "buero@example.org", new DateTime(2026, 12, 1), "Anfrage Neubau"))
            {
                form.Show();
                // The folder argument 'Posteingang' maps to the incoming folder type.
                Assert.Equal(EMailFolderType.Eingang, form.EMailFolder);
                Assert.Equal("Datenbank: obrorio@localhost", Ui.Get<TextEdit>(form, "textEditDatabase").Text);
                DataGridView rows = AddressRows(form);
                // The address list is filtered to the address whose e-mail matches the sender.
                Ui.WaitFor(() => rows.Rows.Count == 1);
                Assert.Equal("10024", ((ADAdressen)rows.Rows[0].DataBoundItem).AdressenNr);
                Ui.WaitFor(() => form.CurrentAddressNo == "10024");
                // With the incoming folder type, the 'E-Mail Eingang' folder is preselected and
                // becomes CurrentFolder.
                Assert.Equal("E-Mail Eingang", ((Folder)Ui.Get<ListBoxControl>(form, "listBoxFolder").SelectedItem).Name);
                Assert.Equal("E-Mail Eingang", form.CurrentFolder);
            }
        }
    }
}
