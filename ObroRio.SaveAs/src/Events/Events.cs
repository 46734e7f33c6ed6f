/*
 * Defines the callback of DataProvider.InitComplete and the object it passes, a read-only snapshot
 * of the init results.
 */
namespace ObroRio.SaveAs.Events
{
    public delegate void InitCompleteEventHandler(DataProviderInitComplete e);

    /// <summary>
    /// What DataProvider found when it opened the database.
    /// </summary>
    public class DataProviderInitComplete
    {
        /// <summary>
        /// The properties have private setters, so the values are fixed here; after a failed init
        /// they may be null and false.
        /// </summary>
        public DataProviderInitComplete(string databaseName, string serverName, string serverPath, string documentServerPath, bool isLicensed)
        {
            DatabaseName = databaseName;
            ServerName = serverName;
            ServerPath = serverPath;
            DocumentServerPath = documentServerPath;
            IsLicensed = isLicensed;
        }

        public string DatabaseName { get; private set; }

        public string ServerName { get; private set; }

        public string ServerPath { get; private set; }

        public string DocumentServerPath { get; private set; }

        public bool IsLicensed { get; private set; }
    }
}
