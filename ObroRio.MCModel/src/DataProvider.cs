using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Xpo;

namespace ObroRio.MCModel
{
    /// <summary>
    /// Opens the database named in Database.ini beside the program.
    /// </summary>
    public static class DataProvider
    {
        public const string DB_INI_FILE_NAME = "Database.ini";

        public static void InitDBSessionFromIni()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(GetConnectionString(), AutoCreateOption.DatabaseAndSchema);
            Session.DefaultSession = new Session(XpoDefault.DataLayer);
        }

        /// <summary>
        /// The Npgsql connection string from the [Database] keys Server, Port, Database, User and
        /// Password.
        /// </summary>
        public static string GetConnectionString()
        {
            var settings = ReadIni();
            return string.Format("Host={0};Port={1};Database={2};Username={3};Password={4}",
                settings["Server"], settings["Port"], settings["Database"], settings["User"], settings["Password"]);
        }

        /// <summary>
        /// Another key of Database.ini (e.g. the document paths), or null.
        /// </summary>
        public static string GetSetting(string key)
        {
            string value;
            return ReadIni().TryGetValue(key, out value) ? value : null;
        }

        private static Dictionary<string, string> ReadIni()
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DB_INI_FILE_NAME);
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Die Datenbank-Konfiguration wurde nicht gefunden.", fileName);
            var settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(fileName))
            {
                int separator = line.IndexOf('=');
                if (separator > 0 && !line.TrimStart().StartsWith(";"))
                    settings[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
            return settings;
        }
    }
}
