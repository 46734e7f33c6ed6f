/*
 * Serves one accepted TCP connection. process parses the request line and headers into the public
 * fields, then hands GET to the server's handleGETRequest and POST, after buffering its body, to
 * handlePOSTRequest; other methods get a 404. Handlers write through outputStream, normally after
 * writeSuccess. process always flushes the writer and closes the socket before it returns, so a
 * connection carries one request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace ObroRio.Http
{
    /// <summary>
    /// Handles one connection of an HttpServer: reads the request line and headers, hands the
    /// request to the server's GET or POST handler, and gives it a writer for the response.
    /// </summary>
    public class HttpProcessor
    {
        private readonly TcpClient socket;
        private readonly HttpServer srv;
        private Stream inputStream;

        public string http_method;
        public string http_url;
        public Dictionary<string, string> httpHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public StreamWriter outputStream;

        public HttpProcessor(TcpClient s, HttpServer srv)
        {
            socket = s;
            this.srv = srv;
        }

        public void process()
        {
            try
            {
                // The POST body is later read from this same buffer; reading it from the raw
                // socket stream would lose bytes already buffered past the headers.
                inputStream = new BufferedStream(socket.GetStream());
                outputStream = new StreamWriter(socket.GetStream(), new UTF8Encoding(false));
                parseRequest();
                readHeaders();
                if (http_method.Equals("GET", StringComparison.OrdinalIgnoreCase))
                    srv.handleGETRequest(this);
                else if (http_method.Equals("POST", StringComparison.OrdinalIgnoreCase))
                    handlePOSTRequest();
                else
                    writeFailure();
            }
            catch (Exception)
            {
                // Parse errors, a bad Content-Length and handler exceptions all end here with an
                // attempt at a 404, and a write that fails on a broken connection is swallowed.
                try { writeFailure(); } catch (Exception) { }
            }
            finally
            {
                // StreamWriter buffers its output, so without this flush the response would be
                // lost when the socket closes.
                try { outputStream.Flush(); } catch (Exception) { }
                socket.Close();
            }
        }

        private string readLine()
        {
            var sb = new StringBuilder();
            int next;
            // Each byte becomes one char, CR is dropped and LF ends the line. Once input is
            // exhausted an empty string results, which also ends readHeaders.
            while ((next = inputStream.ReadByte()) != -1 && next != '\n')
            {
                if (next != '\r') sb.Append((char)next);
            }
            return sb.ToString();
        }

        private void parseRequest()
        {
            string[] tokens = readLine().Split(' ');
            // "GET /a?b=1 HTTP/1.1" gives three tokens; anything else throws and becomes a 404.
            // http_url keeps the query part.
            if (tokens.Length != 3) throw new Exception("invalid http request line");
            http_method = tokens[0].ToUpper();
            http_url = tokens[1];
        }

        private void readHeaders()
        {
            string line;
            while ((line = readLine()) != "")
            {
                int separator = line.IndexOf(':');
                // A missing colon or an empty name throws, and a repeated header keeps its last
                // value.
                if (separator < 1) throw new Exception("invalid http header line: " + line);
                httpHeaders[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
        }

        private void handlePOSTRequest()
        {
            var body = new MemoryStream();
            string length;
            if (httpHeaders.TryGetValue("Content-Length", out length))
            {
                // Without Content-Length the body is empty. A value of 10000 reads 4096, 4096 and
                // 1808 bytes, unless the client closes early.
                int remaining = Convert.ToInt32(length);
                byte[] buffer = new byte[4096];
                while (remaining > 0)
                {
                    int read = inputStream.Read(buffer, 0, Math.Min(buffer.Length, remaining));
                    if (read == 0) break;
                    body.Write(buffer, 0, read);
                    remaining -= read;
                }
            }
            body.Position = 0;
            srv.handlePOSTRequest(this, new StreamReader(body, Encoding.UTF8));
        }

        public void writeSuccess()
        {
            outputStream.Write("HTTP/1.0 200 OK\r\n");
            outputStream.Write("Content-Type: text/html; charset=utf-8\r\n");
            outputStream.Write("Connection: close\r\n\r\n");
        }

        public void writeFailure()
        {
            outputStream.Write("HTTP/1.0 404 File not found\r\n");
            outputStream.Write("Connection: close\r\n\r\n");
        }
    }
}
