/*
 * Opens the ERP session, copies the database name, host, two path settings and the licence state
 * into static fields, and then raises InitComplete with them.
 */
using System;
using log4net;
using Npgsql;
using ObroRio.SaveAs.Events;

namespace ObroRio.SaveAs.Data
{
    /// <summary>
    /// Opens the ERP database of Database.ini and reads the document paths and the licence of the
    /// SaveAs module; InitComplete hands the results to the form.
    /// </summary>
    public static class DataProvider
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DataProvider));

        public const string LicenseModule = "SaveAs";

        public static event InitCompleteEventHandler InitComplete;

        public static string databaseName;
        public static string serverName;
        public static string serverPath;
        public static string documentServerPath;
        public static bool isLicensed;

        public static void InitDBSessionFromIni()
        {
            try
            {
                MCModel.DataProvider.InitDBSessionFromIni();
                var connection = new NpgsqlConnectionStringBuilder(MCModel.DataProvider.GetConnectionString());
                databaseName = connection.Database;
                serverName = connection.Host;
                serverPath = MCModel.DataProvider.GetSetting("PfadOnline");
                documentServerPath = MCModel.DataProvider.GetSetting("Dokumentenpfad");
                // True only when the module is both licensed and its licence valid; the validity
                // check runs only if the first check passes.
                isLicensed = MCModel.License.IsLicensed(LicenseModule) && MCModel.License.IsLicenseValid(LicenseModule);
            }
            catch (Exception ex)
            {
                // A failure is only logged: fields set before it keep their new values, the rest
                // keep their old ones, and the event below still fires.
                log.Error("Exception in InitDBSessionFromIni", ex);
            }
            // Copied to a local so that the null check and the call use the same delegate, even if
            // a subscriber detaches in between.
            var handler = InitComplete;
            if (handler != null)
                handler(new DataProviderInitComplete(databaseName, serverName, serverPath, documentServerPath, isLicensed));
        }
    }
}
