// Stands in for the Yinhai card reader component (ReadCsiCard.YINHAICOM.xjyb_call): reads the card in the reader from the card file.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;

namespace ReadCsiCard
{
    /// <summary>
    /// 州医保读卡组件
    /// </summary>
    public class YINHAICOM
    {
        /// <summary>
        /// 读卡：jybh 1401（验密）/1402（不验密），input 入参 JSON（transNo、transType、businessType、data.akb020），
        /// output 出参 JSON {code:"1"成功, message, data{certNo, psnName, cardNo, insuplcAdmdvs, cardSn, psnCertType, mdtrtCertNo, mdtrtCertType}}
        /// </summary>
        public static void xjyb_call(string jybh, string input, ref string output)
        {
            try
            {
                new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(input);
            }
            catch (Exception ex)
            {
                output = "{\"code\":\"-1\",\"message\":" + CardFile.Js("入参不是有效的JSON：" + ex.Message) + "}";
                return;
            }
            // 1401 and 1402 run alike here, with no PIN asked for, where the component's 1401
            // verifies the PIN.
            if (jybh != "1401" && jybh != "1402")
            {
                output = "{\"code\":\"-1\",\"message\":" + CardFile.Js("不支持的交易编号：" + jybh) + "}";
                return;
            }
            var card = CardFile.Read();
            if (card == null)
            {
                output = "{\"code\":\"-1\",\"message\":\"读卡失败：读卡器中无卡\"}";
                return;
            }
            string certno = CardFile.Get(card, "certno");
            string cardno = CardFile.Get(card, "cardno");
            // 有社保卡号为社会保障卡(03)，否则为身份证(02)
            bool ssCard = cardno.Length > 0;
            output = new StringBuilder("{\"code\":\"1\",\"message\":\"成功\",\"data\":{")
                .Append("\"certNo\":").Append(CardFile.Js(certno))
                .Append(",\"psnName\":").Append(CardFile.Js(CardFile.Get(card, "name")))
                .Append(",\"cardNo\":").Append(CardFile.Js(cardno))
                .Append(",\"insuplcAdmdvs\":").Append(CardFile.Js(CardFile.Get(card, "insuplc_admdvs")))
                .Append(",\"cardSn\":").Append(CardFile.Js(CardFile.Get(card, "cardsn")))
                .Append(",\"psnCertType\":\"01\"")
                .Append(",\"mdtrtCertNo\":").Append(CardFile.Js(ssCard ? cardno : certno))
                .Append(",\"mdtrtCertType\":").Append(CardFile.Js(ssCard ? "03" : "02"))
                .Append("}}").ToString();
        }
    }
}
