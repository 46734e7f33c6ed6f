/*
 * Accepts TCP connections on a background task and hands each one to an HttpProcessor together
 * with this server, whose subclass supplies the GET and POST handlers. Stop clears the loop flag
 * and stops the listener.
 */
using System.Net.Sockets;
using System.Threading.Tasks;
using System.IO;

namespace ObroRio.Http
{
    public abstract class HttpServer
    {
        protected int port;
        TcpListener listener;
        bool is_active = true;
        public abstract void handleGETRequest(HttpProcessor p);
        public abstract void handlePOSTRequest(HttpProcessor p, StreamReader inputData);
        public HttpServer(int port)
        {
            this.port = port;
        }

        public void Start()
        {
            Task.Factory.StartNew(() =>
            {
                listener = new TcpListener(port);
                listener.Start();
                while (is_active)
                {
                    TcpClient s = listener.AcceptTcpClient();
                    HttpProcessor processor = new HttpProcessor(s, this);
                    // Each connection gets its own task, so the loop returns to accepting without
                    // waiting for a request to finish.
                    Task.Factory.StartNew(() => processor.process());
                    System.Threading.Thread.Sleep(1);
                }
            });
        }

        public void Stop()
        {
            is_active = false;
            // The null-conditional covers Stop being called before the background task has created
            // the listener.
            listener?.Stop();
        }
    }
}
