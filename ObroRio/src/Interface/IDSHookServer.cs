using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using log4net;
using ObroRio.Http;

namespace ObroRio.Interface
{
    /// <summary>
    /// Receives the basket a shop posts back to the hook URL of an IDS exchange (field
    /// "warenkorb", url-encoded or multipart/form-data). Only POSTs to the exchange's own path are
    /// taken; the last received basket is kept.
    /// </summary>
    public class IDSHookServer : HttpServer
    {
        static readonly ILog log = LogManager.GetLogger(typeof(IDSHookServer));
        private const string BasketFieldName = "warenkorb";
        private readonly string path;
        private volatile string receivedBasket;

        public IDSHookServer(int port, string path) : base(port)
        {
            this.path = path;
        }

        /// <summary>
        /// The basket XML of the last POST, or null.
        /// </summary>
        public string ReceivedBasket
        {
            get { return receivedBasket; }
        }

        /// <summary>
        /// Starts the server and returns once it accepts connections. Throws when the port is
        /// already taken or the server does not come up.
        /// </summary>
        public void StartListening()
        {
            if (CanConnect())
                throw new Exception(string.Format("Der Port {0} für die Warenkorb-Rückgabe (IDSHookPort) ist bereits belegt.", port));

            Start();
            // Start opens the listener on a task; wait until it answers.
            for (int i = 0; i < 50; i++)
            {
                if (CanConnect())
                    return;
                Thread.Sleep(100);
            }
            throw new Exception(string.Format("Der Server für die Warenkorb-Rückgabe konnte auf Port {0} nicht gestartet werden.", port));
        }

        private bool CanConnect()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public override void handleGETRequest(HttpProcessor p)
        {
            p.writeFailure();
        }

        public override void handlePOSTRequest(HttpProcessor p, StreamReader inputData)
        {
            // Pfad ohne Query vergleichen
            string requestPath = p.http_url.Split('?')[0];
            if (!string.Equals(requestPath, path, StringComparison.Ordinal))
            {
                log.Warn("IDS-Hook: POST an unbekannten Pfad " + p.http_url);
                p.writeFailure();
                return;
            }

            string basket = null;
            try
            {
                // HttpProcessor hands a reader over the raw body; the bytes are decoded here.
                MemoryStream body = new MemoryStream();
                inputData.BaseStream.CopyTo(body);
                string contentType;
                p.httpHeaders.TryGetValue("Content-Type", out contentType);
                basket = GetFormField(body.ToArray(), contentType, BasketFieldName);
            }
            catch (Exception ex)
            {
                log.Error("IDS-Hook: Fehler beim Lesen der Formulardaten", ex);
            }

            if (Guard.CheckIsNullOrWhiteSpace(basket))
            {
                log.Warn("IDS-Hook: POST ohne Feld 'warenkorb'");
                p.outputStream.Write("HTTP/1.0 400 Bad Request\r\n");
                p.outputStream.Write("Content-Type: text/html; charset=utf-8\r\n");
                p.outputStream.Write("Connection: close\r\n\r\n");
                p.outputStream.Write(Page("Es wurde kein Warenkorb übergeben."));
                return;
            }

            receivedBasket = basket;
            log.Info(string.Format("IDS-Hook: Warenkorb empfangen ({0} Zeichen)", basket.Length));
            p.writeSuccess();
            p.outputStream.Write(Page("Der Warenkorb wurde an OBRORIO übergeben. Das Fenster wird geschlossen."));
        }

        /// <summary>
        /// A short page around a fixed text (no markup in it).
        /// </summary>
        private static string Page(string text)
        {
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>OBRORIO Warenkorb</title></head><body><p>"
                + text + "</p></body></html>";
        }

        /// <summary>
        /// The value of a field of an application/x-www-form-urlencoded or multipart/form-data
        /// body, or null.
        /// </summary>
        internal static string GetFormField(byte[] body, string contentType, string name)
        {
            Encoding charset = GetCharset(contentType);
            // Latin-1 maps each byte to one char, so the body can be split as text and the
            // value's bytes recovered unchanged.
            Encoding latin1 = Encoding.GetEncoding(28591);
            string raw = latin1.GetString(body);

            if (contentType != null && contentType.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
            {
                string boundary = GetParameter(contentType, "boundary");
                if (Guard.CheckIsNullOrWhiteSpace(boundary))
                    return null;
                foreach (string part in raw.Split(new[] { "--" + boundary }, StringSplitOptions.None))
                {
                    int headerEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    if (headerEnd < 0)
                        continue;
                    string headers = part.Substring(0, headerEnd);
                    if (headers.IndexOf("name=\"" + name + "\"", StringComparison.OrdinalIgnoreCase) < 0)
                        continue;
                    string value = part.Substring(headerEnd + 4);
                    if (value.EndsWith("\r\n", StringComparison.Ordinal))
                        value = value.Substring(0, value.Length - 2);
                    return Decode(latin1.GetBytes(value), charset);
                }
                return null;
            }

            foreach (string pair in raw.Split('&'))
            {
                int separator = pair.IndexOf('=');
                string key = separator < 0 ? pair : pair.Substring(0, separator);
                if (!string.Equals(WebUtility.UrlDecode(key), name, StringComparison.OrdinalIgnoreCase))
                    continue;
                byte[] value = latin1.GetBytes(separator < 0 ? "" : pair.Substring(separator + 1));
                return Decode(WebUtility.UrlDecodeToBytes(value, 0, value.Length), charset);
            }
            return null;
        }

        /// <summary>
        /// Decodes with the given charset, else as UTF-8; bytes that are no valid UTF-8 are taken
        /// as windows-1252 (shops with ISO-8859-1 pages).
        /// </summary>
        private static string Decode(byte[] bytes, Encoding charset)
        {
            if (charset != null)
                return charset.GetString(bytes);
            try
            {
                return new UTF8Encoding(false, true).GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding(1252).GetString(bytes);
            }
        }

        private static Encoding GetCharset(string contentType)
        {
            string name = GetParameter(contentType, "charset");
            if (Guard.CheckIsNullOrWhiteSpace(name))
                return null;
            try
            {
                return Encoding.GetEncoding(name);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private static string GetParameter(string contentType, string parameter)
        {
            if (contentType == null)
                return null;
            foreach (string item in contentType.Split(';'))
            {
                string[] keyValue = item.Split(new[] { '=' }, 2);
                if (keyValue.Length == 2 && string.Equals(keyValue[0].Trim(), parameter, StringComparison.OrdinalIgnoreCase))
                    return keyValue[1].Trim().Trim('"');
            }
            return null;
        }
    }
}
