// Stand-in for the vehicle office's upload server, which can't be had here. A small HTTP server on 127.0.0.1 that
// takes the declaration the way the program sends it: POST /jdckp/cgs/fpxx_sc/cgsfpxx_sc.do with param = the XML,
// DES-encrypted (key and IV the key's first 8 bytes) as hex. It decrypts and parses it and answers
// <response><code>00</code><message>…</message></response>, or another code with what is wrong.
// Start: mono UploadServer.exe [port, default 18080] [key, default the program's key text]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace UploadServer
{
    public class UploadServer : IDisposable
    {
        public const string UploadPath = "/jdckp/cgs/fpxx_sc/cgsfpxx_sc.do";

        /// <summary>The declarations taken, as their XML.</summary>
        public readonly List<string> Accepted = new List<string>();

        private readonly HttpListener listener = new HttpListener();
        private readonly byte[] key = new byte[8];

        public UploadServer(int port, string key)
        {
            Array.Copy(Encoding.UTF8.GetBytes(key), this.key, 8);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            using (new UploadServer(port, args.Length > 1 ? args[1] : "DES_KEY_BASE64_PLACEHOLDER"))
            {
                Console.WriteLine("upload server on http://127.0.0.1:" + port + UploadPath + ", Enter stops it");
                Console.ReadLine();
            }
        }

        private void Serve()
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
                    return;
                }
                using (HttpListenerResponse response = context.Response)
                {
                    if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != UploadPath)
                    {
                        response.StatusCode = 404;
                        continue;
                    }
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    byte[] answer = Encoding.UTF8.GetBytes(Answer(body));
                    response.ContentType = "text/xml; charset=utf-8";
                    response.OutputStream.Write(answer, 0, answer.Length);
                }
            }
        }

        private string Answer(string body)
        {
            XmlDocument doc = new XmlDocument();
            string xml;
            try
            {
                xml = Decrypt(FormValue(body, "param"));
                doc.LoadXml(xml);
            }
            catch (Exception e)
            {
                return Response("01", "报文无法解密或解析: " + e.Message);
            }
            foreach (string name in new[] { "fpdm", "fphm", "nsrsbh" })
            {
                XmlNode node = doc.SelectSingleNode("//" + name);
                if (node == null || node.InnerText.Trim() == "")
                {
                    return Response("02", name + "为空");
                }
            }
            lock (Accepted)
            {
                Accepted.Add(xml);
            }
            return Response("00", "上传成功");
        }

        private static string FormValue(string body, string name)
        {
            foreach (string pair in body.Split('&'))
            {
                if (pair.StartsWith(name + "="))
                {
                    return Uri.UnescapeDataString(pair.Substring(name.Length + 1).Replace('+', ' '));
                }
            }
            throw new ArgumentException("no " + name);
        }

        private string Decrypt(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(key, key))
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static string Response(string code, string message)
        {
            return "<response><code>" + code + "</code><message>" + SecurityElement.Escape(message) + "</message></response>";
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
