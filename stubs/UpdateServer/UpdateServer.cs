// Stand-in for the maker's update server (dev-smarttv.example, plain HTTP), which is not available here.
// Answers the program's package check (SmartControl's version check at start, hourly and on AutoUpgrade) and serves
// the package:
//   GET /BluePortServlets/client/info/update?...&versionNum=NNNN -> CResponPackage JSON; data describes the offered
//       version when it (without dots) is greater than versionNum, else data is null ("no update").
//   GET /package.zip -> a zip made at start from the given folder (its files at the zip's root).
// Usage: mono UpdateServer.exe <offered version, e.g. 1.0.0.2> <folder to zip> [port, default 80]
// The program's fixed host name reaches it through a hosts entry "127.0.0.1 dev-smarttv.example" (see README).
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using UpgradeConfig.Respon;

namespace UpdateServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string version = args[0];
            string folder = Path.GetFullPath(args[1]);
            string port = args.Length > 2 ? args[2] : "80";

            byte[] zip;
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    {
                        archive.CreateEntryFromFile(file, file.Substring(folder.Length).TrimStart('/', '\\').Replace('\\', '/'));
                    }
                }
                zip = ms.ToArray();
            }

            HttpListener listener = new HttpListener();
            // Both names resolve to 127.0.0.1, so the listener is bound to the loopback address only.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://dev-smarttv.example:" + port + "/");
            listener.Start();
            Console.WriteLine("Update server stand-in on port {0}: version {1}, package of {2} ({3} bytes)", port, version, folder, zip.Length);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpListenerRequest request = context.Request;
                Console.WriteLine("{0} {1}", request.HttpMethod, request.Url);
                byte[] body;
                string contentType = "application/json; charset=UTF-8";
                if (request.Url.AbsolutePath == "/BluePortServlets/client/info/update")
                {
                    long asked;
                    long.TryParse(request.QueryString["versionNum"], out asked);
                    CResponPackage reply = new CResponPackage();
                    if (long.Parse(version.Replace(".", string.Empty)) > asked)
                    {
                        reply.data = new CResponPackage.Cdatas
                        {
                            clientSize = zip.Length.ToString(),
                            versionName = version,
                            downloadUrl = request.Url.GetLeftPart(UriPartial.Authority) + "/package.zip"
                        };
                    }
                    else
                    {
                        reply.error = "no update";
                    }
                    string json = JsonConvert.SerializeObject(reply);
                    Console.WriteLine("  -> " + json);
                    body = Encoding.UTF8.GetBytes(json);
                }
                else if (request.Url.AbsolutePath == "/package.zip")
                {
                    Console.WriteLine("  -> zip, {0} bytes", zip.Length);
                    contentType = "application/zip";
                    body = zip;
                }
                else
                {
                    Console.WriteLine("  -> 404");
                    context.Response.StatusCode = 404;
                    body = new byte[0];
                }
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
