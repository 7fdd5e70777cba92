// Stands in for the social-security card reader library (ReadCardApi: Init, ReadCardBas, VerifyPIN): reads the card in the reader from the card file.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;

namespace ReadCsiCard
{
    /// <summary>
    /// 社保卡/身份证读卡动态库
    /// </summary>
    public class ReadCardApi
    {
        private static bool inited;

        /// <summary>
        /// 初始化：input JSON（IP、PORT、TIMEOUT、LOG_PATH、SFZ_DRIVER_TYPE），err 输出信息；返回 0 成功
        /// </summary>
        public static int Init(StringBuilder input, StringBuilder err)
        {
            err.Clear();
            Dictionary<string, object> p;
            try
            {
                p = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(input.ToString());
            }
            catch (Exception ex)
            {
                err.Append("初始化入参不是有效的JSON：" + ex.Message);
                return -1;
            }
            object ip;
            if (p == null || !p.TryGetValue("IP", out ip) || ip == null || ip.ToString().Trim().Length == 0)
            {
                err.Append("初始化失败：未设置卡鉴权地址IP");
                return -2;
            }
            inited = true;
            err.Append("初始化成功");
            return 0;
        }

        /// <summary>
        /// 读卡基本信息：basInfo = 发卡地区行政区划代码|社会保障号码|卡号|卡识别码|姓名|；
        /// safeInfo = 设备安全信息。返回 0 成功，否则 basInfo 为失败原因
        /// </summary>
        public static int ReadCardBas(StringBuilder basInfo, StringBuilder safeInfo)
        {
            basInfo.Clear();
            safeInfo.Clear();
            if (!inited)
            {
                basInfo.Append("读卡失败：未初始化");
                return -1;
            }
            var card = CardFile.Read();
            if (card == null)
            {
                basInfo.Append("读卡失败：读卡器中无卡");
                return -11;
            }
            string region = CardFile.Get(card, "insuplc_admdvs");
            string certno = CardFile.Get(card, "certno");
            string cardno = CardFile.Get(card, "cardno");
            string cardsn = CardFile.Get(card, "cardsn");
            basInfo.Append(region).Append('|').Append(certno).Append('|').Append(cardno).Append('|')
                .Append(cardsn).Append('|').Append(CardFile.Get(card, "name")).Append('|');
            string time = DateTime.Now.ToString("yyyyMMddHHmmss");
            safeInfo.Append("{\"cardType\":\"3\",\"cardSn\":").Append(CardFile.Js(cardsn))
                .Append(",\"time\":\"").Append(time)
                .Append("\",\"sign\":\"").Append(CardFile.Digest(region, certno, cardno, cardsn, time)).Append("\"}");
            return 0;
        }

        /// <summary>
        /// 验证卡密码：verifiedInfo = 剩余验证次数:总验证次数；返回 0 成功
        /// </summary>
        public static int VerifyPIN(StringBuilder verifiedInfo)
        {
            verifiedInfo.Clear();
            // No PIN is asked for or checked here: any card in the card file passes with 3:3 left,
            // where the library verifies the PIN entered for the card.
            if (CardFile.Read() == null)
            {
                verifiedInfo.Append("0:3");
                return -1;
            }
            verifiedInfo.Append("3:3");
            return 0;
        }
    }
}
