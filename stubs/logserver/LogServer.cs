// Small working replacement for the log-collection server that FrmSetting's upload button posts the
// operation log to (WRITELOG2EXPERIMENTAL_URL in Resources.resx names it). It listens on localhost
// only, on that URL's port, and stores what it receives under a folder given when it starts: chunk
// num 0 creates or empties the file named fn and writes axllog into it, a later num appends it, and
// it answers 200; a post without fn or axllog gets 400.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace LogServer
{
    public class Program
    {
        public const string Prefix = "http://localhost:50080/";

        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono LogServer.exe <folder>");
                return 2;
            }
            Start(args[0]);
            Console.WriteLine("listening on " + Prefix + ", storing in " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Starts listening; stopping the returned listener ends the server.</summary>
        public static HttpListener Start(string folder)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(Prefix);
            listener.Start();
            new Thread(() => Serve(listener, folder)) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(HttpListener listener, string folder)
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;     // stopped
                }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                NameValueCollection form = HttpUtility.ParseQueryString(body);
                if (form["fn"] == null || form["axllog"] == null)
                {
                    context.Response.StatusCode = 400;
                }
                else
                {
                    string path = Path.Combine(folder, Path.GetFileName(form["fn"]));
                    if (form["num"] == "0")
                        File.WriteAllText(path, form["axllog"]);
                    else
                        File.AppendAllText(path, form["axllog"]);
                    context.Response.StatusCode = 200;
                }
                context.Response.Close();
            }
        }
    }
}
