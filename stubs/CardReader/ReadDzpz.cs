// Stands in for the national insurance e-voucher SDK (ReadCsiCard.ReadDzpz.NationEcTrans): decodes the e-voucher of the card holder in the card file.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;

namespace ReadCsiCard
{
    /// <summary>
    /// 医保电子凭证
    /// </summary>
    public class ReadDzpz
    {
        /// <summary>
        /// 电子凭证交易：url 解码地址，input 入参 JSON（orgId、transType、data.businessType…），output 出参 JSON {code,message,data}；返回 "0000" 成功
        /// </summary>
        public static StringBuilder NationEcTrans(StringBuilder url, StringBuilder input, StringBuilder output)
        {
            output.Clear();
            Dictionary<string, object> req;
            try
            {
                req = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(input.ToString());
            }
            catch (Exception ex)
            {
                output.Append("{\"code\":-1,\"message\":" + CardFile.Js("入参不是有效的JSON：" + ex.Message) + "}");
                return new StringBuilder("1001");
            }
            if (url == null || url.Length == 0)
            {
                output.Append("{\"code\":-1,\"message\":\"未配置电子凭证解码地址\"}");
                return new StringBuilder("1002");
            }
            string transType = Field(req, "transType");
            if (transType != "ec.query" && transType != "iot.gain.ec.qrcode")
            {
                output.Append("{\"code\":-1,\"message\":" + CardFile.Js("不支持的交易类型：" + transType) + "}");
                return new StringBuilder("1003");
            }
            var data = req != null && req.ContainsKey("data") ? req["data"] as Dictionary<string, object> : null;
            string orgId = Field(req, "orgId");
            string businessType = Field(data, "businessType");

            var card = CardFile.Read();
            if (card == null)
            {
                output.Append("{\"code\":-1,\"message\":\"未获取到医保电子凭证（读卡器中无卡）\"}");
                return new StringBuilder("9999");
            }
            string certno = CardFile.Get(card, "certno");
            string region = CardFile.Get(card, "insuplc_admdvs");
            // The token is built here from the region and a digest, and the url above is only
            // checked for being set; the SDK gets the voucher's data from the decoding service at
            // that address.
            string ecToken = region + CardFile.Digest(certno, orgId, businessType, DateTime.Now.ToString("yyyyMMddHHmmss")).Substring(0, 26);
            output.Append("{\"code\":0,\"message\":\"成功\",\"data\":{")
                .Append("\"ecToken\":").Append(CardFile.Js(ecToken))
                .Append(",\"idNo\":").Append(CardFile.Js(certno))
                .Append(",\"idType\":\"01\"")
                .Append(",\"userName\":").Append(CardFile.Js(CardFile.Get(card, "name")))
                .Append(",\"insuOrg\":").Append(CardFile.Js(region))
                .Append("}}");
            return new StringBuilder("0000");
        }

        private static string Field(Dictionary<string, object> d, string key)
        {
            object v;
            return d != null && d.TryGetValue(key, out v) && v != null ? v.ToString() : "";
        }
    }
}
