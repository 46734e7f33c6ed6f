namespace ObroRio.SaveAs.Data.Model
{
    /// <summary>
    /// Folder of the mail the file comes from.
    /// </summary>
    public enum EMailFolderType
    {
        Eingang,
        Ausgang
    }

    /// <summary>
    /// A document folder of an address.
    /// </summary>
    public class Folder
    {
        public string Name { get; set; }
    }

    public class Project
    {
        public string ProjectNo { get; set; }

        /// <summary>
        /// Number and name, as the list shows it.
        /// </summary>
        public string Text { get; set; }
    }
}
