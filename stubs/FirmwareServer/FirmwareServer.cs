// Stand-in for the monitor firmware (OTA) server at https://ota.example that WF_MntFWOTA.cs asks for a newer monitor
// firmware. GET /devdirect/component/update?... answers a COTAResponPackage offering firmware <version> (argument,
// default 102) when it is newer than the "_MAIN_FIRMWARE_=<n>" of the request's components, else no datas; the
// Authorization header's form is only logged. GET /firmware/fw_V<version>.zip serves a zip holding fw_V<version>.bin,
// whose first line is "VERSION=<version>" (stubs/ELRINOISP reads it as the flashed version) followed by 64 KiB of 0xFF.
// Usage: mono FirmwareServer.exe [version] [port]; port 443 by default, certificate from stubs/FirmwareServer/setup.sh.
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using RalneZo.Respon;

namespace FirmwareServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            long lVersion = args.Length > 0 ? long.Parse(args[0]) : 102;
            int iPort = args.Length > 1 ? int.Parse(args[1]) : 443;
            string sName = "fw_V" + lVersion;
            byte[] abZip = MakeZip(sName + ".bin", lVersion);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("https://*:" + iPort + "/");
            listener.Start();
            Console.WriteLine("Firmware server stand-in: https port " + iPort + ", offering version " + lVersion);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context, lVersion, sName, abZip);
                }
                catch (Exception fe)
                {
                    Console.WriteLine(fe);
                }
                context.Response.Close();
            }
        }

        private static void Handle(HttpListenerContext context, long lVersion, string sName, byte[] abZip)
        {
            HttpListenerRequest request = context.Request;
            Console.WriteLine(request.HttpMethod + " " + request.Url);
            byte[] abBody;
            if (request.Url.AbsolutePath == "/devdirect/component/update")
            {
                string sAuthorization = request.Headers["Authorization"] ?? "";
                bool bForm = Regex.IsMatch(sAuthorization, @"^ZAuth [^:\s]+:[A-Za-z0-9+/]+=*$");
                Console.WriteLine("  Authorization " + (bForm ? "has the form ZAuth <secret>:<base64>" : "unexpected: '" + sAuthorization + "'"));
                Match match = Regex.Match(request.QueryString["components"] ?? "", @"_MAIN_FIRMWARE_=(\d+)");
                long lAsked = match.Success ? long.Parse(match.Groups[1].Value) : 0;
                COTAResponPackage respon = new COTAResponPackage();
                if (lVersion > lAsked)
                {
                    respon.datas = new[] { new COTAResponPackage.Cdatas {
                        version = lVersion, url = request.Url.GetLeftPart(UriPartial.Authority) + "/firmware/" + sName + ".zip", size = abZip.Length } };
                }
                else
                {
                    respon.error = "no firmware newer than " + lAsked;
                }
                string sJson = JsonConvert.SerializeObject(respon);
                Console.WriteLine("  asked " + lAsked + " -> " + sJson);
                context.Response.ContentType = "application/json; charset=UTF-8";
                abBody = Encoding.UTF8.GetBytes(sJson);
            }
            else if (request.Url.AbsolutePath == "/firmware/" + sName + ".zip")
            {
                context.Response.ContentType = "application/zip";
                abBody = abZip;
            }
            else
            {
                context.Response.StatusCode = 404;
                abBody = new byte[0];
            }
            context.Response.ContentLength64 = abBody.Length;
            context.Response.OutputStream.Write(abBody, 0, abBody.Length);
        }

        private static byte[] MakeZip(string sBinName, long lVersion)
        {
            MemoryStream memory = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(memory, ZipArchiveMode.Create, true))
            using (Stream entry = zip.CreateEntry(sBinName).Open())
            {
                byte[] abHead = Encoding.ASCII.GetBytes("VERSION=" + lVersion + "\n");
                entry.Write(abHead, 0, abHead.Length);
                byte[] abFill = new byte[64 * 1024];
                for (int i = 0; i < abFill.Length; i++)
                    abFill[i] = 0xFF;
                entry.Write(abFill, 0, abFill.Length);
            }
            return memory.ToArray();
        }
    }
}
