// Stands in for the XPCC work-injury insurance library (BTSiInterface: Init, Si_Busi): sends each transaction to the platform address in tlzyconfig.ini.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace ReadCsiCard
{
    /// <summary>
    /// 兵团工伤保险接口动态库
    /// </summary>
    public class BTSiInterface
    {
        private static string url = "";

        /// <summary>
        /// 初始化：读取 [兵团设置] 通用交易地址；返回 0 成功，否则 output 为失败原因
        /// </summary>
        public static int Init(StringBuilder output)
        {
            output.Clear();
            url = CardFile.Setting("兵团设置", "通用交易地址", "");
            if (url.Length == 0)
            {
                output.Append("初始化失败：tlzyconfig.ini 未设置[兵团设置]通用交易地址");
                return -1;
            }
            output.Append("初始化成功");
            return 0;
        }

        /// <summary>
        /// 业务交易：input 交易报文 JSON，output 中心返回报文；返回 0 成功，否则 output 为失败原因
        /// </summary>
        public static int Si_Busi(StringBuilder input, StringBuilder output)
        {
            output.Clear();
            if (url.Length == 0)
            {
                output.Append("未初始化");
                return -1;
            }
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "POST";
                req.ContentType = "application/json;charset=utf-8";
                byte[] body = Encoding.UTF8.GetBytes(input.ToString());
                req.ContentLength = body.Length;
                using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
                using (var resp = (HttpWebResponse)req.GetResponse())
                using (var r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                    output.Append(r.ReadToEnd());
                return 0;
            }
            catch (WebException ex)
            {
                output.Append("调用工伤保险中心失败：" + ex.Message);
                return -2;
            }
        }
    }
}
