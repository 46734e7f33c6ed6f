/*
 * Thin FTP client. Every public method builds a fresh FtpWebRequest through CreateRequest from the
 * stored server and credentials, sends one command and disposes its response, so no connection
 * outlives a call. Text goes through Encoding.Default in both directions, so Download returns what
 * Upload stored as long as both run with the same system code page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace ObroRio.FTP
{
    /// <summary>
    /// Plain FTP access through FtpWebRequest. Paths are relative to the server root.
    /// </summary>
    public class FTPclient
    {
        private readonly string server;
        private readonly string user;
        private readonly string password;

        public FTPclient(string server, string user, string password)
        {
            this.server = server;
            this.user = user;
            this.password = password;
        }

        /// <summary>
        /// Entries of the directory as "folder/name", as the server's name list gives them.
        /// </summary>
        public List<string> ListDirectory(string directory)
        {
            var result = new List<string>();
            // Names the server returns without a folder get one prefixed. Directory "/in/" gives
            // folder "in", and a line "a.ugl" becomes "in/a.ugl"; for the root the name stays as
            // it is.
            string folder = directory.Trim('/');
            using (var response = CreateRequest(directory, WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (Guard.CheckIsNullOrWhiteSpace(line)) continue;
                    string name = line.Trim().TrimStart('/');
                    if (!name.Contains("/") && folder.Length > 0) name = folder + "/" + name;
                    result.Add(name);
                }
            }
            return result;
        }

        public string Download(string path)
        {
            using (var response = CreateRequest(path, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.Default))
                return reader.ReadToEnd();
        }

        public void Upload(string content, string path)
        {
            var request = CreateRequest(path, WebRequestMethods.Ftp.UploadFile);
            // ContentLength must be the byte count, not the string length, since the encoding may
            // use more than one byte per character.
            byte[] data = Encoding.Default.GetBytes(content);
            request.ContentLength = data.Length;
            using (var stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);
            // The upload completes only when the response is fetched, and server errors surface
            // here as WebException.
            using (request.GetResponse()) { }
        }

        public void FtpDelete(string path)
        {
            using (CreateRequest(path, WebRequestMethods.Ftp.DeleteFile).GetResponse()) { }
        }

        private FtpWebRequest CreateRequest(string path, string method)
        {
            string host = server.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ? server : "ftp://" + server;
            var request = (FtpWebRequest)WebRequest.Create(host.TrimEnd('/') + "/" + path.TrimStart('/'));
            request.Method = method;
            request.Credentials = new NetworkCredential(user, password);
            // In passive mode the client opens the data connection, and KeepAlive false closes the
            // control connection after this request.
            request.UsePassive = true;
            request.KeepAlive = false;
            return request;
        }
    }
}
