/*
 * Test helpers. Reset opens the database from Database.ini and truncates the given tables, while
 * FreePort and TempDir hand out a loopback port and a new folder. LocalFtpServer runs a pyftpdlib
 * server on these until it is disposed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Npgsql;
using ObroRio.MCModel;

namespace ObroRio.Tests
{
    /// <summary>
    /// Opens the database of Database.ini as the programs do and empties the named tables.
    /// </summary>
    public static class TestDb
    {
        public static void Reset(params string[] tables)
        {
            DataProvider.InitDBSessionFromIni();
            using (var connection = new NpgsqlConnection(DataProvider.GetConnectionString()))
            {
                connection.Open();
                foreach (string table in tables)
                {
                    // Truncates only if to_regclass finds the table, so missing tables are
                    // skipped. RESTART IDENTITY starts ID sequences at 1 again, and CASCADE also
                    // empties the tables that reference it. Names are quoted, so case matters.
                    using (var command = new NpgsqlCommand("DO $$ BEGIN IF to_regclass('\"" + table + "\"') IS NOT NULL THEN EXECUTE 'TRUNCATE \"" + table + "\" RESTART IDENTITY CASCADE'; END IF; END $$", connection))
                        command.ExecuteNonQuery();
                }
            }
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port; the listener is stopped so the caller can
            // bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string TempDir()
        {
            // A GUID in N format gives each call its own folder.
            string dir = Path.Combine(Path.GetTempPath(), "obrorio-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    /// <summary>
    /// A local FTP server (python3-pyftpdlib) on a loopback port, serving a temporary folder.
    /// </summary>
    public sealed class LocalFtpServer : IDisposable
    {
        private readonly Process process;

        public LocalFtpServer()
        {
            Root = TestDb.TempDir();
            Port = TestDb.FreePort();
            // A write-enabled account test/secret rooted at Root, listening on loopback only.
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -w -d {1} -u test -P secret", Port, Root))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            });
            process.BeginErrorReadLine();
            process.BeginOutputReadLine();
            // Polls for about 10 seconds until the server accepts a connection; if it never does,
            // the constructor throws.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("FTP server did not start");
        }

        public string Root { get; private set; }

        public int Port { get; private set; }

        /// <summary>
        /// Host and port in the form used as a vendor's FTP server address.
        /// </summary>
        public string Server { get { return "127.0.0.1:" + Port; } }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
