/*
 * Copies a local file or a saved mail into a document folder on a server and records it in a
 * database under a chosen address, an optional project and a folder. The file constructor starts
 * the database session on a background task and finishes setup in DataProvider_InitComplete, while
 * the mail constructor reads already loaded DataProvider values at once and filters the address
 * grid by sender or recipient. The address grid reports picks through OnAddressChanged, which
 * reloads the project and folder lists, and the two list boxes then set CurrentProjectNo and
 * CurrentFolder. btnSave_Click checks these values, copies the file, inserts the database row and
 * deletes the copy again if the insert fails.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using log4net;
using ObroRio.SaveAs.Controls;
using ObroRio.SaveAs.Data;
using ObroRio.SaveAs.Data.Model;
using ObroRio.SaveAs.Data.ModelDB;
using ObroRio.SaveAs.Events;

namespace ObroRio.SaveAs.Forms
{
    public partial class FrmSaveAs : XtraForm
    {

        private static readonly ILog log = LogManager.GetLogger(typeof(FrmSaveAs));
        /// <summary>
        /// SetMyVersion reads the file version from this fixed path; if the file is absent, the
        /// version text stays blank.
        /// </summary>
        private const string ExeFullPath = @"C:\OBRORIO\SaveAs\ObroRio.SaveAs.exe";

        /// <summary>
        /// Created only in InitControl; for the file constructor that happens in the Shown handler,
        /// so it is null until the form is first shown.
        /// </summary>
        private ctrlAddressGrid ctrlAddressGrid;

        /// <summary>
        /// The wait form stays up until InitComplete fires, and Save stays disabled, as set in the
        /// designer, until SetLicensed enables it.
        /// </summary>
        public FrmSaveAs(FileInfo file)
        {
            
            InitializeComponent();
            ShowWaitForm();
            

            // The handler is attached before the task starts, so completion cannot be raised with
            // nobody listening.
            DataProvider.InitComplete += DataProvider_InitComplete;
            Task.Factory.StartNew(() => { DataProvider.InitDBSessionFromIni(); });

            Shown += FrmSaveAs_Shown;
            listBoxProjects.SelectedIndexChanged += listBoxProjects_SelectedIndexChanged;
            listBoxFolder.SelectedIndexChanged += listBoxFolder_SelectedIndexChanged;

            SetMyVersion();

            this.FileToSave = file;
            
            textEditFileName.Text = Path.GetFileNameWithoutExtension(FileToSave.FullName);
            textEditFileExt.Text  = FileToSave.Extension;
            // The file's creation time becomes the default date, which InsertFile later stores
            // with the record.
            dateEditDatum.DateTime =  FileToSave.CreationTime;
            textEditFolder.Text   = FileToSave.Directory.FullName;
            lblCustom.Text = "Name";
            textEditFileNameOrVon.Text = FileToSave.Name;
        }

        /// <summary>
        /// SetDataBase and SetLicensed check InvokeRequired, so both work whichever thread raises
        /// this event.
        /// </summary>
        private void DataProvider_InitComplete(DataProviderInitComplete e)
        {
            // Polls every 5 seconds until the Shown handler has built the grid, because LoadData
            // needs the instance.
            while (ctrlAddressGrid == null)
            {
                Thread.Sleep(5000);
            }
            this.ctrlAddressGrid.LoadData();
            SetDataBase(string.Format("Datenbank: {0}@{1}", e.DatabaseName, e.ServerName));
            ServerPath = e.ServerPath;
            DocumentPath = e.DocumentServerPath;
            SetLicensed(e.IsLicensed);

            // Closing the wait form last keeps it visible while the grid loads.
            HideWaitForm();
        }

        private void FrmSaveAs_Shown(Object sender, EventArgs e)
        {
            this.InitControl();
            Cursor.Current = Cursors.Default;
        }

        #region Felder
        public string CurrentAddressNo { get; private set; }
        public string CurrentAdressType { get; private set; }
        public string CurrentProjectNo { get; private set; }
        public string CurrentFolder { get; private set; }
        public string ServerPath { get; set; }
        public string DocumentPath { get; set; }
        public FileInfo FileToSave { get; set; }
        /// <summary>
        /// Chooses which mail folder LoadFolders preselects and whether the grid filter uses the
        /// sender or the recipient; the file constructor never sets it, so it keeps the enum's
        /// default value.
        /// </summary>
        public EMailFolderType EMailFolder { get; set; }
        #endregion

        /// <summary>
        /// Assumes DataProvider is already initialised: the grid is built and loaded at once, and
        /// no wait form is shown.
        /// </summary>
        public FrmSaveAs(string fileName, string folder, string fromMailAddress, string fromName, string toMailAddress, DateTime reviceTime, string subject)
        {
            InitializeComponent();

            this.InitControl();
            ctrlAddressGrid.LoadData();
            // Must run before the switch below and before any LoadFolders call, since both read
            // EMailFolder.
            this.SetMailFolder(folder);
            this.SetDataBase(string.Format("Datenbank: {0}@{1}",DataProvider.databaseName, DataProvider.serverName));
            ServerPath = DataProvider.serverPath;
            DocumentPath = DataProvider.documentServerPath;
            this.SetLicensed(DataProvider.isLicensed);

            listBoxProjects.SelectedIndexChanged += listBoxProjects_SelectedIndexChanged;
            listBoxFolder.SelectedIndexChanged += listBoxFolder_SelectedIndexChanged;

            SetMyVersion();

            FileToSave = new FileInfo(fileName);
            textEditFileName.Text = subject;
            textEditFileExt.Text = FileToSave.Extension;
            dateEditDatum.DateTime = reviceTime;
            textEditFolder.Text = folder;
            lblCustom.Text = "Von";
            textEditFileNameOrVon.Text = fromMailAddress;
            // For a sender address containing "exchange", the display name is shown instead.
            if (!Guard.CheckIsNullOrWhiteSpace(fromMailAddress))
                if (fromMailAddress.ToLower().Contains("exchange"))
                    textEditFileNameOrVon.Text = fromName;
            string filterStr;
            // Incoming mail filters by the sender, any other folder by the recipient; an empty
            // filter string leaves the grid unfiltered.
            switch (EMailFolder)
            {
                case EMailFolderType.Eingang:
                    filterStr = ADAdressen.GetMailFilterString(fromMailAddress);
                    if (!Guard.CheckIsNullOrWhiteSpace(filterStr)) ctrlAddressGrid.SetFilter(filterStr);
                    break;
                default:
                    filterStr = ADAdressen.GetMailFilterString(toMailAddress);
                    if (!Guard.CheckIsNullOrWhiteSpace(filterStr)) ctrlAddressGrid.SetFilter(filterStr);
                    break;
            }
        }

        /// <summary>
        /// Checks run in this order: address, folder, cleaned name, both paths, then the database
        /// duplicate check, all before the server is touched; any thrown message is shown and the
        /// form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Guard.CheckIsNullOrWhiteSpace(CurrentAddressNo)) throw new Exception("Es wurde keine Adresse gewählt.");
                if (Guard.CheckIsNullOrWhiteSpace(CurrentFolder)) throw new Exception("Es wurde kein Ordner gewählt.");
                //Filenamen aufräumen
                textEditFileName.Text = Path.GetInvalidFileNameChars().Aggregate(textEditFileName.Text, (current, c) => current.Replace(c.ToString(), string.Empty));
                if (Guard.CheckIsNullOrWhiteSpace(textEditFileName.Text)) throw new Exception("Der Dateiname darf nicht leer sein");
                if (Guard.CheckIsNullOrWhiteSpace(ServerPath)) throw new Exception("PfadOnline ist nicht gesetzt.");
                if (Guard.CheckIsNullOrWhiteSpace(DocumentPath)) throw new Exception("Dokumentenpfad ist nicht gesetzt.");

                // The database name is the bare name plus extension, while the server file gets a
                // prefix: name "Angebot", ".pdf", address "1000", project "42" gives "Angebot.pdf"
                // here and "P42 1000 Angebot.pdf" on the server.
                if (ADTreeViewDateien.CheckFileExists(CurrentAddressNo, CurrentFolder, textEditFileName.Text + FileToSave.Extension)) 
                    throw new Exception(string.Format("Der angegebene Dateiname '{0}' existiert schon.", textEditFileName.Text));

                var savedFile = SaveFileToServer(textEditFileName.Text);

                var ret = ADTreeViewDateien.InsertFile(CurrentAddressNo, CurrentFolder, textEditFileName.Text + FileToSave.Extension, CurrentProjectNo, dateEditDatum.DateTime);
                if (!ret)
                {
                    // Deletes the copied file so the server holds no file without a database row.
                    RemoveFile(savedFile);
                    throw new Exception("Fehler beim Speichern in der Datenbank.");
                }

                this.Close();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "M.CONNECT speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Error("Exception in btnSave_Click", ex);
            }

        }

        #region SaveFileToServer
        /// <summary>
        /// Without a project the name becomes "address name.ext", with one "Pproject address
        /// name.ext". ServerPath and DocumentPath are joined by plain concatenation, then the
        /// folder is appended with Path.Combine. A missing directory is created, and an existing
        /// file is never overwritten. Every error is logged and rethrown as one generic message,
        /// which btnSave_Click shows.
        /// </summary>
        private FileInfo SaveFileToServer(string fileName)
        {
            try
            {
                if (Guard.CheckIsNullOrWhiteSpace(CurrentProjectNo))
                    fileName = CurrentAddressNo + " " + fileName + FileToSave.Extension;
                else
                    fileName = "P" + CurrentProjectNo + " " + CurrentAddressNo + " " + fileName + FileToSave.Extension;

                var lwPath = ServerPath + DocumentPath;

                var newFile = new FileInfo(Path.Combine(lwPath,CurrentFolder, fileName));

                if (!newFile.Directory.Exists) newFile.Directory.Create();
                if (newFile.Exists) throw new Exception(string.Format("Der angegebene Dateiname '{0}' existiert schon.", fileName));

                File.Copy(FileToSave.FullName, newFile.FullName);
                return newFile;
            }
            catch (Exception ex)
            {
                log.Error("Exception in SaveFileToServer", ex);
                throw new Exception("Fehler beim Speichern des Dokuments am Server");
            }
        }

        

        /// <summary>
        /// A failed delete is only logged; the caller's own exception still reports the save error.
        /// </summary>
        private static void RemoveFile(FileInfo file)
        {
            try
            {
                file.Delete();
            }
            catch (Exception ex)
            {
                log.Error("Exception in RemoveFile File: " + file, ex);
                //nix zu tun 
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Set/OnEvents
        private void SetDataBase(string value)
        {
            // BeginInvoke queues the update on the control's UI thread when called from another
            // thread.
            if (textEditDatabase.InvokeRequired)
                textEditDatabase.BeginInvoke(new MethodInvoker(() => textEditDatabase.Text = value));
            else
                this.textEditDatabase.Text = value;
        }

        private void SetLicensed(bool value)
        {
            if (btnSave.InvokeRequired)
                btnSave.BeginInvoke(new MethodInvoker(() => btnSave.Enabled = value));
            else
                this.btnSave.Enabled = value;
        }

        private void InitControl()
        {
            // The grid gets this form so it can call OnAddressChanged, and it fills the upper
            // panel of the splitter.
            ctrlAddressGrid = new ctrlAddressGrid(this)
            {
                Dock = DockStyle.Fill
            };
            splitContainerControl1.Panel1.Controls.Add(ctrlAddressGrid);
        }

        /// <summary>
        /// Called by the address grid. The new address starts without a project, and the project
        /// and folder lists are reloaded for it.
        /// </summary>
        internal void OnAddressChanged(string addressNo, string addressType)
        {
            CurrentAddressNo = addressNo;
            CurrentAdressType = addressType;
            textEditProjectNo.Text = CurrentProjectNo = null;
            LoadProjects();
            // Folders reload after the project is cleared, so the list matches the address type
            // with no project.
            LoadFolders();
        }
        #endregion

        #region listBox_Events
        private void listBoxFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            var box = sender as ListBoxControl;
            if (Guard.CheckIsNull(box)) return;

            var selectedFolder = box.SelectedItem as Folder;
            if (Guard.CheckIsNull(selectedFolder)) return;

            // The chosen folder name is both shown and stored for the save.
            textEditFolder1.Text = CurrentFolder = selectedFolder.Name;
        }

        private void listBoxProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            var box = sender as ListBoxControl;

            if (Guard.CheckIsNull(box)) return;
            var selectedProject = box.SelectedItem as Project;

            if (Guard.CheckIsNull(selectedProject)) return;

            textEditProjectNo.Text = CurrentProjectNo = selectedProject.ProjectNo;
            // The folder list depends on the project, so it is reloaded for each selected project.
            LoadFolders();
        }
        #endregion

        #region LoadControlData
        private void LoadProjects()
        {
            // With no address, both list boxes are emptied instead of queried.
            if (Guard.CheckIsNullOrWhiteSpace(CurrentAddressNo))
            {
                listBoxProjects.DataSource = null;
                return;
            }

            listBoxProjects.DataSource = FAProject.GetProjectsByAddressNo(CurrentAddressNo);
            listBoxProjects.DisplayMember = "Text";
        }

        private void LoadFolders()
        {
            if (Guard.CheckIsNullOrWhiteSpace(CurrentAddressNo))
            {
                listBoxFolder.DataSource = null;
                return;
            }

            // A null CurrentProjectNo is passed through when no project is chosen.
            var source = AAuswahl.GetFolders(CurrentAdressType, CurrentProjectNo);

            listBoxFolder.DataSource = source;
            listBoxFolder.DisplayMember = "Name";
            // Preselects "E-Mail Eingang" or "E-Mail Ausgang", ignoring case; if neither exists,
            // FirstOrDefault gives null and nothing is selected.
            if (EMailFolder == EMailFolderType.Eingang)
                listBoxFolder.SelectedItem = source.Where(m => m.Name.ToLower() == "E-Mail Eingang".ToLower()).FirstOrDefault();
            else
                listBoxFolder.SelectedItem = source.Where(m => m.Name.ToLower() == "E-Mail Ausgang".ToLower()).FirstOrDefault();
        }
        #endregion

        private void textEditSearchString_KeyDown(Object sender, KeyEventArgs e)
        {
            // Enter runs the same filter as the Search button.
            if (e.KeyCode == Keys.Return)
                ctrlAddressGrid.HandleFilter(textEditSearchString.Text);
        }

        private void btnDoSearch_Click(Object sender, EventArgs e)
        {
            ctrlAddressGrid.HandleFilter(textEditSearchString.Text);
        }

        private void btnDelFilter_Click(Object sender, EventArgs e)
        {
            textEditSearchString.Text = string.Empty;
            // Clears both the search text and the grid filter, so the grid shows every address
            // again.
            ctrlAddressGrid.SetFilter(string.Empty);
        }

        #region SplashScreen
        private void ShowWaitForm()
        {
            // The check stops a second wait form from being opened.
            if (!this.splashScreenManager.IsSplashFormVisible)
            {
                this.splashScreenManager.ShowWaitForm();
                this.splashScreenManager.SetWaitFormCaption("Bitte warten");
                this.splashScreenManager.SetWaitFormDescription("Lade Daten...");
            }
        }
        private void HideWaitForm()
        {

            if (splashScreenManager.IsSplashFormVisible)
                this.splashScreenManager.CloseWaitForm();
        }
        #endregion

        private void SetMyVersion()
        {
            try
            {
                if (!File.Exists(ExeFullPath))
                {
                    // {0} is the version, left blank here, and {1} is the current year.
                    textEditCopyrightAndVersion.Text = String.Format("copyright© 2013-{1} by M.CONNECT Systemhaus GmbH® v{0}", "", DateTime.Now.Year);
                }
                else
                {
                    // The file version comes from the executable at ExeFullPath, not from the
                    // running assembly.
                    var myInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(ExeFullPath);
                    textEditCopyrightAndVersion.Text = String.Format("copyright© 2013-{1} by M.CONNECT Systemhaus GmbH® v{0}", myInfo.FileVersion, DateTime.Now.Year);
                }
            }
            catch (Exception)
            {
                // On any error the text falls back to a blank version.
                textEditCopyrightAndVersion.Text = String.Format("copyright© 2013-{1} by M.CONNECT Systemhaus GmbH® v{0}", "", DateTime.Now.Year);
            }
        }

        private void SetMailFolder(string folder)
        {
            // Matching ignores case: "posteingang" maps to Eingang, "postausgang" and "gesendete
            // elemente" map to Ausgang, and any other name maps to Eingang.
            switch (folder.ToLower())
            {
                case "posteingang":
                    EMailFolder = EMailFolderType.Eingang;
                    break;
                case "postausgang":
                    EMailFolder = EMailFolderType.Ausgang;
                    break;
                case "gesendete elemente":
                    EMailFolder = EMailFolderType.Ausgang;
                    break;
                default:
                    EMailFolder = EMailFolderType.Eingang;
                    break;
            }
        }
    }
}
