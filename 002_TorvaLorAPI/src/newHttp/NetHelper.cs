/*
 * Posts JSON to the medical insurance platform. RestClientPost2 never throws. It returns the
 * response body, including a non-blank body sent with an error status; otherwise it returns a
 * platform-style failure reply built by ErrorJson, so callers parse every result the same way.
 * ReadBody decodes bodies using the declared charset. PostWebclient instead saves the raw reply
 * bytes to a file and lets exceptions reach the caller.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace newHttp
{
    /// <summary>
    /// 医保平台 HTTP 访问（JSON POST）
    /// </summary>
    public class NetHelper
    {
        /// <summary>
        /// POST JSON（UTF-8，application/json），返回应答正文；
        /// 连不上或无应答正文时返回 {"infcode":-1,"err_msg":"原因"}，调用方按平台应答读取
        /// </summary>
        public static string RestClientPost2(string url, string json)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "POST";
                req.ContentType = "application/json;charset=UTF-8";
                byte[] body = Encoding.UTF8.GetBytes(json ?? "");
                // The length is the UTF-8 byte count, not the character count; a Chinese character
                // takes three bytes.
                req.ContentLength = body.Length;
                using (Stream s = req.GetRequestStream())
                    s.Write(body, 0, body.Length);
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                    return ReadBody(resp);
            }
            catch (WebException ex)
            {
                // HttpWebRequest also throws WebException for error statuses. When the server
                // still sent a body, that body is returned so the caller sees the platform's own
                // error.
                HttpWebResponse resp = ex.Response as HttpWebResponse;
                if (resp != null)
                {
                    using (resp)
                    {
                        string text = ReadBody(resp);
                        if (!string.IsNullOrWhiteSpace(text)) return text;
                    }
                }
                return ErrorJson(ex.Message);
            }
            catch (Exception ex)
            {
                return ErrorJson(ex.Message);
            }
        }

        /// <summary>
        /// POST JSON，把应答正文（文件）保存为 fileName；失败时抛出异常
        /// </summary>
        public static void PostWebclient(string url, string json, string fileName)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                byte[] data = client.UploadData(url, "POST", Encoding.UTF8.GetBytes(json ?? ""));
                // Resolving to a full path first means a bare file name still yields a folder,
                // which is created if absent.
                string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                File.WriteAllBytes(fileName, data);
            }
        }

        private static string ReadBody(HttpWebResponse resp)
        {
            Encoding enc = Encoding.UTF8;
            try
            {
                //只认 Content-Type 里明写的 charset，没写时按 UTF-8
                string ct = resp.ContentType ?? "";
                int i = ct.IndexOf("charset=", StringComparison.OrdinalIgnoreCase);
                // For example, application/json; charset="GBK"; x=y gives GBK. An unknown name
                // throws ArgumentException, which is caught below, leaving UTF-8.
                if (i >= 0) enc = Encoding.GetEncoding(ct.Substring(i + 8).Split(';')[0].Trim().Trim('"'));
            }
            catch (ArgumentException) { }
            using (StreamReader r = new StreamReader(resp.GetResponseStream(), enc))
                return r.ReadToEnd();
        }

        private static string ErrorJson(string msg)
        {
            StringBuilder sb = new StringBuilder("{\"infcode\":-1,\"err_msg\":\"");
            foreach (char c in msg ?? "")
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            return sb.Append("\"}").ToString();
        }
    }
}
