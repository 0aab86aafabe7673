/*
 * The constructor picks a free loopback port, fills Files with six 2 MiB bodies and two sha1sum
 * lists, and starts listening. Serve accepts requests on a background thread and passes each one
 * to Answer on the thread pool. Answer logs the path, returns 404 for unknown paths and otherwise
 * sends the body in two halves around a wait on Body. Stop closes the listener, which ends Serve's
 * loop. A later Start opens a new listener on the same Root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace NorroMex.Tests
{
    /// <summary>
    /// The tests' own copy of the maker's server on 127.0.0.1: the PDFs and movies of html/data_list.xml
    /// (the movies under their checksum keys) and the two sha1sum lists made from them. While Body is
    /// reset, each body stops after its first half.
    /// </summary>
    internal sealed class Site
    {
        /// <summary>
        /// Keys are request paths without the leading slash, which is the form Answer trims them
        /// to.
        /// </summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        /// <summary>
        /// Holds every request path in the order Answer handles it, including those that got a 404.
        /// Answer locks the list because requests run on pool threads.
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        public readonly ManualResetEventSlim Body = new ManualResetEventSlim(true);
        private HttpListener listener;

        public Site()
        {
            // Port 0 makes the system pick a free port. The probe is stopped straight away so the
            // HttpListener can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            this.Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();

            foreach (string path in new[] { "artecrobo/pdf/ja/robot_car.pdf", "artecrobo/pdf/en/robot_car.pdf", "artecrobo/pdf/ja/robot_arm.pdf",
                "studuino/docs/ja/block_manual.pdf", "artecrobo/wmv/robot_arm.wmv", "artecrobo/sample/buggy_run.mp4" })
            {
                // Each body is its path padded with dots to exactly 2,097,152 bytes. For example,
                // the 30-character artecrobo/pdf/ja/robot_car.pdf gets 2,097,122 dots, so all six
                // files are large and distinct.
                this.Files[path] = Encoding.ASCII.GetBytes(path + new string('.', 2 * 1024 * 1024 - path.Length));
            }

            // The lists are built after the six files are added. Each list covers only the paths
            // under its own folder prefix, so neither list includes the other.
            this.Files["artecrobo/sha1sum"] = this.Sha1Sum("artecrobo/");
            this.Files["studuino/sha1sum"] = this.Sha1Sum("studuino/");
            this.Start();
        }

        public string Root { get; private set; }

        public void Start()
        {
            // A new listener is made on each call. Serve receives this instance, so a thread
            // started earlier keeps waiting on its own listener.
            HttpListener started = new HttpListener();
            started.Prefixes.Add(this.Root);
            started.Start();
            this.listener = started;
            new Thread(() => this.Serve(started)) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            // Closing the listener makes the pending GetContext throw, and that ends Serve.
            this.listener.Close();
        }

        private byte[] Sha1Sum(string folder)
        {
            StringBuilder list = new StringBuilder();
            using (SHA1 sha1 = SHA1.Create())
            {
                foreach (KeyValuePair<string, byte[]> file in this.Files.Where(f => f.Key.StartsWith(folder)))
                {
                    string hash = BitConverter.ToString(sha1.ComputeHash(file.Value)).Replace("-", string.Empty).ToLowerInvariant();
                    // Each line is the lowercase hex hash, a space, an asterisk and the path
                    // relative to the folder, for example "… *pdf/ja/robot_car.pdf". This is the
                    // sha1sum binary-mode format, and each line ends in \n.
                    list.Append(hash + " *" + file.Key.Substring(folder.Length) + "\n");
                }
            }

            return Encoding.ASCII.GetBytes(list.ToString());
        }

        private void Serve(HttpListener served)
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext blocks until a request arrives. Once the listener is closed it
                    // throws, and the loop returns.
                    context = served.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                // Handing each request to the pool means a body held at Body.Wait does not stop
                // further requests from being accepted.
                ThreadPool.QueueUserWorkItem(state => this.Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimStart('/');
            lock (this.Requests)
            {
                this.Requests.Add(path);
            }

            try
            {
                // Disposing the response closes it, and this also happens after the 404 return.
                using (HttpListenerResponse response = context.Response)
                {
                    byte[] body;
                    if (!this.Files.TryGetValue(path, out body))
                    {
                        response.StatusCode = 404;
                        return;
                    }

                    // The full length is announced up front, so the client expects the whole body
                    // even while only half of it has been sent.
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length / 2);
                    // The flush pushes the first half out before the wait, so the client actually
                    // receives it.
                    response.OutputStream.Flush();
                    this.Body.Wait();
                    // The second half starts at Length/2, so for an odd length the extra byte is
                    // sent here.
                    response.OutputStream.Write(body, body.Length / 2, body.Length - body.Length / 2);
                }
            }
            catch (Exception)
            {
                // The client went away, as a cancelled download does.
            }
        }
    }
}
