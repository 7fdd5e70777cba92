/*
 * Holds the string codes that name each insurance transaction, along with process-wide settings
 * such as service endpoints, hospital identity, version, port and an encryption flag. The settings
 * start from the field initializers and are replaced from an INI file in the application's base
 * directory when GetConfig runs, so callers that depend on them should call GetConfig first.
 * SetConfig, WriteCfg, ReadSections and ReadSetion each open that same file through a new IniFile
 * instance, so no reader or cache is shared between calls.
 */
using System;
using System.Collections.Generic;
using Utils;

namespace torvaLorApi
{
    /// <summary>
    /// Every member is const or static, so instances carry no state; the settings fields are shared
    /// by the whole process and any caller can change them between reads.
    /// </summary>
    public class Constant
    {
        //1.数据下载
        public const string RYJBXXHQ人员基本信息获取_1101 = "1101";
        public const string YYJGXXHQ医药机构信息获取_1201 = "1201";
        public const string XYZCYMLXZ西药中成药目录下载_1301 = "1301";
        public const string ZYYPMLXZ中药饮片目录下载_1302 = "1302";
        public const string YLJGZJMLXZ医疗机构制剂目录下载_1303 = "1303";
        public const string MZYPMLXZ民族药品目录下载_1304 = "1304";
        public const string YLFWXMMLXZ医疗服务项目目录下载_1305 = "1305";
        public const string YYHCMLXZ医用耗材目录下载_1306 = "1306";
        public const string JBYZDMLXZ疾病与诊断目录下载_1307 = "1307";
        public const string SSCZMLXZ手术操作目录下载_1308 = "1308";
        public const string MZMTBCMLXZ门诊慢特病种目录下载_1309 = "1309";
        public const string ABCFFBCMLXZ按病种付费病种目录下载_1310 = "1310";
        public const string RJSSZLBCMLXZ日间手术治疗病种目录下载_1311 = "1311";
        public const string YBMLXXXZ医保目录信息下载_1312 = "1312";
        public const string ZLXTXMLXZ肿瘤形态学目录下载_1313 = "1313";
        public const string ZYJBMLXZ中医疾病目录下载_1314 = "1314";
        public const string ZYZHMLXZ中医证候目录下载_1315 = "1315";
        public const string YLMLYYBMLPPXXXZ医疗目录与医保目录匹配信息下载_1316 = "1316";
        public const string YYJGMLPPXXXZ医药机构目录匹配信息下载_1317 = "1317";
        public const string YBMLXJXXXZ医保目录限价信息下载_1318 = "1318";
        public const string YBMLXZFBLXXXZ医保目录先自付比例信息下载_1319 = "1319";

        public const string ZDBXZ字典表下载_1901 = "1901";

        //2.医保业务
        public const string RYDYXSJC人员待遇享受检查_2001 = "2001";
        //药店
        public const string YDYJS药店预结算_2101 = "2101";
        public const string YDYJSA药店预结算A_2101A = "2101A";
        public const string YDJS药店结算_2102 = "2102";
        public const string YDJSA药店结算A_2102A = "2102A";
        public const string YDJSCX药店结算撤销_2103 = "2103";
        //门诊
        public const string MZGH门诊挂号_2201 = "2201";
        public const string MZGHCX门诊挂号撤销_2202 = "2202";
        public const string MZJZXXSC门诊就诊信息上传_2203 = "2203";
        public const string MZJZXXSCA门诊就诊信息上传A_2203A = "2203A";
        public const string MZFYMXXXSC门诊费用明细信息上传_2204 = "2204";
        public const string MZFYMXXXCX门诊费用明细信息撤销_2205 = "2205";
        public const string MZYJS门诊预结算_2206 = "2206";
        public const string MZJS门诊结算_2207 = "2207";
        public const string MZJSCX门诊结算撤销_2208 = "2208";
        //住院
        public const string ZYFYMXSC住院费用明细上传_2301 = "2301";
        public const string ZYFYMXCX住院费用明细撤销_2302 = "2302";
        public const string ZYYJS住院预结算_2303 = "2303";
        public const string ZYJS住院结算_2304 = "2304";
        public const string ZYJSCX住院结算撤销_2305 = "2305";
        public const string RYBL入院办理_2401 = "2401";
        public const string CYBL出院办理_2402 = "2402";
        public const string RYXXBG入院信息变更_2403 = "2403";
        public const string RYCX入院撤销_2404 = "2404";
        public const string CYCX出院撤销_2405 = "2405";

        public const string ZYBA转院备案_2501 = "2501";
        /// <summary>
        /// Same label as the line above but a separate value; the suffixed code is its own
        /// transaction string.
        /// </summary>
        public const string ZYBA转院备案_2501A = "2501A";
        public const string ZYBACX转院备案撤销_2502 = "2502";
        public const string RYMTBBA人员慢特病备案_2503 = "2503";
        public const string RYMTBBACX人员慢特病备案撤销_2504 = "2504";
        public const string RYDDBA人员定点备案_2505 = "2505";
        public const string RYDDBACX人员定点备案撤销_2506 = "2506";

        public const string CZJY冲正交易_2601 = "2601";

        //3.医药机构管理
        public const string MXSHFXFW明细审核分析服务_3101 = "3101";
        public const string YYJGFYJSDZZ医药机构费用结算对总账_3201 = "3201";
        public const string YYJGFYJSDMXZ医药机构费用结算对明细账_3202 = "3202";
        public const string MLDZSC目录对照上传_3301 = "3301";
        public const string MLDZCX目录对照撤销_3302 = "3302";
        public const string KSXXSC科室信息上传_3401 = "3401";
        public const string PLKSXXSC批量科室信息上传_3401A = "3401A";
        public const string KSXXBG科室信息变更_3402 = "3402";
        public const string KSXXCX科室信息撤销_3403 = "3403";
        public const string SPPCSC商品盘存上传_3501 = "3501";
        public const string SPKCBG商品库存变更_3502 = "3502";
        public const string SPCG商品采购_3503 = "3503";
        public const string SPCGTH商品采购退货_3504 = "3504";
        public const string SPXS商品销售_3505 = "3505";
        public const string SPXSTH商品销售退货_3506 = "3506";
        public const string SPXXSC商品信息删除_3507 = "3507";
        /// <summary>
        /// Shares its prefix and label with the constant ending _5203; only the trailing code and
        /// the value tell them apart.
        /// </summary>
        public const string JSXXCX结算信息查询_5262 = "5262";
        //4.清算管理
        public const string QSSQ清算申请_3271 = "3271";
        public const string QSSQCX清算申请撤销_3272 = "3272";
        public const string DQSSQCX待清算查询_3273 = "3273";
        public const string YQSSQCX已清算查询_3274 = "3274";
        public const string YLBZJJJSQCXXSC医疗保障基金结算清单信息上传_4101 = "4101";
        public const string YLBZJJJSQCXXSC医疗保障基金结算清单信息上传_4101A = "4101A";
        /// <summary>
        /// Shares its leading prefix with the two constants above, but the label text and the code
        /// differ, so go by the full name.
        /// </summary>
        public const string YLBZJJJSQCXXSC医疗保障基金结算清单信息状态修改_4102 = "4102";
        public const string YLBZJJJSQCXXSC医疗保障基金结算清单信息查询_4103 = "4103";
        public const string ZFBRFYMXXXSC自费病人费用明细信息上传_4201 = "4201";
        public const string MJZZLJL门急诊诊疗记录_4301 = "4301";
        public const string JZLGSSJQJXX急诊留观手术及抢救信息_4302 = "4302";
        public const string ZYBASXXX住院病案首页信息_4401 = "4401";
        public const string ZYYZJL住院医嘱记录_4402 = "4402";
        public const string LCJCJL临床检查记录_4501 = "4501";
        public const string LCJYJL临床检验记录_4502 = "4502";
        public const string XJPYBGJL细菌培养报告记录_4503 = "4503";
        public const string YMJLBGJL药敏记录报告记录_4504 = "4504";
        public const string BLJCBGJL病理检查报告记录_4505 = "4505";
        public const string FJGHBGJL非结构化报告记录_4506 = "4506";
        public const string SXXX输血信息_4601 = "4601";
        public const string HLCZSMTZCLJL护理操作生命体征测量记录_4602 = "4602";
        public const string DZBLSC电子病历上传_4701 = "4701";
        public const string KSXXCX科室信息查询_5101 = "5101";
        public const string YZRYXXCX医执人员信息查询_5102 = "5102";
        public const string JZXXCX就诊信息查询_5201 = "5201";
        public const string ZDXXCX诊断信息查询_5202 = "5202";
        public const string JSXXCX结算信息查询_5203 = "5203";
        public const string FYMXCX费用明细查询_5204 = "5204";
        public const string RYMTBYYJLCX人员慢特病用药记录查询_5205 = "5205";
        public const string RYLJXXCX人员累计信息查询_5206 = "5206";
        public const string RYMTBBACX人员慢特病备案查询_5301 = "5301";
        public const string RYDDXXCX人员定点信息查询_5302 = "5302";
        public const string ZYXXCX在院信息查询_5303 = "5303";
        public const string ZYXXCX转院信息查询_5304 = "5304";
        public const string XMHRXXCX项目互认信息查询_5401 = "5401";
        public const string BGMXXXCX报告明细信息查询_5402 = "5402";

        //5.线上支付
        public const string YDXSFYMXSC药店线上费用明细上传_6101 = "6101";
        public const string DCQR订单确认_6201 = "6201";
        public const string YBJSJGTZ医保结算结果通知_6202 = "6202";

        //产品模块

        public const string DZCFSC电子处方上传_7101 = "7101";
        public const string CFSHJGFK处方审核结果反馈_7102 = "7102";
        public const string CFGYJGFK处方购药结果反馈_7103 = "7103";
        public const string DZCFCX电子处方撤销_7104 = "7104";
        public const string CFEWMJX处方二维码解析_7201 = "7201";
        public const string DZCFCX电子处方查询_7202 = "7202";
        public const string DZCFXZ电子处方下载_7203 = "7203";
        public const string DZCFSH电子处方审核_7204 = "7204";
        public const string PSXXSC配送信息上传_7205 = "7205";

        //其他模块
        public const string QD签到_9001 = "9001";
        public const string QT签退_9002 = "9002";
        public const string WJSC文件上传_9101 = "9101";
        public const string WJXZ文件下载_9102 = "9102";

        //config 初始化
        public static string BaseTestUrl = "http://10.144.252.50:48000/fsiCallService";
        public static string baseDownUrl = "http://10.144.252.50:48000/fsiFileDownload";
        public static string BaseUpUrl = "http://10.144.252.50:48000/fsiFileUpload";
        public static string BaseJsPrint = "http://10.144.252.50:48000/fsiPrintBase64";
        public static string BaseDzpzUrl = "http://10.145.254.6:10081/localcfc/api/hsecfc/localQrCodeQuery";
        public static string BaseReadCardUrl = "10.144.252.50";//动态库卡鉴权初始化地址
        /// <summary>
        /// Starts empty here, but GetConfig falls back to placeholder text when the "hospital"
        /// section lacks the key, so the value after GetConfig can differ from the initializer even
        /// with no entry in the file.
        /// </summary>
        public static string baseHosId = "";//医院编码
        public static string BaseHosName = "";//医院名称
        public static string DownloadDir = "";//下载文件目录
        /// <summary>
        /// Declared long, yet GetConfig parses the value with Convert.ToInt32, so only values
        /// within the Int32 range can be loaded.
        /// </summary>
        public static long Port = 48000;
        /// <summary>
        /// Computed once when the type is initialized; every IniFile opened in this class uses this
        /// path.
        /// </summary>
        private static string inifileName = AppDomain.CurrentDomain.BaseDirectory + "tlzyconfig.ini";

        /// <summary>
        /// Not assigned anywhere in this class.
        /// </summary>
        public static  string LocalIp="";
        public static string LocalMac = "";

        public static string baseVer="";
        public static string RecerSysCode="XJBT_FSI";//接收系统标识
        /// <summary>
        /// GetConfig's fallback for this key is an empty string, not this initializer, so after
        /// GetConfig a missing "yljgqh" entry clears the value.
        /// </summary>
        public static string YljgQh="660400";
        public static string sbj="2";//省部级省沿线自带1
        public static string Desc="";//描述
        public static string SafeCode = "";
        /// <summary>
        /// GetConfig sets this to true, but no code in this class sets it back to false. Once it is
        /// true, it stays true for the process unless some other caller resets it.
        /// </summary>
        public static bool blnEncrypt = false;//是否加盐

        /// <summary>
        /// Empty until GetConfig runs; GetConfig falls back to "Y501" when the key is absent.
        /// </summary>
        public static string StockDeptCode="";

        /// <summary>
        /// setion selects the section for every key except hoscode and hosname, which are read from
        /// the "hospital" section whatever is passed.
        /// </summary>
        public static void GetConfig(string setion="兵团设置")
        {
            IniFile BdIni;
            BdIni = new IniFile(inifileName);
            BaseTestUrl = BdIni.ReadString(setion, "通用交易地址", "http://10.144.252.50:48000/fsiCallService");
            baseDownUrl = BdIni.ReadString(setion, "9102文件下载地址", "http://10.144.252.50:48000/fsiFileDownload");
            BaseDzpzUrl = BdIni.ReadString(setion, "电子凭证解码地址", "http://10.145.254.6:10081/localcfc/api/hsecfc/localQrCodeQuery");
            BaseJsPrint = BdIni.ReadString(setion, "结算单打印地址", "http://10.144.252.50:48000/fsiPrintBase64");
            BaseUpUrl = BdIni.ReadString(setion, "9101文件上传地址", "http://10.144.252.50:48000/fsiFileUpload");
            BaseReadCardUrl = BdIni.ReadString(setion, "动态库卡鉴权初始化地址", "10.144.252.50");
            baseHosId = BdIni.ReadString("hospital", "hoscode", "H00000000000");
            BaseHosName = BdIni.ReadString("hospital", "hosname", "示例医院");
            
            baseVer = BdIni.ReadString(setion, "ver", "v1.0");
            DownloadDir = BdIni.ReadString(setion, "downloadurl", @"d:\output\");
            RecerSysCode = BdIni.ReadString(setion, "recer_sys_code", "XJBT_FSI");
            YljgQh = BdIni.ReadString(setion, "yljgqh", "");
            // Convert.ToInt32 throws FormatException for text such as "abc" and OverflowException
            // for values above Int32.MaxValue. If it throws, the fields assigned above this line
            // already hold the file's values, and the fields below it keep their previous values.
            Port = Convert.ToInt32(BdIni.ReadString(setion, "port", "48000"));
            sbj = BdIni.ReadString(setion, "sbj", "2");
            Desc = BdIni.ReadString(setion, "desc", "");
            
            // Only the exact string "1" turns the flag on. Any other value, such as "true" or "0",
            // leaves blnEncrypt as it was.
            if (BdIni.ReadString(setion, " Encrypt", "0") == "1")
            {
                blnEncrypt = true;
            }
            SafeCode = BdIni.ReadString(setion, "safecode", "");
            StockDeptCode = BdIni.ReadString(setion, "StockDeptCode", "Y501");
        }
        //写入默认配置值
        public static void SetConfig()
        {
            // Writes to the "设置" section. GetConfig reads these keys only when that name is passed
            // as its argument; a default call reads "兵团设置" instead.
            IniFile BdIni;
            BdIni = new IniFile(inifileName);
            bool bln = BdIni.WriteString("设置", "通用交易地址", "http://10.144.252.50:48000/fsiCallService");
            bln = BdIni.WriteString("设置", "9102文件下载地址", "http://10.144.252.50:48000/fsiFileDownload");
            bln = BdIni.WriteString("设置", "电子凭证解码地址", "http://10.145.254.6:10081/localcfc/api/hsecfc/localQrCodeQuery");
            bln = BdIni.WriteString("设置", "结算单打印地址", "http://10.144.252.50:48000/fsiPrintBase64");
            bln = BdIni.WriteString("设置", "9101文件上传地址", "http://10.144.252.50:48000/fsiFileUpload");
            // Unlike GetConfig's fallback for this key, this value includes a port after the host.
            bln = BdIni.WriteString("设置", "动态库卡鉴权初始化地址", "10.144.252.50:48000");
            

        }
        /// <summary>
        /// 写入配置
        /// </summary>
        public static bool WriteCfg(string Section, string Ident, string Value)
        {
            IniFile BdIni;
            BdIni = new IniFile(inifileName);
            // Returns IniFile.WriteString's result so the caller can see whether the write
            // succeeded. The static fields are not refreshed, so GetConfig must run again to pick
            // up the new value.
            return BdIni.WriteString(Section, Ident, Value);
        }
        public static List<string> ReadSections()
        {
            // A new list is created on each call and filled by IniFile, so callers never share it;
            // it stays empty if the reader adds nothing.
            List<string> l = new List<string>();
            IniFile BdIni;
            BdIni = new IniFile(inifileName);
            BdIni.ReadSections(l);
            return l;
        }
        public static List<string> ReadSetion(string setion)
        {
            List<string> l = new List<string>();
            IniFile BdIni;
            BdIni = new IniFile(inifileName);
            // Same pattern as ReadSections, applied to one section; IniFile.ReadSection decides
            // what each entry contains.
            BdIni.ReadSection(setion, l);
            return l;
        }
    }


}
