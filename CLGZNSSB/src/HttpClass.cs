/*
 * Sends a string as the UTF-8 body of a form-encoded POST and returns the whole reply, decoded as
 * UTF-8.
 */
using System.IO;
using System.Net;
using System.Text;

namespace CLGZNSSB
{
    /// <summary>
    /// HTTP请求
    /// </summary>
    public static class HttpClass
    {
        /// <summary>
        /// 以 application/x-www-form-urlencoded POST data，返回应答内容；网络错误时抛出异常
        /// </summary>
        public static string HttpPost(string url, string data)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // data goes out exactly as given, so the caller must already have URL-encoded the form
            // values.
            byte[] body = Encoding.UTF8.GetBytes(data);
            // ContentLength counts bytes, not characters: a Chinese character is three UTF-8
            // bytes, so data.Length would be too small.
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            // GetResponse throws WebException on HTTP error statuses as well as network failures,
            // so a 404 or 500 yields no text.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
