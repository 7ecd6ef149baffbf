// Stand-in for the web as the scheduling program sees it: the internet probe (http://www.google.com),
// the update version file (http://downloads.bbtsoft.example/fb2017updates.txt) and the setup download
// (PublicVars.DownloadURI + DownloadFileName). The program's WebClient reaches it through the standard
// http_proxy setting (http_proxy=http://127.0.0.1:8734), so each request line carries the absolute
// address; the file served is <root>/<host>/<path>, and <root>/<host>/index.html for "/"; else 404.
// It listens on 127.0.0.1 only. (Mono's HttpListener answers 400 to a request line naming another
// host unless it listens on every interface, so this reads the request itself.)
//
// Usage: mono WebServer.exe [port] [root]
//   port  default 8734; root default the www folder of the project (stubs/WebServer/www).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebServer
{
    class Program
    {
        static string root;

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8734;
            root = Path.GetFullPath(args.Length > 1 ? args[1] : DefaultRoot());

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("WebServer listening on http://127.0.0.1:" + port + "/, serving " + root);

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string requestLine = reader.ReadLine() ?? "";
                    string host = "";
                    string line;
                    while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                        if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                            host = line.Substring(5).Trim();

                    // "GET http://host/path HTTP/1.1" through a proxy, or "GET /path HTTP/1.1" with a Host header.
                    string[] parts = requestLine.Split(' ');
                    string target = parts.Length > 1 ? parts[1] : "/";
                    var url = new Uri(target.StartsWith("/") ? "http://" + host + target : target);

                    string path = Uri.UnescapeDataString(url.AbsolutePath).TrimStart('/');
                    if (path == "") path = "index.html";
                    string file = Path.GetFullPath(Path.Combine(root, url.Host, path));

                    bool found = file.StartsWith(root + Path.DirectorySeparatorChar) && File.Exists(file);
                    byte[] body = found ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("Not found\n");
                    string status = found ? "200 OK" : "404 Not Found";
                    Console.WriteLine(requestLine + " -> " + status);

                    string head = "HTTP/1.1 " + status + "\r\nContent-Type: " + ContentType(file, found) +
                        "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    stream.Write(body, 0, body.Length);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("request failed: " + ex.Message);
                }
            }
        }

        static string ContentType(string file, bool found)
        {
            if (!found) return "text/plain";
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".html": return "text/html";
                case ".txt": return "text/plain";
                default: return "application/octet-stream";
            }
        }

        // bin/Debug/WebServer.exe -> ../../www
        static string DefaultRoot()
        {
            string exeFolder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            return Path.Combine(exeFolder, "..", "..", "www");
        }
    }
}
