/*
 * Wraps numbered medical-insurance platform transactions for COM callers. Most public methods
 * follow one pattern: init builds a header, AutoMapping copies it onto an InputPara, the caller's
 * data goes under input, and the request is serialized to JSON and posted with NetHelper. The
 * reply is deserialized into a typed output whose infcode of 0 means success. Card and
 * electronic-credential reads use native calls instead, and the ReadCard overload with ref
 * parameters feeds the 1101 person lookups. The static Signno is filled by SignIn and read by
 * every header, and init signs in on demand when it is empty. AddLog records each exchange in the
 * database log, and results go to message boxes or the text log.
 */
using DataAccess;
using torvaLorApi.readCard;
using ValnoLio;
using TorvaLorModel;
using ReadCsiCard;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Utils;
using newHttp;

namespace torvaLorApi
{
    /// <summary>
    /// These attributes expose the class to COM with a fixed class GUID and an AutoDual class
    /// interface, so COM clients can bind to its public methods directly. AutoDual class interfaces
    /// follow the order and set of public members, so adding, removing or reordering public methods
    /// changes the interface that early-bound COM clients see. Overloaded methods such as ReadCard,
    /// PrintJsd, ryxxhq, ylbzjjjsUpload and mldzCancel are exported under decorated names. Generic
    /// methods such as CommonApi and SpUploadJy cannot be called through COM.
    /// </summary>
    [Guid("E8E2B58C-EA75-44CB-8BCF-53CCFE447496")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class DaldatiaApi
    {
        /// <summary>
        /// Static, so it outlives any one instance. Only the ReadCard overload with ref parameters
        /// writes it, copying the reader form's Dkfs value. In OutpRegist a parameter with the same
        /// name hides this field, so that method sends its argument, not this value.
        /// </summary>
        private static string mdtrt_cert_type = "";
        /// <summary>
        /// Sign-in number shared by every instance. It starts empty, is set by SignIn when the 9001
        /// reply has infcode 0, and is copied into each header by init. SignOut sends it but does
        /// not clear it.
        /// </summary>
        private static string Signno = "";

        /// <summary>
        /// 初始化InHead
        /// </summary>
        /// <param name="jybh"></param>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <returns></returns>
        private inhead init(string jybh, string cbylqh, string oper, string operName)
        {
            // Runs before any Constant field is read below, so baseHosId, BaseHosName, baseVer,
            // YljgQh and RecerSysCode come from the settings section this call loads.
            Constant.GetConfig("兵团设置");
            inhead inh = new inhead();
            inh.infno = jybh;
            inh.fixmedins_code = Constant.baseHosId;
            inh.fixmedins_name = Constant.BaseHosName;
            // The header time uses a second-resolution "yyyy-MM-dd HH:mm:ss" string taken from the
            // local clock at the moment the header is built.
            inh.inf_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            inh.infver = Constant.baseVer;
            inh.insuplc_admdvs = cbylqh;
            inh.mdtrtarea_admvs = Constant.YljgQh;
            // The message id is the institution code, followed by the 14-character yyyyMMddHHmmss
            // timestamp, followed by whatever GetSerialNumber(4) returns. Two headers built in the
            // same second differ only by that serial. Callers that later reverse a transaction
            // (2207, 2304) read this id back from the mapped request as its msgid.
            inh.msgid = inh.fixmedins_code + DateTime.Now.ToString("yyyyMMddHHmmss") + Utils.Utils.GetSerialNumber(4);
            inh.opter = oper;
            inh.opter_name = operName;
            inh.opter_type = "11";
            inh.recer_sys_code = Constant.RecerSysCode;
            inh.cainfo = "";
            inh.dev_no = "";
            inh.dev_safe_info = "";
            // Signs in lazily: if no sign-in number is held yet, any transaction first runs
            // SignIn. The 9001 exclusion is needed because SignIn itself calls init("9001");
            // without it, an empty Signno would recurse into SignIn without end. If the sign-in
            // fails, Signno stays empty and the next header tries again.
            if (string.IsNullOrWhiteSpace(Signno)) { if (jybh != "9001") SignIn(cbylqh, oper, operName); }
            // Takes whatever the shared Signno holds now, so it is empty when the lazy sign-in
            // above failed.
            inh.sign_no = Signno.ToString();
            inh.fixmedins_code = Constant.baseHosId;
            inh.fixmedins_name = Constant.BaseHosName;
            return inh;
        }

        /// <summary>
        /// 低于1320的目录下载，传空，必须先下载14的
        /// </summary>
        /// <param name="jybh"></param>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="ver"></param>
        /// <param name="fileNo"></param>
        /// <returns></returns>
        private bool zdxz(string jybh, string cbylqh, string oper, string operName, string ver, ref string fileNo)
        {
            // Fills defaults for direct calls: a blank transaction code becomes "1301" and a blank
            // version becomes "0". DownLoad only calls this method with a non-blank code below
            // 1320.
            if (string.IsNullOrWhiteSpace(jybh)) jybh = "1301";
            if (string.IsNullOrWhiteSpace(ver)) ver = "0";
            bool blRet = false;
            InputPara<DataT<ypmlxzInput1301data>> p = new InputPara<DataT<ypmlxzInput1301data>>();
            DataT<ypmlxzInput1301data> dataT = new DataT<ypmlxzInput1301data>();
            ypmlxzInput1301data y = new ypmlxzInput1301data();
            y.ver = ver;
            dataT.Data = y;
            inhead inh = new inhead();
            // The header is built for the directory transaction itself. AutoMapping then copies
            // its fields onto the request wrapper, so the wrapper carries infno, msgid, sign_no
            // and the rest.
            inh = init(jybh, cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, p);
            p.input = dataT;
            string s = SerializationHelper.Serialize(p, SFormat.JSON);
            // The POST is not inside a try. A transport exception leaves this method, and also
            // DownLoad, which calls it outside its own try, and reaches DownLoad's caller.
            string sRet = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            AddLog(p, s, sRet);
            // An empty or whitespace reply returns false without a message, so DownLoad returns
            // its code -1 result quietly.
            if (!string.IsNullOrWhiteSpace(sRet))
            {
                Output<ypmlxzOutput1301> output = SerializationHelper.Deserialize<Output<ypmlxzOutput1301>>(sRet, SFormat.JSON);
                if (output.infcode == 0)
                {
                    // The query number from the reply is handed back through fileNo. DownLoad then
                    // sends it as file_qury_no in the 9102 file request.
                    fileNo = output.output.file_qury_no;
                    blRet = true;
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("交易编号：" + jybh + " 医保返回信息：" + output.err_msg, true);
                }
            }
            return blRet;
        }

        /// <summary>
        /// 下载 ，低于1320的必须先下载14的
        /// </summary>
        /// <param name="jybh"></param>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="ver"></param>
        /// <returns></returns>
        public ResultHelper DownLoad(string jybh, string cbylqh, string oper, string operName, string ver)
        {
            // ScRet starts as code -1 with an empty Extra. Every early return and every failed
            // download leaves it that way, and only a completed PostWebclient sets code 0.
            ResultHelper ScRet = new ResultHelper();
            InputPara<Download<downLoad9102input_fsDownloadIn>> inputPara = new InputPara<Download<downLoad9102input_fsDownloadIn>>();
            downLoad9102input_fsDownloadIn input_Download = new downLoad9102input_fsDownloadIn();
            Download<downLoad9102input_fsDownloadIn> download = new Download<downLoad9102input_fsDownloadIn>();
            bool ret = false;
            ScRet.code = -1;
            ScRet.Extra = "";
            inhead inh = new inhead();
            string file_qury_no = "";
            // Codes below 1320 need a two-step download. zdxz first runs the directory transaction
            // to get a file query number, and if that fails the method returns the -1 result with
            // no file. Convert.ToInt32 throws on a non-numeric jybh, for example "13A1".
            if (!string.IsNullOrWhiteSpace(jybh)) { if (Convert.ToInt32(jybh) < 1320) { if (!zdxz(jybh, cbylqh, oper, operName, ver, ref file_qury_no)) return ScRet; } }
            // The file fetch itself is transaction 9102, whatever jybh was, so the header carries
            // infno "9102" rather than the directory code.
            inh = init("9102", cbylqh, oper, operName);
            input_Download.file_qury_no = file_qury_no;
            // Codes above 1320 skip zdxz and take the caller's ver as the file query number
            // directly. For exactly 1320, neither branch applies and file_qury_no stays empty.
            if (!string.IsNullOrWhiteSpace(jybh)) { if (Convert.ToInt32(jybh) > 1320) input_Download.file_qury_no = ver; }
            if (!System.IO.Directory.Exists(Constant.DownloadDir)) System.IO.Directory.CreateDirectory(Constant.DownloadDir);
            // The local file name comes from the download folder, the code, the version without
            // dots and a timestamp. For jybh "1301" and ver "1.2" the name is DownloadDir +
            // "1301_ver_12_" + 14-digit time + "_output.zip". DownloadDir is prepended with no
            // separator, so it must end with a path separator.
            input_Download.filename = Constant.DownloadDir + jybh + "_ver_" + ver.Replace(".", "") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_output.zip";
            if (!string.IsNullOrWhiteSpace(jybh) && Convert.ToInt32(jybh) < 1320)
            {
                input_Download.fixmedins_code = "plc";
            }
            else
            {
                input_Download.fixmedins_code = Constant.YljgQh;
            }

            ObjectReflection.AutoMapping(inh, inputPara);
            download.input = input_Download;
            inputPara.input = download;
            string s = SerializationHelper.Serialize(inputPara, SFormat.JSON);
            Utils.Utils.WriteLog("文件下载_9102:输入参数：" + s, "");
            try
            {
                // PostWebclient posts the request to the download URL and saves the response as
                // the local zip named above. Any exception there lands in the catch, which shows
                // the message and stack trace and keeps code -1.
                NetHelper.PostWebclient(Constant.baseDownUrl, s, input_Download.filename);
                // On success the caller gets code 0 and the full local path of the zip in Extra.
                ScRet.code = 0;
                ScRet.Extra = input_Download.filename;
                MessageBoxHelper.ShowInformationMsg("下载成功！文件地址：" + input_Download.filename, true);
                ret = true;
            }
            catch (Exception ex)
            {
                ScRet.Extra = "";
                MessageBoxHelper.ShowErrorMsg("下载失败！" + ex.Message + "\r\n" + ex.StackTrace, true);
                ret = false;
            }
            return ScRet;
        }


        /// <summary>
        /// 通用接口返回S类对象,输入参数为输入类型T
        /// </summary>
        public S CommonApi<S, T>(string jybh, string Tcq, string Opcode, string Opname, T t)
        {
            // Generic form of the request pattern: the header for jybh is mapped onto InputPara<T>
            // and the caller's object goes in as input unchanged, with no DataT wrapper.
            InputPara<T> inputPara = new InputPara<T>();
            inhead inh = init(jybh, Tcq, Opcode, Opname);
            ObjectReflection.AutoMapping(inh, inputPara);
            inputPara.input = t;
            string s = SerializationHelper.Serialize(inputPara, SFormat.JSON);
            // The POST happens before the try, so network exceptions reach the caller instead of
            // the message box below.
            string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inputPara, s, ret);
                S tRet = SerializationHelper.Deserialize<S>(ret, SFormat.JSON);
                // The infcode check casts the result to outputHead, so S must be outputHead or
                // derive from it. For any other S the cast gives null, the property access throws,
                // and the catch shows an internal error and returns default(S).
                if ((tRet as outputHead).infcode == 0)
                {
                    Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n交易编号_" + jybh + "成功！", jybh);
                    MessageBoxHelper.ShowSuccessMsg("交易编号_" + jybh + "执行成功！");
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("交易编号_" + jybh + "失败！医保返回：" + (tRet as outputHead).err_msg, true);
                    Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n交易编号_" + jybh + "失败！医保返回：" + (tRet as outputHead).err_msg, jybh);
                }
                return tRet;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("交易编号_" + jybh + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
                Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n交易编号_" + jybh + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, jybh);
                // On any exception the caller gets default(S), which is null for reference types.
                // The caller must test for that before reading the result.
                return default(S);
            }
        }

        /// <summary>
        /// 9106交易异步计算 文件下载9101医药机构结算单文件成功 下载9160医药机构结算单文件，9160返回文件存放位置
        /// 将打印单下载到本地，并弹出
        /// </summary>
        public bool PrintJsd(string cbylqh, string oper, string operName, string busyType, string psnNo, string Mtrid, string Setld, bool isGs = false)
        {
            InputPara<DataT<Print_input9106>> inputPara = new InputPara<DataT<Print_input9106>>();
            Print_input9106 print = new Print_input9106();
            DataT<Print_input9106> download = new DataT<Print_input9106>();
            bool ret = false;
            inhead inh = new inhead();
            string pdfName = "";
            // The header is built for 9160, not for 9106 as the summary names it, so the file
            // request goes out as transaction 9160.
            inh = init("9160", cbylqh, oper, operName);
            print.file_type = busyType;
            print.mdtrt_id = Mtrid;
            print.psn_no = psnNo;
            print.setl_id = Setld;
            if (!System.IO.Directory.Exists(Constant.DownloadDir)) System.IO.Directory.CreateDirectory(Constant.DownloadDir);
            // The PDF is written to tmp.pdf in the application base directory. The HTTP PrintJsd
            // overload uses the same path, so each print replaces the previous file. The
            // DownloadDir created just above is not used for this file.
            string fileName = System.AppDomain.CurrentDomain.BaseDirectory + "tmp.pdf";
            ObjectReflection.AutoMapping(inh, inputPara);
            if (isGs)
            {
                // Set after AutoMapping, because the mapping copies the header's recer_sys_code
                // onto the request. Setting it earlier would let init's configured value overwrite
                // it.
                inputPara.recer_sys_code = "GGS";
            }
            download.Data = print;
            inputPara.input = download;
            string s = SerializationHelper.Serialize(inputPara, SFormat.JSON);
            Utils.Utils.WriteLog("文件下载_9160:输入参数：" + s, "");
            try
            {
                // The POST response is saved to tmp.pdf and the FrmPrint dialog then opens
                // modally. The method returns true only after the dialog closes without an
                // exception.
                NetHelper.PostWebclient(Constant.baseDownUrl, s, fileName);
                FrmPrint frmPreview = new FrmPrint();
                frmPreview.ShowDialog();
                ret = true;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("下载失败！" + ex.Message + "\r\n" + ex.StackTrace, true);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 就诊信息查询5201
        /// </summary>
        /// 
        public Output<OutJzxx5201> jzxxQry5201Fun(string cbylqh, string oper, string operName, jzxxQueryInput5201_data data, bool IsGs = false)
        {
            Output<OutJzxx5201> outPut = new Output<OutJzxx5201>();
            DataT<jzxxQueryInput5201_data> dataT = new DataT<jzxxQueryInput5201_data>();
            InputPara<DataT<jzxxQueryInput5201_data>> inputPara = new InputPara<DataT<jzxxQueryInput5201_data>>();
            inhead inh = init("5201", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara);
            dataT.Data = data;
            inputPara.input = dataT;
            // Requests get the receiver code "GGS" when IsGs is set, or when the dictionary label
            // that xiBiz.GetZd returns for this med_type contains 工伤 or 旧伤. The same test on
            // med_type appears in JzxxUpload and Mzyjs.
            if (IsGs || xiBiz.GetZd(Constant.sbj, "med_type", data.med_type).Contains("工伤") || xiBiz.GetZd(Constant.sbj, "med_type", data.med_type).Contains("旧伤")) inputPara.recer_sys_code = "GGS";
            string s = SerializationHelper.Serialize(inputPara, SFormat.JSON);
            try
            {
                // Here the POST is inside the try, so transport errors also end in writeErrMsg and
                // the method still returns an object.
                string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inputPara, s, ret);
                outPut = SerializationHelper.Deserialize<Output<OutJzxx5201>>(ret, SFormat.JSON);
                // A successful query also pops an information box. Callers that run this in a loop
                // get one box per call.
                if (outPut.infcode == 0)
                { MessageBoxHelper.ShowInformationMsg("就诊信息查询_5201", true); }
                else { writeErrMsg("就诊信息查询_5201", outPut.err_msg); }
            }
            catch (Exception ex) { writeErrMsg("就诊信息查询_5201", ex); }
            // If anything in the try throws, the caller gets the freshly constructed Output, not
            // null, so infcode has to be checked.
            return outPut;
        }

        /// <summary>
        /// 诊断信息查询对象_5202
        /// </summary>
        public Output<OutZdxx5202> zdQuery5202Fun(string cbylqh, string oper, string operName, string grbh, string jzh, bool isGs = false)
        {
            Output<OutZdxx5202> outPut = new Output<OutZdxx5202>();
            zdQueryInput5202_data data5202 = new zdQueryInput5202_data();
            DataT<zdQueryInput5202_data> dataT5202 = new DataT<zdQueryInput5202_data>();
            InputPara<DataT<zdQueryInput5202_data>> inputPara5202 = new InputPara<DataT<zdQueryInput5202_data>>();
            // Only the person number and the visit id are sent. Both are placed into the data
            // object before the request is serialized.
            inhead inh = init("5202", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara5202);
            data5202.mdtrt_id = jzh;
            data5202.psn_no = grbh;
            dataT5202.Data = data5202;
            inputPara5202.input = dataT5202;
            // The "GGS" receiver code depends only on the isGs flag here, with no dictionary
            // lookup on any field.
            if (isGs) inputPara5202.recer_sys_code = "GGS";
            string s = SerializationHelper.Serialize(inputPara5202, SFormat.JSON);
            try
            {
                string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inputPara5202, s, ret);
                outPut = SerializationHelper.Deserialize<Output<OutZdxx5202>>(ret, SFormat.JSON);
                // Success is only written to the text log, while failures and exceptions go
                // through writeErrMsg and show a box.
                if (outPut.infcode == 0)
                { Utils.Utils.WriteLog("诊断信息查询_5202查询成功！", ""); }
                else { writeErrMsg("诊断信息查询_5202", outPut.err_msg); }
            }
            catch (Exception ex)
            {
                writeErrMsg("诊断信息查询_5202", ex);
            }
            return outPut;
        }

        /// <summary>
        /// 住院、门诊医保基金结算清单信息查询对象_4103
        /// </summary>
        public Output<jjqdQuery4103Output> QryJJqd4103(string cbylqh, string oper, string operName, jjqdQuery4103Input_data inputdata, bool isTip)
        {
            Output<jjqdQuery4103Output> outPut = new Output<jjqdQuery4103Output>();
            DataT<jjqdQuery4103Input_data> dataT4103 = new DataT<jjqdQuery4103Input_data>();
            InputPara<DataT<jjqdQuery4103Input_data>> inputPara4103 = new InputPara<DataT<jjqdQuery4103Input_data>>();
            inhead inh = init("4103", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara4103);
            dataT4103.Data = inputdata;
            inputPara4103.input = dataT4103;
            string s = SerializationHelper.Serialize(inputPara4103, SFormat.JSON);
            try
            {
                string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inputPara4103, s, ret);
                outPut = SerializationHelper.Deserialize<Output<jjqdQuery4103Output>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    // isTip decides between a message box and the text log. Success is silent when
                    // isTip is false, and failures then go only to the log.
                    if (isTip)
                    { MessageBoxHelper.ShowInformationMsg("医疗保障基金结算清单信息查询_4103成功！", true); }
                }
                else
                {
                    if (isTip)
                    { writeErrMsg("医疗保障基金结算清单信息查询_4103", outPut.err_msg); }
                    else { Utils.Utils.WriteLog("医疗保障基金结算清单信息查询_4103查询失败！" + outPut.err_msg, ""); }
                }
            }
            catch (Exception ex)
            {
                if (isTip)
                { writeErrMsg("医疗保障基金结算清单信息查询_4103", ex); }
                else { Utils.Utils.WriteLog("医疗保障基金结算清单信息查询_4103查询失败！" + ex.Message + "\r\n" + ex.StackTrace, ""); }
            }
            return outPut;
        }

        /// <summary>
        /// 科室信息查询_5101
        /// </summary>
        public Output<OutFeeDetail<List<deptQry5101output_feedetail>>> deptQry5101Fun(string cbylqh, string oper, string operName)
        {
            Output<OutFeeDetail<List<deptQry5101output_feedetail>>> outPut = new Output<OutFeeDetail<List<deptQry5101output_feedetail>>>();
            InputPara<object> inputPara5101 = new InputPara<object>();
            // Department query 5101 takes no filter fields, so the input is the fixed text "{}"
            // instead of a data object.
            inhead inh = init("5101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara5101);
            inputPara5101.input = "{}";
            string s = SerializationHelper.Serialize(inputPara5101, SFormat.JSON);
            try
            {
                string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inputPara5101, s, ret);
                outPut = SerializationHelper.Deserialize<Output<OutFeeDetail<List<deptQry5101output_feedetail>>>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                { MessageBoxHelper.ShowInformationMsg("科室信息查询_5101成功！", true); }
                else { writeErrMsg("科室信息查询_5101", outPut.err_msg); }
            }
            catch (Exception ex)
            {
                writeErrMsg("科室信息查询_5101", ex);
            }
            return outPut;
        }

        /// <summary>
        /// 独立读电子凭证(9127密码或个码模式，电子凭证各种类型读）
        /// </summary>
        /// <returns></returns>
        public OutData<ReadDzpzOutput_hy> ReadDzpz(string businessType, string oper, string operName)
        {
            OutData<ReadDzpzOutput_hy> outData = new OutData<ReadDzpzOutput_hy>();
            // Preset to -1 so a failed native call, a non-"0000" status or an exception all return
            // a result that callers read as failure.
            outData.code = -1;
            ReadDzpzInData<ReadDzpzInput_hy> inData = new ReadDzpzInData<ReadDzpzInput_hy>();
            ReadDzpzInput_hy input = new ReadDzpzInput_hy();
            input.businessType = businessType;
            // The acquisition channel, department id and department name are fixed values; only
            // the business type and the operator come from the caller.
            input.gainWay = "MOBILE";
            input.idNo = "";
            input.officeId = "010201";
            input.officeName = "内科";
            input.operatorId = oper;
            input.operatorName = operName;
            input.orgId = Constant.baseHosId;
            // Business serial = institution code + 14-digit timestamp + GetSerialNumber(2). Two
            // calls in the same second differ only by that serial.
            input.outBizNo = Constant.baseHosId + DateTime.Now.ToString("yyyyMMddHHmmss") + Utils.Utils.GetSerialNumber(2);
            input.userName = "";
            inData.orgId = Constant.baseHosId;
            inData.transType = "iot.gain.ec.qrcode";
            inData.data = input;
            // The native call writes its reply into this buffer, which starts with a capacity of
            // 2048 characters.
            StringBuilder Outstring = new StringBuilder(2048);
            string s = SerializationHelper.Serialize(inData, SFormat.JSON);
            StringBuilder bsUrl = new StringBuilder();
            bsUrl.Append(Constant.BaseDzpzUrl);
            StringBuilder bsIn = new StringBuilder();
            bsIn.Append(s);
            try
            {
                Utils.Utils.WriteLog(string.Format("url:{0} 入参：{1}", bsUrl, bsIn), "");
                // NationEcTrans takes the URL and the JSON request as StringBuilders, fills
                // Outstring with the reply and returns a status builder. AddLog records the reply
                // under the label "NationEcTrans" rather than a transaction number.
                StringBuilder err = ReadCsiCard.ReadDzpz.NationEcTrans(bsUrl, bsIn, Outstring);
                AddLog("NationEcTrans", bsIn.ToString(), Outstring.ToString());
                Utils.Utils.WriteLog("NationEcTrans返回值:" + err.ToString(), "");
                Utils.Utils.WriteLog("result:" + Outstring.ToString(), "");
                if (err.ToString() == "0000")//状态码 "0000"
                {
                    //解析返回值 身份证 密码模式电子凭证ecToken 
                    outData = SerializationHelper.Deserialize<OutData<ReadDzpzOutput_hy>>(Outstring.ToString(), SFormat.JSON);
                    // The reply has two levels of status: the native status must be "0000", and
                    // the deserialized body must then carry code 0. Only then do callers get the
                    // token and identity fields.
                    if (outData.code == 0)
                    {
                        Utils.Utils.WriteLog("电子凭证读取正确：返回串：" + Outstring.ToString(), "");
                    }
                    else
                    {
                        MessageBoxHelper.ShowErrorMsg("解析核验数据出错：电子凭证接口返回信息：" + outData.message, true);
                    }
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("核验身份失败：电子凭证返回：" + Outstring.ToString(), true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("核验电子凭证失败：原因：" + ex.Message + ex.StackTrace, true);
            }
            // Returns the parsed object when the native status was "0000", otherwise the -1
            // placeholder. An exception also leaves the placeholder in place.
            return outData;
        }

        /// <summary>
        /// Same native NationEcTrans path as ReadDzpz, but with trans type "ec.query" and a smaller
        /// input with no acquisition channel, id number or business serial. The three-argument
        /// ReadCard uses it for form type "01" when sbj is "2".
        /// </summary>
        public OutData<ReadDzpzOutput_hy> ECQuery(string busType, string oper, string operName) //读就医卡
        {
            OutData<ReadDzpzOutput_hy> outData = new OutData<ReadDzpzOutput_hy>();
            outData.code = -1;
            EcQueryInput input = new EcQueryInput();
            ReadDzpzInData<EcQueryInput> inData = new ReadDzpzInData<EcQueryInput>();
            inData.orgId = Constant.baseHosId;
            inData.transType = "ec.query";
            input.businessType = busType;
            input.officeId = "010201";
            input.officeName = "内科";
            input.operatorId = oper;
            input.operatorName = operName;
            // The data's orgId is copied from the envelope so both carry the same institution
            // code.
            input.orgId = inData.orgId;
            inData.data = input;
            StringBuilder Outstring = new StringBuilder(2048);
            string s = SerializationHelper.Serialize(inData, SFormat.JSON);
            StringBuilder bsUrl = new StringBuilder();
            bsUrl.Append(Constant.BaseDzpzUrl);
            StringBuilder bsIn = new StringBuilder();
            bsIn.Append(s);
            try
            {
                Utils.Utils.WriteLog(string.Format("url:{0} 入参：{1}", bsUrl, bsIn), "");
                StringBuilder err = ReadCsiCard.ReadDzpz.NationEcTrans(bsUrl, bsIn, Outstring);
                AddLog("NationEcTrans", bsIn.ToString(), Outstring.ToString());
                Utils.Utils.WriteLog("NationEcTrans返回值:" + err.ToString(), "");
                Utils.Utils.WriteLog("result:" + Outstring.ToString(), "");
                if (err.ToString() == "0000")//状态码 "0000"
                {
                    //解析返回值 身份证 密码模式电子凭证ecToken 
                    outData = SerializationHelper.Deserialize<OutData<ReadDzpzOutput_hy>>(Outstring.ToString(), SFormat.JSON);
                    if (outData.code == 0)
                    {
                        Utils.Utils.WriteLog("电子凭证读取正确：返回串：" + Outstring.ToString(), "");
                    }
                    else
                    {
                        MessageBoxHelper.ShowErrorMsg("解析核验数据出错：电子凭证接口返回信息：" + outData.message, true);
                    }
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("核验身份失败：电子凭证返回：" + Outstring.ToString(), true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("核验电子凭证失败：原因：" + ex.Message + ex.StackTrace, true);
            }
            return outData;
        }

        /// <summary>
        /// 州医保读卡
        /// </summary>
        /// <param name="jybh"></param>
        /// <returns></returns>
        public torvaLorApi.readCard.yhReadCardOutput ReadCard(string jybh)
        {
            torvaLorApi.readCard.yhReadCardOutput readinfo = new yhReadCardOutput();
            // Preset to "-1". An empty reply from xjyb_call skips parsing, so the caller gets this
            // value with no message shown.
            readinfo.code = "-1";
            yhReadCardInput inputinfo = new yhReadCardInput();
            var data = new yhInData();
            data.akb020 = Constant.baseHosId;
            data.psnNo = "";
            inputinfo.timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            inputinfo.transNo = jybh;
            // The trans type and business type are fixed; only the transaction number comes from
            // the caller. The three-argument ReadCard passes "1401" or "1402" depending on whether
            // a password is required.
            inputinfo.transType = "passwordCheck";
            inputinfo.businessType = "01101";//业务类型固定
            inputinfo.data = data;
            string s = SerializationHelper.Serialize(inputinfo, SFormat.JSON);
            string resultStr = "";
            // The native call writes its reply into resultStr by reference. The request and the
            // reply are then logged under jybh.
            ReadCsiCard.YINHAICOM.xjyb_call(jybh, s, ref resultStr);

            AddLog(jybh, s, resultStr);
            Utils.Utils.WriteLog("读卡入参：" + s + "交易编号： " + jybh + "返回：" + resultStr, "");
            if (!string.IsNullOrWhiteSpace(resultStr))
            {
                try
                {
                    // A reply containing "c:" shows an error box, but parsing still goes on. A
                    // non-JSON reply then throws and is reported a second time through the catch.
                    if (resultStr.Contains("c:"))
                    {
                        MessageBoxHelper.ShowErrorMsg("医保读卡返回错误：" + resultStr, true);
                    }
                    readinfo = SerializationHelper.Deserialize<yhReadCardOutput>(resultStr, SFormat.JSON);
                    // Code "1" is success here, not "0". Anything else is reported through
                    // writeErrMsg with the reply's message.
                    if (readinfo.code != "1")
                    {
                        writeErrMsg("州医保读卡失败！", readinfo.message);
                    }
                }
                catch (Exception ex)
                {
                    writeErrMsg("州医保读卡失败！", ex);
                }
            }
            return readinfo;
        }
        /// <summary>
        /// 通用商品上传
        /// </summary>
        public outputHead SpUploadJy<T>(string jybh, T t)
        {
            outputHead outPut = new outputHead();
            InputPara<T> in_Para4201 = new InputPara<T>();
            // Uploads run under a fixed operator code and name, and use the configured area YljgQh
            // as the insured area, so callers pass only the transaction code and the payload.
            string opercode = "ybbpcb";
            string opername = "医保办";
            inhead inh = init(jybh, Constant.YljgQh, opercode, opername);
            ObjectReflection.AutoMapping(inh, in_Para4201);
            in_Para4201.input = t;
            string s = SerializationHelper.Serialize(in_Para4201, SFormat.JSON);
            // The POST is outside the try, so network exceptions reach the caller. Deserialization
            // errors instead turn into infcode -100.
            string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_Para4201, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                    Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n商品上传_" + jybh + "成功！", jybh);
                else
                    Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n商品上传_" + jybh + "失败！医保返回：" + outPut.err_msg, jybh);
            }
            catch (Exception ex)
            {
                // A parse failure returns a new head with infcode -100, so callers can tell it
                // apart from a service-side error. No box is shown for any outcome.
                outPut = new outputHead();
                outPut.infcode = -100;
                Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n商品上传_" + jybh + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, jybh);
            }
            return outPut;
        }

        /// <summary>
        /// 读身份证或社保卡 verfiy=true 需要输入密码
        /// </summary>
        /// <param name="verfiy"></param>
        /// <returns></returns>
        public ResultHelper ReadCard(bool verfiy)
        {
            ResultHelper resultHelper = new ResultHelper();
            resultHelper.code = -1;
            resultHelper.Msg = "";
            // Settings are loaded before the reader address and port are read from Constant.
            Constant.GetConfig("兵团设置");
            ReadCardInput readcardin = new ReadCardInput();
            // Reader settings travel as JSON to the native Init: server address, port, a fixed log
            // folder, a fixed ID-card driver type 0 and a timeout given as the string "60".
            readcardin.IP = Constant.BaseReadCardUrl;
            readcardin.LOG_PATH = @"C:\readcard_Log\";
            readcardin.PORT = Constant.Port;
            readcardin.SFZ_DRIVER_TYPE = 0;
            readcardin.TIMEOUT = "60";
            string s = SerializationHelper.Serialize(readcardin, SFormat.JSON);

            StringBuilder ss = new StringBuilder();
            ss.Append(s);
            StringBuilder sError = new StringBuilder(2048);
            // Init returns 0 on success and writes any error text into sError. A non-zero result
            // skips reading and reports sError through Msg.
            int iInitRet = ReadCardApi.Init(ss, sError);
            const int BUFF_LEN = 4096;
            Utils.Utils.WriteLog("读卡入参:" + s + " 初始化输出：" + sError + "初始化返回：" + iInitRet, "");
            AddLog("Init", s.ToString(), sError.ToString());
            if (iInitRet == 0)
            {
                StringBuilder sbin = new StringBuilder(2048);
                // The output buffer starts at twice BUFF_LEN, 8192 characters, while the
                // input-side buffer gets 2048.
                StringBuilder sbOut = new StringBuilder(BUFF_LEN * 2);
                //读社保卡及身份证
                int iret = ReadCardApi.ReadCardBas(sbin, sbOut);
                AddLog("ReadCardBas", sbin.ToString(), sbOut.ToString());
                if (iret == 0)
                {
                    resultHelper.code = 0;
                    // On success Msg holds sbin, the pipe-delimited basic card data, and Extra
                    // holds sbOut. The three-argument ReadCard splits Msg by '|' and passes Extra
                    // on as the device safety string.
                    resultHelper.Msg = sbin.ToString();
                    resultHelper.Extra = sbOut.ToString();
                    string psncerttype = sbin.ToString().Split('|')[0];
                    // If the first pipe field of the card data starts with "66", a PIN check is
                    // forced even when the caller passed false.
                    if (psncerttype.StartsWith("66")) verfiy = true;
                    if (verfiy)
                    {
                        //是否验证密码
                        StringBuilder bin = new StringBuilder(1024);
                        // A non-zero VerifyPIN result returns at once with code -100 and a retry
                        // message. The code 0 set above is replaced, so no card data is reported
                        // as success.
                        int iret2 = ReadCardApi.VerifyPIN(bin);
                        if (iret2 != 0)
                        {
                            resultHelper.code = -100;
                            resultHelper.Msg = "卡密码验证错误！请重试";
                            Utils.Utils.WriteLog(resultHelper.Msg, "");
                            return resultHelper;
                        }
                    }
                    Utils.Utils.WriteLog("读卡成功！返回：" + sbOut.ToString() + " _sbin:" + sbin.ToString(), "");
                }
                else
                {
                    // A failed ReadCardBas keeps code -1, puts the sbin text in Msg and shows it
                    // in an error box.
                    resultHelper.Msg = sbin.ToString();
                    MessageBoxHelper.ShowErrorMsg("读卡失败!动态库ReadCardBas返回失败原因：" + sbin.ToString(), true);
                    Utils.Utils.WriteLog("读卡失败！动态库ReadCardBas返回失败原因：" + sbOut.ToString() + " _sbin:" + sbin.ToString(), "");
                }
            }
            else
            {
                // An Init failure shows no box, only the log. The caller sees code -1 and the
                // reason in Msg.
                resultHelper.Msg = "读卡初始化失败！失败原因：" + sError.ToString();
                Utils.Utils.WriteLog("读卡初始化失败！失败原因：" + sError.ToString(), "");
            }
            return resultHelper;
        }
        /// <summary>
        /// 字典库查询,该操作返回的源数据较大，
        /// 调用本交易的方法如果使用数据，应该有能处理大量数据的客户端模式包括数据库服务器或C/S模式
        /// </summary>
        public Output<outList> zdcx(string cbylqh, string oper, string operName, string zdbh, string zdtype, bool isGs = false)
        {
            // Starts as null, not as an empty Output. A parse exception therefore returns null to
            // the caller.
            Output<outList> outPut = null;
            ZdcxInput1901data in_Data1901 = new ZdcxInput1901data();
            DataT<ZdcxInput1901data> data1901 = new DataT<ZdcxInput1901data>();
            InputPara<DataT<ZdcxInput1901data>> in_Para1901 = new InputPara<DataT<ZdcxInput1901data>>();
            inhead inh = new inhead();
            inh = init("1901", cbylqh, oper, operName);
            in_Data1901.admdvs = "";
            // The dictionary query sends the current time as its date, an empty area and parent
            // value, and "1" for both validity fields, valiFlag and vali_Flag, so either field
            // name is honoured.
            in_Data1901.date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            in_Data1901.parentValue = "";
            in_Data1901.type = zdtype;
            in_Data1901.valiFlag = "1";
            in_Data1901.vali_Flag = "1";
            data1901.Data = in_Data1901;
            ObjectReflection.AutoMapping(inh, in_Para1901);
            // Setting this before the input is attached is still valid, because only the later
            // serialization reads it, and it comes after the header mapping.
            if (isGs) in_Para1901.recer_sys_code = "GGS";
            in_Para1901.input = data1901;
            string s = SerializationHelper.Serialize(in_Para1901, SFormat.JSON);
            // The POST is outside the try, so transport errors reach the caller. The raw reply is
            // written to the text log before parsing.
            string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog("1901返回：" + ret, "");
            try
            {
                AddLog(in_Para1901, s, ret);
                outPut = SerializationHelper.Deserialize<Output<outList>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    Utils.Utils.WriteLog("查询成功！", "");
                }
                else
                { MessageBoxHelper.ShowErrorMsg("字典表下载_1901交易失败！医保返回原因：" + outPut.err_msg, true); }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("发生错误：内部原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }

            return outPut;
        }

        /// <summary>
        /// 民族药品目录下载_1304
        /// </summary>
        public Output<ListOut<mzycxOutput1304>> MzyQuery(string cbylqh, string oper, string operName)
        {
            Output<ListOut<mzycxOutput1304>> outPut = new Output<ListOut<mzycxOutput1304>>();
            mzycxInput1304_data input1304 = new mzycxInput1304_data();
            DataT<mzycxInput1304_data> data1304 = new DataT<mzycxInput1304_data>();
            InputPara<DataT<mzycxInput1304_data>> inputPara1304 = new InputPara<DataT<mzycxInput1304_data>>();
            inhead inh = new inhead(); inh = init("1304", cbylqh, oper, operName);
            input1304.drug_genname = "";//通用名 默认空，传空
            input1304.drug_prodname = ""; //商品名 默认空
            input1304.genname_codg = "";  //通用名编码 默认空
            input1304.vali_flag = "1"; //有效标志
            // Only the first page of 100 valid entries is requested, with a fixed update-time
            // cutoff and empty name filters. Callers get at most that page.
            input1304.updt_time = "2020-01-01";
            input1304.ver = "";
            input1304.page_num = 1;
            input1304.page_size = 100;
            data1304.Data = input1304;
            ObjectReflection.AutoMapping(inh, inputPara1304);
            inputPara1304.input = data1304;
            string s = SerializationHelper.Serialize(inputPara1304, SFormat.JSON);
            string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog("民族药品目录下载_1304返回：" + ret, "");
            try
            {
                AddLog(inputPara1304, s, ret);
                outPut = SerializationHelper.Deserialize<Output<ListOut<mzycxOutput1304>>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    Utils.Utils.WriteLog("民族药品目录下载_1304查询成功！", "");
                }
                else
                {
                    Utils.Utils.WriteLog("民族药品目录下载_1304交易失败！原因：" + outPut.err_msg, "");
                }
            }
            catch (Exception ex)
            {
                writeErrMsg(this.GetType().FullName + "民族药品目录下载_1304", ex);
            }
            return outPut;
        }

        /// <summary>
        /// 医保电子目录库查询_1316 
        /// </summary>
        public Output<ListOut<ybdzOutput1316>> YbdzQuery(string cbylqh, string oper, string operName, ybdzInput1316_data data)
        {
            Output<ListOut<ybdzOutput1316>> outPut = new Output<ListOut<ybdzOutput1316>>();
            DataT<ybdzInput1316_data> data1316 = new DataT<ybdzInput1316_data>();
            InputPara<DataT<ybdzInput1316_data>> inputPara1316 = new InputPara<DataT<ybdzInput1316_data>>();
            inhead inh = new inhead(); inh = init("1316", cbylqh, oper, operName);
            data1316.Data = data;
            ObjectReflection.AutoMapping(inh, inputPara1316);
            inputPara1316.input = data1316;
            string s = SerializationHelper.Serialize(inputPara1316, SFormat.JSON);
            string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog(inputPara1316.infno + "返回：" + ret, "");
            try
            {
                AddLog(inputPara1316, s, ret);
                Output<ListOut<ybdzOutput1316>> outPut1316 = SerializationHelper.Deserialize<Output<ListOut<ybdzOutput1316>>>(ret, SFormat.JSON);
                // Both branches hand the parsed reply to the caller; the failure branch only adds
                // a log line. Only a parse exception leaves the empty Output.
                if (outPut1316.infcode == 0)
                {
                    outPut = outPut1316;
                }
                else
                {
                    outPut = outPut1316;
                    Utils.Utils.WriteLog("交易失败！原因：" + outPut1316.err_msg, "");
                }
            }
            catch (Exception ex)
            {
                Utils.Utils.WriteLog("发生错误：原因：" + ex.Message, "");
            }
            return outPut;
        }

        /// <summary>
        /// 医药机构目录匹配信息下载_1317
        /// </summary>
        public Output<ListOut<yyjgdzmlcxOutput1317>> YYJGMLPPXXXZ(string cbylqh, string oper, string operName, yyjgdzmlcxInput1317_data data)
        {
            Output<ListOut<yyjgdzmlcxOutput1317>> outPut = new Output<ListOut<yyjgdzmlcxOutput1317>>();
            DataT<yyjgdzmlcxInput1317_data> data1317 = new DataT<yyjgdzmlcxInput1317_data>();
            InputPara<DataT<yyjgdzmlcxInput1317_data>> inputPara1317 = new InputPara<DataT<yyjgdzmlcxInput1317_data>>();
            inhead inh = new inhead(); inh = init("1317", cbylqh, oper, operName);

            data1317.Data = data;
            ObjectReflection.AutoMapping(inh, inputPara1317);
            inputPara1317.input = data1317;
            string s = SerializationHelper.Serialize(inputPara1317, SFormat.JSON);
            string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog(inputPara1317.infno + "返回：" + ret, "");
            try
            {
                AddLog(inputPara1317, s, ret);
                // Same pattern as the 1316 query: the parsed reply is returned whether or not
                // infcode is 0, and only an exception leaves the initial empty Output.
                Output<ListOut<yyjgdzmlcxOutput1317>> outPut1317 = SerializationHelper.Deserialize<Output<ListOut<yyjgdzmlcxOutput1317>>>(ret, SFormat.JSON);
                if (outPut1317.infcode == 0)
                {
                    outPut = outPut1317;
                }
                else
                {
                    outPut = outPut1317;
                    Utils.Utils.WriteLog("交易失败！原因：" + outPut1317.err_msg, "");
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("医药机构目录匹配信息下载_1317发生错误：原因", ex);
            }
            return outPut;
        }

        /// <summary>
        /// 门诊挂号2201
        /// </summary>
        public Output<OutputData<mzgh2201output_data>> OutpRegist(string cbylqh, string oper, string operName, string sfzh, string docID, string Caty
            , string DeptName, string docName, string Mzh, string insutype, string psn_no, string mdtrt_cert_no
            , string mdtrt_cert_type)
        {
            Output<OutputData<mzgh2201output_data>> outPut = new Output<OutputData<mzgh2201output_data>>();
            // The department mapper turns the department code into the specialty code sent as
            // caty, while dept_code carries the caller's code unchanged.
            ValnoLio.Ylpt_dept_vs biz = new ValnoLio.Ylpt_dept_vs();
            mzgh2201input_data data = new mzgh2201input_data();
            DataT<mzgh2201input_data> dataT = new DataT<mzgh2201input_data>();
            InputPara<DataT<mzgh2201input_data>> in_Para = new InputPara<DataT<mzgh2201input_data>>();
            inhead inh = init("2201", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_Para);
            data.atddr_no = docID;
            data.begntime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            data.caty = biz.GetCaty(Caty);
            data.dept_code = Caty;
            data.dept_name = DeptName;
            data.dr_name = docName;
            data.insutype = insutype;
            data.ipt_otp_no = Mzh;
            data.mdtrt_cert_no = mdtrt_cert_no;
            // This is the method parameter, which hides the static field of the same name.
            data.mdtrt_cert_type = mdtrt_cert_type;
            data.psn_no = psn_no;
            // Insurance types whose dictionary label contains 工伤 or 旧伤 get receiver "GGS", and so
            // does insutype "410" directly, even if its label does not match.
            if (xiBiz.GetZd(Constant.sbj, "insutype", insutype).Contains("工伤") || xiBiz.GetZd(Constant.sbj, "insutype", insutype).Contains("旧伤"))
                in_Para.recer_sys_code = "GGS";
            if (insutype == "410") in_Para.recer_sys_code = "GGS";
            dataT.Data = data;
            in_Para.input = dataT;
            string s = SerializationHelper.Serialize(in_Para, SFormat.JSON);
            string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog("门诊挂号_2201返回:" + ret, "");

            try
            {
                AddLog(in_Para, s, ret);
                outPut = SerializationHelper.Deserialize<Output<OutputData<mzgh2201output_data>>>(ret, SFormat.JSON);
                // Only a reply with infcode 0 is returned. Service failures and exceptions both
                // return null after a message box, so callers must test for null before reading
                // output.
                if (outPut.infcode == 0)
                {
                    return outPut;
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("门诊挂号_2201 失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("门诊挂号_2201 失败！内部服务返回：" + ex.Message + "\r\n" + ex.StackTrace, true);
                return null;
            }
            return null;
        }

        /// <summary>
        /// 住院费用明细信息撤销_2302
        /// </summary>
        public outputHead zyfyCancel(string cbylqh, string oper, string operName, string mdtrt_id, string psn_no, bool isGs = false)
        {
            outputHead outPut = new outputHead();
            zyfyCancelInput2302_data id2302 = new zyfyCancelInput2302_data();
            List<zyfyCancelInput2302_data> lst2302 = new List<zyfyCancelInput2302_data>();
            DataT<List<zyfyCancelInput2302_data>> dataT = new DataT<List<zyfyCancelInput2302_data>>();
            InputPara<DataT<List<zyfyCancelInput2302_data>>> inpara = new InputPara<DataT<List<zyfyCancelInput2302_data>>>();
            inhead inh = init("2302", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara);
            // Cancels through a one-item list whose feedetl_sn is the fixed "0000", with the visit
            // and person numbers taken from the caller.
            id2302.feedetl_sn = "0000";
            id2302.mdtrt_id = mdtrt_id;
            id2302.psn_no = psn_no;
            lst2302.Add(id2302);
            dataT.Data = lst2302;
            if (isGs)
            {
                inpara.recer_sys_code = "GGS";
            }
            inpara.input = dataT;
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inpara, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    // Success and service failure both use an information box, and only an
                    // exception uses an error box.
                    MessageBoxHelper.ShowInformationMsg("住院费用明细撤销_2302成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("住院费用明细撤销_2302失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("住院费用明细撤销_2302内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }
        /// <summary>
        /// 基金状态更新_4102
        /// </summary>
        /// <returns></returns>
        public outputHead Jjqdztxg4102(string cbylqh, string oper, string operName, string setl_id, string psn_no, string stat = "1", bool IsTs = false)
        {
            // Preset to -100 so a parse exception returns a failure code, not the default value of
            // a new head.
            outputHead outPut = new outputHead(); outPut.infcode = -100;
            DataT<Statsinfo> dataT4102 = new DataT<Statsinfo>();
            Statsinfo stain4102 = new Statsinfo();
            InputPara<DataT<Statsinfo>> inputpara4102 = new InputPara<DataT<Statsinfo>>();
            List<jjqdztxg4102Input_data> lst4102 = new List<jjqdztxg4102Input_data>();
            jjqdztxg4102Input_data jjqd4102 = new jjqdztxg4102Input_data();
            inhead inh = init("4102", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputpara4102);

            jjqd4102.psn_no = psn_no;
            jjqd4102.setl_id = setl_id;
            // stat defaults to "1". Callers pass other status values through the same field.
            jjqd4102.stas_type = stat;

            lst4102.Add(jjqd4102);
            // The single record is nested as a list inside the stastinfo field of Statsinfo, which
            // then sits inside DataT.
            stain4102.stastinfo = lst4102;
            dataT4102.Data = stain4102;
            inputpara4102.input = dataT4102;
            string s = SerializationHelper.Serialize(inputpara4102, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inputpara4102, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    // IsTs picks a message box or a text-log line. With IsTs false nothing is
                    // shown, and the log line includes psn_no and setl_id.
                    if (IsTs)
                    {
                        MessageBoxHelper.ShowInformationMsg("修改基金状态4102交易成功！", true);
                    }
                    else
                    {
                        Utils.Utils.WriteLog(string.Format("修改基金状态4102交易成功psn_no:{0},setl_id:{1}", psn_no, setl_id), "");
                    }
                }
                else
                {
                    if (IsTs)
                    {
                        MessageBoxHelper.ShowInformationMsg("修改基金状态4102交易失败！医保返回：" + outPut.err_msg, true);
                    }
                    else
                    {
                        Utils.Utils.WriteLog(string.Format("修改基金状态4102交易失败!psn_no:{0},setl_id:{1}医保返回：{2}", psn_no, setl_id, outPut.err_msg), "");
                    }
                }
            }
            catch (Exception ex)
            {
                if (IsTs)
                {
                    MessageBoxHelper.ShowErrorMsg("修改基金状态4102交易内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
                }
                else
                {
                    Utils.Utils.WriteLog(string.Format("修改基金状态4102交易内部错误!psn_no:{0},setl_id:{1}原因：{2}", psn_no, setl_id, ex.Message + "\r\n" + ex.StackTrace), "");
                }
            }
            return outPut;
        }

        /// <summary>
        /// 门诊就诊信息上传_2203A
        /// </summary>
        public outputHead JzxxUpload(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id
           , string ipt_otp_no, jzxxUpInput2203A_mdtrtinfo mdtrtinfo, List<jzxxuploadInput2203AList_diseinfo> lstdiseinfo)
        {
            // Preset to -100 so that a parse exception returns a failure code.
            outputHead outPut = new outputHead(); outPut.infcode = -100;
            InputPara<jzxxInput> inputPara2203A = new InputPara<jzxxInput>();
            // The transaction code starts as "2203A", becomes "2203" when sbj is "0", and is
            // forced back to "2203A" when med_type is "51". For example, sbj "0" with med_type
            // "11" gives "2203", sbj "0" with med_type "51" gives "2203A", and sbj "2" gives
            // "2203A".
            string opercode = "2203A";
            if (Constant.sbj == "0") opercode = "2203";
            if (mdtrtinfo.med_type == "51") opercode = "2203A";
            inhead inh = init(opercode, cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara2203A);
            jzxxInput jzxx2203A = new jzxxInput();
            jzxx2203A.diseinfo = lstdiseinfo;
            jzxx2203A.mdtrtinfo = mdtrtinfo;
            // Receiver "GGS" is chosen from the med_type dictionary label, as in the 5201 query.
            if (xiBiz.GetZd(Constant.sbj, "med_type", mdtrtinfo.med_type).Contains("工伤") || xiBiz.GetZd(Constant.sbj, "med_type", mdtrtinfo.med_type).Contains("旧伤"))
                inputPara2203A.recer_sys_code = "GGS";
            inputPara2203A.input = jzxx2203A;
            string s = SerializationHelper.Serialize(inputPara2203A, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inputPara2203A, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("门诊就诊信息上传A_" + opercode + "成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("门诊就诊信息上传A_" + opercode + "失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("门诊就诊信息上传A_" + opercode + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 门诊预结算_2206
        /// </summary>
        public Output<outMzYjs> Mzyjs(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id,
            string mdtrt_cert_no, string acct_used_flag, string chrg_bchno, string insutype, string medfee_sumamt,
            string med_type, string mdtrt_cert_type, bool isGs = false)
        {
            // Preset to -100, so a parse exception returns a failure code.
            Output<outMzYjs> outPut = new Output<outMzYjs>(); outPut.infcode = -100;
            mzyjsInput2206_data m2206_data = new mzyjsInput2206_data();
            DataT<mzyjsInput2206_data> dataT2206 = new DataT<mzyjsInput2206_data>();
            InputPara<DataT<mzyjsInput2206_data>> inputpara2206 = new InputPara<DataT<mzyjsInput2206_data>>();
            inhead inh = init("2206", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputpara2206);
            m2206_data.acct_used_flag = acct_used_flag;
            m2206_data.chrg_bchno = chrg_bchno;
            m2206_data.insutype = insutype;
            m2206_data.mdtrt_cert_no = mdtrt_cert_no;
            m2206_data.mdtrt_cert_type = mdtrt_cert_type;
            m2206_data.mdtrt_id = mdtrt_id;
            m2206_data.med_type = med_type;
            m2206_data.medfee_sumamt = medfee_sumamt;
            m2206_data.psn_no = psn_no;
            // The personal settlement method is fixed to "01" for every pre-settlement sent here.
            m2206_data.psn_setlway = "01";
            dataT2206.Data = m2206_data;
            // The receiver choice depends only on the med_type dictionary label.
            if (xiBiz.GetZd(Constant.sbj, "med_type", med_type).Contains("工伤") || xiBiz.GetZd(Constant.sbj, "med_type", med_type).Contains("旧伤"))
                inputpara2206.recer_sys_code = "GGS";
            inputpara2206.input = dataT2206; //详细设置请查看2206出参和入参
            string s = SerializationHelper.Serialize(inputpara2206, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inputpara2206, s, ret);
                outPut = SerializationHelper.Deserialize<Output<outMzYjs>>(ret, SFormat.JSON);
                Utils.Utils.WriteLog("门诊预结算_2206出参：" + ret, "");
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("门诊预结算_2206成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("门诊预结算_2206失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("门诊预结算_2206内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 门诊结算_2207
        /// </summary>
        public Output<outMzjs2207> Mzjs2207(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id,
            string ipt_otp_no, mzjsInput2207_data mzdata, ref string jsMsgid, bool isGs = false)
        {
            // Preset to -100, so a parse exception returns a failure code.
            Output<outMzjs2207> output = new Output<outMzjs2207>(); output.infcode = -100;
            mzjsInput2207_data mz2207 = new mzjsInput2207_data();
            DataT<mzjsInput2207_data> dataT2207 = new DataT<mzjsInput2207_data>();
            InputPara<DataT<mzjsInput2207_data>> inputPara2207 = new InputPara<DataT<mzjsInput2207_data>>();
            inhead inh = init("2207", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara2207);
            // The caller's data is copied into a fresh object through AutoMapping. The request is
            // built from mz2207, while mzdata is only read.
            ObjectReflection.AutoMapping(mzdata, mz2207);
            // An expansion block with an empty electronic bill code is attached next to the
            // settlement data.
            Exp_content exp = new Exp_content();
            exp.elec_bill_code = "";
            dataT2207.exp_content = exp;
            dataT2207.Data = mz2207;
            if (isGs) inputPara2207.recer_sys_code = "GGS";
            inputPara2207.input = dataT2207;
            string s = SerializationHelper.Serialize(inputPara2207, SFormat.JSON);
            // Before posting, the settlement log records psn_no, the message id, the visit id and
            // the full request. psn_no and the message id are the two values the log line names
            // for a reversal, and CZJYCancel2601 takes them as psn_no and omsgid. The format uses
            // index 3 for the visit id and index 2 for the request text.
            string jiaoyiInfo = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1} 就诊id：{3} \r\n交易入参:{2}", mz2207.psn_no, inputPara2207.msgid, s, mz2207.mdtrt_id);
            Utils.Utils.WriteJSLog(jiaoyiInfo, "2207", "");
            Utils.Utils.WriteLog("门诊结算_2207入参：" + s, "");
            // The POST is outside the try, so a transport failure reaches the caller after the
            // request is already in the settlement log.
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inputPara2207, s, ret);
                output = SerializationHelper.Deserialize<Output<outMzjs2207>>(ret, SFormat.JSON);
                Utils.Utils.WriteJSLog("门诊结算_2207出参：" + ret, "2207", "");
                if (output.infcode == 0)
                {
                    // The message id is returned through jsMsgid only when infcode is 0. On
                    // failure the caller's variable keeps the value it had.
                    jsMsgid = inputPara2207.msgid;
                    MessageBoxHelper.ShowInformationMsg("门诊结算_2207成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("门诊结算_2207失败！医保返回：" + output.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("门诊结算_2207内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return output;
        }

        /// <summary>
        /// 入院办理_2401
        /// </summary>
        public Output<outrybl2401> Rybl(string cbylqh, string oper, string operName, List<zyblInput2401List_diseinfo> lisdiseinfo, zyblInput2401_mdtrtinfo mdtrtinfo, bool isGs = false)
        {
            Output<outrybl2401> outPut = new Output<outrybl2401>();
            zybl2401 zybl = new zybl2401();
            InputPara<zybl2401> inputPara2401 = new InputPara<zybl2401>();
            inhead inh = init("2401", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara2401);
            // Diagnoses and admission details are sent together as one object, with no DataT
            // wrapper.
            zybl.diseinfo = lisdiseinfo;
            zybl.mdtrtinfo = mdtrtinfo;
            if (isGs)
            {
                inputPara2401.recer_sys_code = "GGS";
            }
            inputPara2401.input = zybl;
            string s = SerializationHelper.Serialize(inputPara2401, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inputPara2401, s, ret);
                outPut = SerializationHelper.Deserialize<Output<outrybl2401>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("入院办理_2401！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("入院办理_2401失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("入院办理_2401内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 结算信息查询_5203
        /// </summary>
        public Output<outJsxxQuery5203> JsxxQuery(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string ipt_otp_no, bool isGs = false)
        {
            jsxxQueryInput5203_data jsxx = new jsxxQueryInput5203_data();
            Output<outJsxxQuery5203> outPut = new Output<outJsxxQuery5203>();
            DataT<jsxxQueryInput5203_data> dataT = new DataT<jsxxQueryInput5203_data>();
            InputPara<DataT<jsxxQueryInput5203_data>> in_data = new InputPara<DataT<jsxxQueryInput5203_data>>();
            inhead inh = init("5203", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            jsxx.mdtrt_id = mdtrt_id;
            jsxx.psn_no = psn_no;
            // The settlement id field takes the ipt_otp_no argument, so callers pass the
            // settlement id in that parameter.
            jsxx.setl_id = ipt_otp_no;
            dataT.Data = jsxx;
            in_data.input = dataT;
            if (isGs) in_data.recer_sys_code = "GGS";
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<Output<outJsxxQuery5203>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("结算信息查询_5203成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("结算信息查询_5203失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("结算信息查询_5203内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// Settlement query 5262: the caller's data is wrapped in DataT, posted outside the try,
        /// and a box reports the infcode result.
        /// </summary>
        public Output<OutJsxx5262> JsxxQuery5262Fun(string cbylqh, string oper, string operName, jsxxQuery5262Input_data data)
        {
            Output<OutJsxx5262> outPut = new Output<OutJsxx5262>();
            DataT<jsxxQuery5262Input_data> dataT = new DataT<jsxxQuery5262Input_data>();
            InputPara<DataT<jsxxQuery5262Input_data>> in_data = new InputPara<DataT<jsxxQuery5262Input_data>>();
            inhead inh = init("5262", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            dataT.Data = data;
            in_data.input = dataT;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<Output<OutJsxx5262>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("JSXXCX结算信息查询_5262成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("结算信息查询_5262失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("结算信息查询_5262内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// Segmented settlement query 5207. It follows the same pattern as 5262, with the caller's
        /// data wrapped in DataT and the result reported in a box.
        /// </summary>
        public Output<OutJsxxfd5207> JsxxQuery5207Fun(string cbylqh, string oper, string operName, jssxfdquery5207Input_data data)
        {
            Output<OutJsxxfd5207> outPut = new Output<OutJsxxfd5207>();
            DataT<jssxfdquery5207Input_data> dataT = new DataT<jssxfdquery5207Input_data>();
            InputPara<DataT<jssxfdquery5207Input_data>> in_data = new InputPara<DataT<jssxfdquery5207Input_data>>();
            inhead inh = init("5207", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            dataT.Data = data;
            in_data.input = dataT;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<Output<OutJsxxfd5207>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("JSXXCX结算信息分段查询_5207成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("结算信息分段查询_5207失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("结算信息分段查询_5207内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 清算申请_3271
        /// </summary>
        public Output<Rsultout<QSSQOutput3271_result>> QSSQ3271Fun(string cbylqh, string oper, string operName, QSSQInput3271_data data)
        {
            Output<Rsultout<QSSQOutput3271_result>> outPut = new Output<Rsultout<QSSQOutput3271_result>>();
            DataT<QSSQInput3271_data> dataT = new DataT<QSSQInput3271_data>();
            InputPara<DataT<QSSQInput3271_data>> in_data = new InputPara<DataT<QSSQInput3271_data>>();
            // Clearing application 3271. Only the header and the caller's data are sent, and a box
            // reports the result.
            inhead inh = init("3271", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            dataT.Data = data;
            in_data.input = dataT;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<Output<Rsultout<QSSQOutput3271_result>>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("清算申请_3271成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("清算申请_3271失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("清算申请_3271内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 已清算查询_3274
        /// </summary>
        public Output<Rsultout<YQSSJQUERY3274Output_result>> YQSSQQuey3274Fun(string cbylqh, string oper, string operName, YQSSJQuery3274Input_data data)
        {
            Output<Rsultout<YQSSJQUERY3274Output_result>> outPut = new Output<Rsultout<YQSSJQUERY3274Output_result>>();
            DataT<YQSSJQuery3274Input_data> dataT = new DataT<YQSSJQuery3274Input_data>();
            InputPara<DataT<YQSSJQuery3274Input_data>> in_data = new InputPara<DataT<YQSSJQuery3274Input_data>>();
            // Cleared-records query 3274, built like 3271 with the caller's filter in DataT.
            inhead inh = init("3274", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            dataT.Data = data;
            in_data.input = dataT;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<Output<Rsultout<YQSSJQUERY3274Output_result>>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("已清算查询_3274成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("已清算查询_3274失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("已清算查询_3274内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 清算申请撤销_3272
        /// </summary>
        public outputHead QSSQCancel3272Fun(string cbylqh, string oper, string operName, QSSQCancel3272input_data data)
        {
            outputHead outPut = new outputHead();
            DataT<QSSQCancel3272input_data> dataT = new DataT<QSSQCancel3272input_data>();
            InputPara<DataT<QSSQCancel3272input_data>> in_data = new InputPara<DataT<QSSQCancel3272input_data>>();
            // Cancels a clearing application through 3272. The reply is read as a bare head, since
            // no output body is expected.
            inhead inh = init("3272", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            dataT.Data = data;
            in_data.input = dataT;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("清算申请撤销_3272成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("清算申请撤销_3272失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("清算申请撤销_3272内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }
        /// <summary>
        /// Department cancellation 3403: the caller's data goes in DataT, and only the head infcode
        /// and err_msg are read from the reply.
        /// </summary>
        public outputHead DeptUpCancel3403Fun(string cbylqh, string oper, string operName, deptCancel3403_data data)
        {
            outputHead outPut = new outputHead();
            DataT<deptCancel3403_data> dataT = new DataT<deptCancel3403_data>();
            InputPara<DataT<deptCancel3403_data>> in_data = new InputPara<DataT<deptCancel3403_data>>();
            inhead inh = init("3403", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            dataT.Data = data;
            in_data.input = dataT;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("科室信息撤销_3403成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("科室信息撤销_3403失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("科室信息撤销_3403内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 科室信息上传 3401 3402
        /// </summary>
        public outputHead Deptupload3401Fun(string cbylqh, string oper, string operName, DeptInfo data, bool isModify = false)
        {
            outputHead outPut = new outputHead();
            InputPara<DeptInfo> in_data = new InputPara<DeptInfo>();
            string opercode = "3401";
            string operName2 = "科室信息上传_3401";
            // isModify switches both the transaction code and the text shown. operName2 labels the
            // messages, while operName is still the operator name sent in the header.
            if (isModify)
            {
                opercode = "3402";
                operName2 = "科室信息变更_3402";
            }
            inhead inh = init(opercode, cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            // The department object is the input itself, with no DataT wrapper.
            in_data.input = data;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg(operName2 + "成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg(operName2 + "失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg(operName2 + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 批量科室信息上传
        /// </summary>
        public outputHead DeptUpload3401AFun(string cbylqh, string oper, string operName, ListDeptInfo data)
        {
            outputHead outPut = new outputHead();
            InputPara<ListDeptInfo> in_data = new InputPara<ListDeptInfo>();
            // Batch department upload 3401A sends the list object as input directly, with no DataT
            // wrapper.
            inhead inh = init("3401A", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            in_data.input = data;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("批量科室信息上传_3401A成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("批量科室信息上传_3401A失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("批量科室信息上传_3401A内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 转院备案2501
        /// </summary>
        public Output<ZybaOutResultCls> Zyba2501Fun(string cbylqh, string oper, string operName, Zyba2501Cls data)
        {
            Output<ZybaOutResultCls> outPut = new Output<ZybaOutResultCls>();
            InputPara<Zyba2501Cls> in_data = new InputPara<Zyba2501Cls>();
            inhead inh = init("2501", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            // Transfer registration 2501 takes the caller's object as input directly and returns
            // the result body typed as ZybaOutResultCls.
            in_data.input = data;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<Output<ZybaOutResultCls>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("转院备案_2501成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("转院备案_2501失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("转院备案_2501内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 转院备案撤销_2502
        /// </summary>
        public outputHead Zyba2502CancelFun(string cbylqh, string oper, string operName, zybaCancel2502input_data data)
        {
            outputHead outPut = new outputHead();
            DataT<zybaCancel2502input_data> dataT = new DataT<zybaCancel2502input_data>();
            InputPara<DataT<zybaCancel2502input_data>> in_data = new InputPara<DataT<zybaCancel2502input_data>>();
            // Transfer cancellation 2502 wraps the caller's data in DataT and reads only the head
            // of the reply.
            inhead inh = init("2502", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            dataT.Data = data;
            in_data.input = dataT;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("转院备案撤销_2502成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("转院备案撤销_2502失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("转院备案撤销_2502内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 人员待遇享受检查_2001
        /// </summary>
        public Output<outTrtInfoCls> RyDyjc2001Fun(string cbylqh, string oper, string operName, rydyxsjc2001Input_data data)
        {
            Output<outTrtInfoCls> outPut = new Output<outTrtInfoCls>();
            DataT<rydyxsjc2001Input_data> dataT = new DataT<rydyxsjc2001Input_data>();
            InputPara<DataT<rydyxsjc2001Input_data>> inpara = new InputPara<DataT<rydyxsjc2001Input_data>>();
            // Benefit check 2001 wraps the caller's data in DataT. The POST is outside the try, as
            // in most query methods here.
            inhead inh = init("2001", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara);
            dataT.Data = data;
            inpara.input = dataT;
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inpara, s, ret);
                outPut = SerializationHelper.Deserialize<Output<outTrtInfoCls>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("人员待遇享受检查_2001成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("人员待遇享受检查_2001失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("人员待遇享受检查_2001内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 待清算查询_3273
        /// </summary>
        public Output<Rsultout<List<DQSSJQuery3273Output_result>>> DQSSQ3273Fun(string cbylqh, string oper, string operName, DQSSJQUERY3273Input_data data)
        {
            Output<Rsultout<List<DQSSJQuery3273Output_result>>> outPut = new Output<Rsultout<List<DQSSJQuery3273Output_result>>>();
            DataT<DQSSJQUERY3273Input_data> dataT = new DataT<DQSSJQUERY3273Input_data>();
            InputPara<DataT<DQSSJQUERY3273Input_data>> in_data = new InputPara<DataT<DQSSJQUERY3273Input_data>>();
            // Pending-clearing query 3273 returns a list inside Rsultout, read through the
            // caller's filter object.
            inhead inh = init("3273", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data);
            dataT.Data = data;
            in_data.input = dataT;
            string s = SerializationHelper.Serialize(in_data, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(in_data, s, ret);
                outPut = SerializationHelper.Deserialize<Output<Rsultout<List<DQSSJQuery3273Output_result>>>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("待清算查询_3273成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("待清算查询_3273失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("待清算查询_3273内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 人员慢特病备案查询_5301 
        /// </summary>
        public Output<outRyMb5301> GetRymxbXX5301(string cbylqh, string oper, string operName, string psn_no)
        {
            Output<outRyMb5301> outPut = new Output<outRyMb5301>();
            RymbxxInputQry5301 rymb = new RymbxxInputQry5301();
            DataT<RymbxxInputQry5301> dataT = new DataT<RymbxxInputQry5301>();
            // Here s is the request object and k is its JSON text. Only psn_no is filled in the
            // query data.
            InputPara<DataT<RymbxxInputQry5301>> s = new InputPara<DataT<RymbxxInputQry5301>>();
            inhead inh = init("5301", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, s);
            rymb.psn_no = psn_no;
            dataT.Data = rymb; s.input = dataT;
            string k = SerializationHelper.Serialize(s, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, k);
            try
            {
                AddLog(s, k, ret);
                outPut = SerializationHelper.Deserialize<Output<outRyMb5301>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("人员慢特病备案查询_5301成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("人员慢特病备案查询_5301失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("人员慢特病备案查询_5301内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 人员累计信息查询_5206
        /// </summary>
        public Output<OutLjxxQuery5206> GetLjxx5206Fun(string cbylqh, string oper, string operName, ljxxQuery5206input_data data)
        {
            Output<OutLjxxQuery5206> outPut = new Output<OutLjxxQuery5206>();
            DataT<ljxxQuery5206input_data> dataT = new DataT<ljxxQuery5206input_data>();
            InputPara<DataT<ljxxQuery5206input_data>> s = new InputPara<DataT<ljxxQuery5206input_data>>();
            // Accumulated-info query 5206 uses the same s/k naming: s is the request object and k
            // the JSON.
            inhead inh = init("5206", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, s);
            dataT.Data = data; s.input = dataT;
            string k = SerializationHelper.Serialize(s, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, k);
            try
            {
                AddLog(s, k, ret);
                outPut = SerializationHelper.Deserialize<Output<OutLjxxQuery5206>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("人员累计信息查询_5206成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("人员累计信息查询_5206失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("人员累计信息查询_5206内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 人员定点信息查询_5302 
        /// </summary>
        public Output<OutDdxxQuery5302> GetDdxx5302Fun(string cbylqh, string oper, string operName, ryddxxQuery5302input_data data)
        {
            Output<OutDdxxQuery5302> outPut = new Output<OutDdxxQuery5302>();
            DataT<ryddxxQuery5302input_data> dataT = new DataT<ryddxxQuery5302input_data>();
            InputPara<DataT<ryddxxQuery5302input_data>> s = new InputPara<DataT<ryddxxQuery5302input_data>>();
            // Designated-point query 5302 follows the 5206 layout with the caller's data in DataT.
            inhead inh = init("5302", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, s);
            dataT.Data = data; s.input = dataT;
            string k = SerializationHelper.Serialize(s, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, k);
            try
            {
                AddLog(s, k, ret);
                outPut = SerializationHelper.Deserialize<Output<OutDdxxQuery5302>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("人员定点信息查询_5302成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("人员定点信息查询_5302失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("人员定点信息查询_5302内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 人员慢特病用药记录查询_5205
        /// </summary>
        /// <param name="isTs"></param>
        /// <returns></returns>
        public Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> GetMbyyjl(string cbylqh, string oper, string operName, string psn_no, string startTime = "", bool isTs = true)
        {
            Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> outPut = new Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>>();
            mtbQryInput5205_data data = new mtbQryInput5205_data();
            DataT<mtbQryInput5205_data> dataT = new DataT<mtbQryInput5205_data>();
            InputPara<DataT<mtbQryInput5205_data>> inputpara = new InputPara<DataT<mtbQryInput5205_data>>();
            inhead inh = init("5205", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputpara);
            data.psn_no = psn_no;
            // The start time defaults to three months before now, for example a call on the
            // fifteenth of a month asks from the fifteenth three months earlier. A non-blank
            // startTime replaces it as given, with no format check.
            data.begntime = DateTime.Now.AddMonths(-3).ToString("yyyy-MM-dd HH:mm:ss");
            if (!string.IsNullOrWhiteSpace(startTime))
                data.begntime = startTime;
            dataT.Data = data;
            inputpara.input = dataT;
            string s = SerializationHelper.Serialize(inputpara, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inputpara, s, ret);
                outPut = SerializationHelper.Deserialize<Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    // isTs defaults to true and chooses a box or the text log for each outcome.
                    // GetMb calls this with false, so its lookup is silent.
                    if (isTs)
                    { MessageBoxHelper.ShowInformationMsg("人员慢特病用药记录查询_5205成功！", true); }
                    else
                        Utils.Utils.WriteLog("人员慢特病用药记录查询_5205成功！", "");
                }
                else
                {
                    if (isTs)
                    { MessageBoxHelper.ShowInformationMsg("人员慢特病用药记录查询_5205失败！医保返回：" + outPut.err_msg, true); }
                    else
                        Utils.Utils.WriteLog("人员慢特病用药记录查询_5205失败！医保返回：" + outPut.err_msg, "");
                }
            }
            catch (Exception ex)
            {
                if (isTs)
                {
                    MessageBoxHelper.ShowErrorMsg("人员慢特病用药记录查询_5205内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
                }
                else
                    Utils.Utils.WriteLog("人员慢特病用药记录查询_5205内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, "");
            }
            return outPut;
        }

        /// <summary>
        /// 医执人员信息查询_5102
        /// </summary>
        public Output<OutFeeDetail<List<yzryQuery5102Output_feedetail>>> GetYzryxx(string cbylqh, string oper, string operName, yzryQuery5102input_data data)
        {
            Output<OutFeeDetail<List<yzryQuery5102Output_feedetail>>> outpout = new Output<OutFeeDetail<List<yzryQuery5102Output_feedetail>>>();
            DataT<yzryQuery5102input_data> dataT = new DataT<yzryQuery5102input_data>();
            InputPara<DataT<yzryQuery5102input_data>> inputPara5102 = new InputPara<DataT<yzryQuery5102input_data>>();
            // Practitioner query 5102 wraps the caller's data in DataT and reports the result in a
            // box.
            inhead inh = init("5102", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara5102);
            dataT.Data = data;
            inputPara5102.input = dataT;
            string s = SerializationHelper.Serialize(inputPara5102, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inputPara5102, s, ret);
                outpout = SerializationHelper.Deserialize<Output<OutFeeDetail<List<yzryQuery5102Output_feedetail>>>>(ret, SFormat.JSON);
                if (outpout.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("医执人员信息查询_5102成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("医执人员信息查询_5102失败！医保返回：" + outpout.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("医执人员信息查询_5102内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }


            return outpout;
        }

        /// <summary>
        /// 在院信息查询_5303
        /// </summary>
        public Output<OutputData<List<zyxxQuery5303Output_data>>> GetZYxx5303Fun(string cbylqh, string oper, string operName, zyxxQuery5303input_data data)
        {
            Output<OutputData<List<zyxxQuery5303Output_data>>> outPut = new Output<OutputData<List<zyxxQuery5303Output_data>>>();
            DataT<zyxxQuery5303input_data> dataT = new DataT<zyxxQuery5303input_data>();
            InputPara<DataT<zyxxQuery5303input_data>> inputPara5303 = new InputPara<DataT<zyxxQuery5303input_data>>();
            // In-hospital query 5303 returns a list wrapped in OutputData and follows the same
            // post, log and box pattern.
            inhead inh = init("5303", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara5303);
            dataT.Data = data;
            inputPara5303.input = dataT;
            string s = SerializationHelper.Serialize(inputPara5303, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inputPara5303, s, ret);
                outPut = SerializationHelper.Deserialize<Output<OutputData<List<zyxxQuery5303Output_data>>>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("在院信息查询_5303成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("在院信息查询_5303失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("在院信息查询_5303内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 医疗保障基金结算清单信息上传_4101  isShowMsg=false 不要显示消息框
        /// </summary>
        public Output<ylbzjjjsUploadOuput4101_data> ylbzjjjsUpload(string cbylqh, string oper, string operName,
            ylbzjjjsUploadInput4101_setlinfo setlinifo, List<ylbzjjjsUploadInput4101List_diseinfo> lstdiseinfo,
            List<ylbzjjjsUploadInput4101List_icuinfo> lsticuinfo, List<ylbzjjjsUploadInput4101List_iteminfo> lstiteminfo,
            List<ylbzjjjsUploadInput4101List_oprninfo> lstoprninfo,
            List<ylbzjjjsUploadInput4101List_opspdiseinfo> lstopspdiseinfo, List<ylbzjjjsUploadInput4101List_payinfo> lstpayinfo, bool ShowMessage = true)
        {
            // Puts all seven parts of the settlement list (setlinfo, diseinfo, icuinfo, iteminfo,
            // oprninfo, opspdiseinfo, payinfo) into one object sent as the input.
            Output<ylbzjjjsUploadOuput4101_data> outPut = new Output<ylbzjjjsUploadOuput4101_data>();
            ylbzjjjsd ylbxxjsd = new ylbzjjjsd();
            InputPara<ylbzjjjsd> intpara = new InputPara<ylbzjjjsd>();
            inhead inh = init("4101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, intpara);
            ylbxxjsd.diseinfo = lstdiseinfo;
            ylbxxjsd.icuinfo = lsticuinfo;
            ylbxxjsd.iteminfo = lstiteminfo;
            ylbxxjsd.oprninfo = lstoprninfo;
            ylbxxjsd.opspdiseinfo = lstopspdiseinfo;
            ylbxxjsd.payinfo = lstpayinfo;
            ylbxxjsd.setlinfo = setlinifo;

            intpara.input = ylbxxjsd;
            string s = SerializationHelper.Serialize(intpara, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            // The exchange is logged before parsing and outside the try, so a failing database log
            // write only reaches the text log, while a transport exception from the POST reaches
            // the caller.
            AddLog(intpara, s, ret);
            try
            {
                outPut = SerializationHelper.Deserialize<Output<ylbzjjjsUploadOuput4101_data>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    // ShowMessage is passed to the message helper for every outcome, including
                    // exceptions, so callers can run the upload in batches without boxes.
                    MessageBoxHelper.ShowInformationMsg("医疗保障基金结算清单信息上传_4101成功！", ShowMessage);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("医疗保障基金结算清单信息上传_4101失败！医保返回：" + outPut.err_msg, ShowMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("医疗保障基金结算清单信息上传_4101内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, ShowMessage);
            }
            return outPut;
        }

        /// <summary>
        /// The 4101A variant of the settlement-list upload sends blood-transfusion info instead of
        /// item and payment info, and uses the 4101A input types.
        /// </summary>
        public Output<ylbzjjjsUploadOuput4101_data> ylbzjjjsUpload(string cbylqh, string oper, string operName,
            ylbzjjjs_4101A_input setlinifo, List<ylbzjjjsUploadInput4101List_diseinfo> lstdiseinfo,
            List<ylbzjjjsUploadInput4101List_icuinfo> lsticuinfo,
            List<ylbzjjjs4101Ainput_oprninfo> lstoprninfo,
            List<ylbzjjjsUploadInput4101List_opspdiseinfo> lstopspdiseinfo, List<ylbzjjjsUploadInput4101List_bldinfo> lstbldInfo, bool ShowMessage = true)
        {
            Output<ylbzjjjsUploadOuput4101_data> outPut = new Output<ylbzjjjsUploadOuput4101_data>();
            ylbzjjjsd4101A ylbxxjsd = new ylbzjjjsd4101A();
            InputPara<ylbzjjjsd4101A> intpara = new InputPara<ylbzjjjsd4101A>();
            inhead inh = init("4101A", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, intpara);
            ylbxxjsd.diseinfo = lstdiseinfo;
            ylbxxjsd.icuinfo = lsticuinfo;
            ylbxxjsd.oprninfo = lstoprninfo;
            ylbxxjsd.opspdiseinfo = lstopspdiseinfo;
            ylbxxjsd.bldinfo = lstbldInfo;
            ylbxxjsd.setlinfo = setlinifo;
            intpara.input = ylbxxjsd;
            string s = SerializationHelper.Serialize(intpara, SFormat.JSON);
            // The request is written to the settlement-list text log before posting, so it is kept
            // even if the POST throws.
            Utils.Utils.WriteJjqdLog("医疗保障基金结算清单信息上传_4101A入参:\r\n" + s, "");
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            // This overload logs through the header object, so infono comes from inh, whose infno
            // is "4101A".
            AddLog(inh, s, ret);
            try
            {
                outPut = SerializationHelper.Deserialize<Output<ylbzjjjsUploadOuput4101_data>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("医疗保障基金结算清单信息上传_4101A成功！", ShowMessage);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("医疗保障基金结算清单信息上传_4101A失败！医保返回：\r\n" + outPut.err_msg, ShowMessage, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("医疗保障基金结算清单信息上传_4101A内部错误：原因：\r\n" + ex.Message + "\r\n" + ex.StackTrace, ShowMessage, true);
            }
            return outPut;
        }

        /// <summary>
        /// 门诊结算撤销_2208
        /// </summary>
        public Output<outMzjs2207> mzjsCancel2208(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id,
            string setl_id, bool isGs = false)
        {
            Output<outMzjs2207> outPut = new Output<outMzjs2207>();
            mzjsCancel2208_data data = new mzjsCancel2208_data();
            DataT<mzjsCancel2208_data> dataT = new DataT<mzjsCancel2208_data>();
            InputPara<DataT<mzjsCancel2208_data>> inpara = new InputPara<DataT<mzjsCancel2208_data>>();
            // The header is built before the data fields are set, but mapping and serialization
            // come later, so the order does not matter here.
            inhead inh = init("2208", cbylqh, oper, operName);
            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            data.setl_id = setl_id;
            ObjectReflection.AutoMapping(inh, inpara);
            dataT.Data = data;
            if (isGs) inpara.recer_sys_code = "GGS";
            inpara.input = dataT;
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            try
            {
                // The POST and all logging are inside the try here. The settlement log still
                // records the reversal inputs and then the raw reply.
                string jiaoyiInfo = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1}  就诊id：{3}  \r\n交易入参:{2}", data.psn_no, inpara.msgid, s, data.mdtrt_id);
                Utils.Utils.WriteJSLog(jiaoyiInfo, "2208", "");
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inpara, s, ret);
                // The same jiaoyiInfo variable is reused for the reply line written after the
                // POST.
                jiaoyiInfo = string.Format("门诊结算撤销_2208出参：{0}", ret);
                Utils.Utils.WriteJSLog(jiaoyiInfo, "2208", "");
                outPut = SerializationHelper.Deserialize<Output<outMzjs2207>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("门诊结算撤销_2208成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("门诊结算撤销_2208失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("门诊结算撤销_2208内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 冲正交易_2601
        /// </summary>
        public outputHead CZJYCancel2601(string cbylqh, string oper, string operName, string psn_no, string omsgid, string oinfno, bool isGs = false)
        {
            outputHead outpout = new outputHead();
            CZJY2601Input_data data = new CZJY2601Input_data();
            DataT<CZJY2601Input_data> dataT = new DataT<CZJY2601Input_data>();
            InputPara<DataT<CZJY2601Input_data>> in_inpara = new InputPara<DataT<CZJY2601Input_data>>();
            // A reversal needs the person number, the message id of the original transaction
            // (omsgid) and its transaction code (oinfno). For a 2207 settlement these are the
            // psn_no and jsMsgid from Mzjs2207 with oinfno "2207".
            inhead inh = init("2601", cbylqh, oper, operName);
            data.omsgid = omsgid;
            data.psn_no = psn_no;
            data.oinfno = oinfno;
            ObjectReflection.AutoMapping(inh, in_inpara);
            dataT.Data = data;
            if (isGs)
            {
                in_inpara.recer_sys_code = "GGS";
            }
            in_inpara.input = dataT;
            string s = SerializationHelper.Serialize(in_inpara, SFormat.JSON);
            try
            {
                // The settlement log records the person number, this reversal's own message id,
                // the original transaction code and the full request before posting.
                string jiaoyiInfo = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1}  原交易编号：{3}  \r\n交易入参:{2}", data.psn_no, in_inpara.msgid, s, data.oinfno);
                Utils.Utils.WriteJSLog(jiaoyiInfo, "2601", "");
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(in_inpara, s, ret);
                outpout = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outpout.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("冲正交易_2601成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("冲正交易_2601失败！医保返回：" + outpout.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("冲正交易_2601内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outpout;
        }

        /// <summary>
        /// 人员慢特病备案撤销_2504
        /// </summary>
        public outputHead MtbBaCancel2504Fun(string cbylqh, string oper, string operName, string psn_no, string memo, string trt_dcla_detl_sn)
        {
            outputHead outpout = new outputHead();
            mtbbaCancel2504Input_data data = new mtbbaCancel2504Input_data();
            DataT<mtbbaCancel2504Input_data> dataT = new DataT<mtbbaCancel2504Input_data>();
            InputPara<DataT<mtbbaCancel2504Input_data>> in_inpara = new InputPara<DataT<mtbbaCancel2504Input_data>>();
            // Chronic-disease registration cancellation 2504 sends the person number, a memo and
            // the declaration detail serial.
            inhead inh = init("2504", cbylqh, oper, operName);
            data.memo = memo;
            data.psn_no = psn_no;
            data.trt_dcla_detl_sn = trt_dcla_detl_sn;
            ObjectReflection.AutoMapping(inh, in_inpara);
            dataT.Data = data;
            in_inpara.input = dataT;
            string s = SerializationHelper.Serialize(in_inpara, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(in_inpara, s, ret);
                outpout = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outpout.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("人员慢特病备案撤销_2504！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("人员慢特病备案撤销_2504失败！医保返回：" + outpout.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("人员慢特病备案撤销_2504内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outpout;
        }

        /// <summary>
        /// 人员慢特病备案_2503  
        /// </summary>
        public Output<Rsultout<mtbba2503Output_result>> MBBA2503Fun(string cbylqh, string oper, string operName, mtbba2503input_data data)
        {
            Output<Rsultout<mtbba2503Output_result>> outpout = new Output<Rsultout<mtbba2503Output_result>>();
            DataT<mtbba2503input_data> dataT = new DataT<mtbba2503input_data>();
            InputPara<DataT<mtbba2503input_data>> in_inpara = new InputPara<DataT<mtbba2503input_data>>();
            // Chronic-disease registration 2503 takes the caller's data as is and returns the
            // result inside Rsultout.
            inhead inh = init("2503", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_inpara);
            dataT.Data = data;
            in_inpara.input = dataT;
            string s = SerializationHelper.Serialize(in_inpara, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(in_inpara, s, ret);
                outpout = SerializationHelper.Deserialize<Output<Rsultout<mtbba2503Output_result>>>(ret, SFormat.JSON);
                if (outpout.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("人员慢特病备案_2503！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("人员慢特病备案_2503失败！医保返回：" + outpout.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("人员慢特病备案_2503内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outpout;
        }

        /// <summary>
        /// 州医保生育备案_3674
        /// </summary>
        public outputHead ZybSyba3674Fun(string cbylqh, string oper, string operName, syba3674Input_data data)
        {
            outputHead outpout = new outputHead();
            DataT<syba3674Input_data> dataT = new DataT<syba3674Input_data>();
            InputPara<DataT<syba3674Input_data>> in_inpara = new InputPara<DataT<syba3674Input_data>>();
            // Maternity registration 3674. The POST is inside the try, so every failure ends in a
            // box.
            inhead inh = init("3674", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_inpara);
            dataT.Data = data;
            in_inpara.input = dataT;
            string s = SerializationHelper.Serialize(in_inpara, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(in_inpara, s, ret);
                outpout = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outpout.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("州医保生育备案_3674成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("州医保生育备案！医保返回：" + outpout.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("州医保生育备案_3674内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outpout;
        }

        /// <summary>
        /// 州医保生育备案_3675撤销
        /// </summary>
        public outputHead ZybSybaCancel3675Fun(string cbylqh, string oper, string operName, sybaCancel3675Input_data data)
        {
            outputHead outpout = new outputHead();
            DataT<sybaCancel3675Input_data> dataT = new DataT<sybaCancel3675Input_data>();
            InputPara<DataT<sybaCancel3675Input_data>> in_inpara = new InputPara<DataT<sybaCancel3675Input_data>>();
            // Maternity registration cancellation 3675 reads only the reply head.
            inhead inh = init("3675", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_inpara);
            dataT.Data = data;
            in_inpara.input = dataT;
            string s = SerializationHelper.Serialize(in_inpara, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(in_inpara, s, ret);
                outpout = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outpout.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("州医保生育备案_3675撤销成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("州医保生育备案撤销失败！医保返回：" + outpout.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("州医保生育备案_3675撤销内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outpout;
        }

        /// <summary>
        /// 州医保生育备案_3676查询
        /// </summary>
        public Output<OutSybaQuery> ZybSybaQuery3676Fun(string cbylqh, string oper, string operName, sybaQuery3676Input_data data)
        {
            Output<OutSybaQuery> outpout = new Output<OutSybaQuery>();
            DataT<sybaQuery3676Input_data> dataT = new DataT<sybaQuery3676Input_data>();
            InputPara<DataT<sybaQuery3676Input_data>> in_inpara = new InputPara<DataT<sybaQuery3676Input_data>>();
            // Maternity registration query 3676 returns the parsed OutSybaQuery body.
            inhead inh = init("3676", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_inpara);
            dataT.Data = data;
            in_inpara.input = dataT;
            string s = SerializationHelper.Serialize(in_inpara, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(in_inpara, s, ret);
                outpout = SerializationHelper.Deserialize<Output<OutSybaQuery>>(ret, SFormat.JSON);
                if (outpout.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("州医保生育备案_3676查询成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("州医保生育备案查询失败！医保返回：" + outpout.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("州医保生育备案_3676查询内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outpout;
        }

        /// <summary>
        /// 住院结算撤销_2305
        /// </summary>
        public Output<outZyjsCancel2305> zyjsCancel2305Fun(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string setl_id, bool isGs = false)
        {
            Output<outZyjsCancel2305> outPut = new Output<outZyjsCancel2305>();
            zyjsCancelInput2305_data id2305 = new zyjsCancelInput2305_data();
            DataT<zyjsCancelInput2305_data> dataT = new DataT<zyjsCancelInput2305_data>();
            InputPara<DataT<zyjsCancelInput2305_data>> inpara = new InputPara<DataT<zyjsCancelInput2305_data>>();
            // Inpatient settlement cancellation needs the visit id, person number and settlement
            // id together.
            inhead inh = init("2305", cbylqh, oper, operName);
            id2305.mdtrt_id = mdtrt_id;
            id2305.psn_no = psn_no;
            id2305.setl_id = setl_id;
            ObjectReflection.AutoMapping(inh, inpara);
            dataT.Data = id2305;
            if (isGs)
            {
                inpara.recer_sys_code = "GGS";
            }
            inpara.input = dataT;
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            try
            {
                // As with the other settlement steps, the reversal inputs and the request are
                // written to the settlement log before the POST, and the reply is written straight
                // after it.
                string jiaoyiInfo = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1}  就诊id：{3}  \r\n交易入参:{2}", id2305.psn_no, inpara.msgid, s, id2305.mdtrt_id);
                Utils.Utils.WriteJSLog(jiaoyiInfo, "2305", "");
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                jiaoyiInfo = string.Format("门诊结算撤销_2305出参：{0}", ret);
                Utils.Utils.WriteJSLog(jiaoyiInfo, "2305", "");
                AddLog(inpara, s, ret);
                outPut = SerializationHelper.Deserialize<Output<outZyjsCancel2305>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("住院结算撤销_2305成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("住院结算撤销_2305失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("住院结算撤销_2305内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// HTTP方式输出打印小票
        /// </summary>
        /// <param name="businesstype"></param>
        /// <param name="psnno"></param>
        /// <param name="SetlId"></param>
        public void PrintJsd(string businesstype, string psnno, string SetlId)
        {
            // Print request sent as plain JSON, not as a numbered transaction: no header, no
            // sign-in, and no database log entry.
            Print_input print = new Print_input();
            print.businesstype = businesstype;
            print.fixmedinsCode = Constant.baseHosId;
            print.psnno = psnno;
            print.setlid = SetlId;
            string s5 = SerializationHelper.Serialize(print, SFormat.JSON);
            // The POST to the print URL is outside the try, so a network exception reaches the
            // caller.
            string ret = NetHelper.RestClientPost2(Constant.BaseJsPrint, s5);
            try
            {
                print_output print_result = SerializationHelper.Deserialize<print_output>(ret, SFormat.JSON);
                // Code "0" means data holds the PDF as Base64 text. Any other code shows the
                // service message.
                if (print_result.code == "0")
                {
                    string fileName = AppDomain.CurrentDomain.BaseDirectory + "tmp.pdf";
                    // An invalid Base64 string throws here and is reported by the catch.
                    byte[] arr = Convert.FromBase64String(print_result.data);
                    // FileMode.Create replaces any tmp.pdf left by an earlier print. The using
                    // block closes the file before the preview dialog opens.
                    using (FileStream fss = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        fss.Write(arr, 0, arr.Length); //将内容再写入本地文件中
                        fss.Flush();
                    }
                    //这部分是pdf预览功能
                    FrmPrint frmPreview = new FrmPrint();
                    frmPreview.ShowDialog();
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("打印结算单错误！医保返回：" + print_result.message, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("打印结算单出错！内部原因:" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// 门诊费用明细上传2204
        /// </summary>
        public Output<outResult> mzfyUpload(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id,
            string ipt_otp_no, string sDetail, List<mzfyUploadInput2204_feedetail> lstuploaddetail, bool isGs = false)
        {
            Output<outResult> outputmz = new Output<outResult>();
            LstFeedetail in2204 = new LstFeedetail();
            InputPara<LstFeedetail> inpara2204 = new InputPara<LstFeedetail>();
            inhead inh = init("2204", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara2204);
            // Only the fee-detail list is sent. The person, visit, outpatient number and sDetail
            // arguments are not placed in the request.
            in2204.feedetail = lstuploaddetail;
            if (isGs) inpara2204.recer_sys_code = "GGS";
            inpara2204.input = in2204;
            string s = SerializationHelper.Serialize(inpara2204, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inpara2204, s, ret);
                outputmz = SerializationHelper.Deserialize<Output<outResult>>(ret, SFormat.JSON);
                if (outputmz.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("门诊费用明细信息上传_2204成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("门诊费用明细信息上传_2204失败！医保返回：" + outputmz.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("门诊费用明细信息上传_2204内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outputmz;

        }

        /// <summary>
        /// 住院费用明细上传_2301 
        /// </summary>
        public Output<outResult2301> ZyfyUpload2301(string cbylqh, string oper, string operName, List<zyfyUpload2301Inputlist_feedetail> lstuploaddetail, bool isGs = false)
        {
            Output<outResult2301> outputmz = new Output<outResult2301>();
            LstFeedetail2301 in2301 = new LstFeedetail2301();
            InputPara<LstFeedetail2301> inpara2301 = new InputPara<LstFeedetail2301>();
            inhead inh = init("2301", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara2301);
            // The inpatient fee details go in the feedetail list of LstFeedetail2301.
            in2301.feedetail = lstuploaddetail;
            if (isGs) inpara2301.recer_sys_code = "GGS";
            inpara2301.input = in2301;
            string s = SerializationHelper.Serialize(inpara2301, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inpara2301, s, ret);
                outputmz = SerializationHelper.Deserialize<Output<outResult2301>>(ret, SFormat.JSON);
                if (outputmz.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("住院费用明细上传_2301成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("住院费用明细上传_2301失败！医保返回：" + outputmz.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("住院费用明细上传_2301内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }

            return outputmz;
        }

        /// <summary>
        /// 门诊费用明细信息撤销_2205 
        /// </summary>
        public outputHead MzfyCancel(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id
            , string chrg_bchno = "0000", bool isGs = false)
        {
            // Preset to -100 so a parse exception returns a failure code.
            outputHead outhead = new outputHead(); outhead.infcode = -100;
            mzfyCancelinput2205_data cancel2205 = new mzfyCancelinput2205_data();
            DataT<mzfyCancelinput2205_data> data2205 = new DataT<mzfyCancelinput2205_data>();
            InputPara<DataT<mzfyCancelinput2205_data>> inpara2205 = new InputPara<DataT<mzfyCancelinput2205_data>>();
            inhead inh = init("2205", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara2205);
            // chrg_bchno defaults to "0000" when the caller passes none.
            cancel2205.chrg_bchno = chrg_bchno;
            cancel2205.mdtrt_id = mdtrt_id;
            cancel2205.psn_no = psn_no;
            data2205.Data = cancel2205;
            if (isGs) inpara2205.recer_sys_code = "GGS";
            inpara2205.input = data2205;//详细设置请查看2205出参和入参
            string s = SerializationHelper.Serialize(inpara2205, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inpara2205, s, ret);
                outhead = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                // Success is only logged, with no box, while failures still show an error box.
                if (outhead.infcode == 0)
                { 
                    Utils.Utils.WriteLog("门诊费用明细信息撤销_2205成功！","");
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("门诊费用明细信息撤销_2205失败：医保返回：" + outhead.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("门诊费用明细信息撤销_2205失败：内部原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outhead;
        }
        /// <summary>
        /// 人员撤销公共方法
        /// </summary>
        /// <param name="jybh"></param>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <param name="mdtrt_id"></param>
        /// <returns></returns>
        public outputHead rycyCancel(string jybh, string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, bool isGs = false)
        {
            outputHead outPut = new outputHead();
            ryCancelInput2404and2405_data data = new ryCancelInput2404and2405_data();
            DataT<ryCancelInput2404and2405_data> dataT = new DataT<ryCancelInput2404and2405_data>();
            InputPara<DataT<ryCancelInput2404and2405_data>> inpara = new InputPara<DataT<ryCancelInput2404and2405_data>>();
            // One method covers both cancellations: jybh selects the transaction code and the
            // request body is the same.
            inhead inh = init(jybh, cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara);
            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            dataT.Data = data;
            if (isGs)
            {
                inpara.recer_sys_code = "GGS";
            }
            inpara.input = dataT;
            string n = "";
            // Only "2404" and "2405" get a readable title. Any other code leaves n empty, so the
            // error text begins with Constant.Desc and "失败".
            if (jybh == "2405")
            {
                n = "出院撤销_2405";
            }
            if (jybh == "2404")
            {
                n = "入院撤销_2404";
            }
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inpara, s, ret);
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    Utils.Utils.WriteLog(n + "成功！", "");
                }
                else
                {
                    writeErrMsg(n, outPut.err_msg);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg(n, ex);
            }
            return outPut;
        }

        /// <summary>
        /// 出院办理_2402 
        /// </summary>
        public outputHead Cybl2402fun(string cbylqh, string oper, string operName, List<cyclInput2402list_diseinfo> lst, cyclInput2402_dscginfo dscginfo, bool isGs = false)
        {
            outputHead outputPut = new outputHead();
            Cybl2402Input input2402 = new Cybl2402Input();
            InputPara<Cybl2402Input> inpara2402 = new InputPara<Cybl2402Input>();
            inhead inh = init("2402", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara2402);
            input2402.diseinfo = lst;
            input2402.dscginfo = dscginfo;
            if (isGs)
            {
                inpara2402.recer_sys_code = "GGS";
            }
            inpara2402.input = input2402;
            string s = SerializationHelper.Serialize(inpara2402, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inpara2402, s, ret);
                outputPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outputPut.infcode == 0)
                {
                    // Messages here start with Constant.Desc, like the writeErrMsg helpers.
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "出院办理_2402成功！", true);
                }
                else
                {
                    writeErrMsg("出院办理_2402", outputPut.err_msg);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("出院办理_2402", ex);
            }
            return outputPut;
        }

        /// <summary>
        /// 目录对照上传_3301
        /// </summary>
        public outputHead mldzUpload(string cbylqh, string oper, string operName, List<mldzscInput3301_data> lstuploaddetail)
        {
            outputHead outputmz = new outputHead();
            DataT<List<mldzscInput3301_data>> in_Data3301 = new DataT<List<mldzscInput3301_data>>();
            InputPara<DataT<List<mldzscInput3301_data>>> in_data20001 = new InputPara<DataT<List<mldzscInput3301_data>>>();
            inhead inh = init("3301", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data20001);
            in_Data3301.Data = lstuploaddetail;
            in_data20001.input = in_Data3301;
            string s = SerializationHelper.Serialize(in_data20001, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                // The reply is parsed before AddLog, so if parsing throws the exchange is not
                // written to the database log.
                outputmz = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                AddLog(in_data20001, s, ret);
                if (outputmz.infcode == 0)
                {
                    Utils.Utils.WriteLog("目录对照上传_3301成功！", "");
                }
                else
                {
                    Utils.Utils.WriteLog("目录对照上传_3301失败！医保返回：" + outputmz.err_msg, "");
                }
            }
            catch (Exception ex)
            {
                // Exceptions return a new head with infcode -100, and there is no box, only the
                // text log.
                outputmz = new outputHead();
                outputmz.infcode = -100;
                Utils.Utils.WriteLog("目录对照上传_3301内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, "");
            }
            return outputmz;
        }

        /// <summary>
        /// 目录对照撤销_3302
        /// </summary>
        public int mldzCancel(string cbylqh, string listtype, string oper, string operName, string fixmedins_hilist_id, string med_list_codg)
        {
            // Builds the 3302 cancellation record from the institution code, the institution's
            // list id, the list type and the medical list code. It then calls the object overload
            // and returns only its infcode, which is -100 on an exception.
            mldzCancelInput3302_ t = new mldzCancelInput3302_();
            t.fixmedins_code = Constant.baseHosId;
            t.fixmedins_hilist_id = fixmedins_hilist_id;
            t.list_type = listtype;
            t.med_list_codg = med_list_codg;
            var output = mldzCancel(cbylqh, listtype, oper, operName, t);
            return output.infcode;
        }

        /// <summary>
        /// 医药机构费用结算对总账_3201
        /// </summary>
        public Output<Yljgdzz3201out> Yljgdzz3201(string cbylqh, string oper, string operName, yljgdzzInput3201_data data)
        {
            Output<Yljgdzz3201out> outputmz = new Output<Yljgdzz3201out>();
            DataT<yljgdzzInput3201_data> inDtat = new DataT<yljgdzzInput3201_data>();
            InputPara<DataT<yljgdzzInput3201_data>> in_data20001 = new InputPara<DataT<yljgdzzInput3201_data>>();
            inhead inh = init("3201", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data20001);
            inDtat.Data = data;
            in_data20001.input = inDtat;
            string s = SerializationHelper.Serialize(in_data20001, SFormat.JSON);
            try
            {
                // Settlement reconciliation 3201 posts inside the try, and a transport error is
                // reported through writeErrMsg.
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(in_data20001, s, ret);
                outputmz = SerializationHelper.Deserialize<Output<Yljgdzz3201out>>(ret, SFormat.JSON);
                if (outputmz.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "医药机构费用结算对总账_3201成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医药机构费用结算对总账_3201失败！医保返回信息：" + outputmz.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("医药机构费用结算对总账_3201", ex);
            }
            return outputmz;
        }

        /// <summary>
        /// Transfer query 5304: success is only logged, while failures and exceptions show a box
        /// through writeErrMsg.
        /// </summary>
        public Output<OutZyxx5304> ZyxxQry5304fun(string cbylqh, string oper, string operName, zyxxQryInput5304_data data)
        {
            Output<OutZyxx5304> outPut = new Output<OutZyxx5304>();
            DataT<zyxxQryInput5304_data> dataT = new DataT<zyxxQryInput5304_data>();
            InputPara<DataT<zyxxQryInput5304_data>> inpara = new InputPara<DataT<zyxxQryInput5304_data>>();
            inhead inh = init("5304", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara);
            dataT.Data = data;
            inpara.input = dataT;
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inpara, s, ret);
                outPut = SerializationHelper.Deserialize<Output<OutZyxx5304>>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    Utils.Utils.WriteLog("转院信息查询_5304成功！", "");
                }
                else
                {
                    writeErrMsg("转院信息查询_5304", outPut.err_msg);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("转院信息查询_5304", ex);
            }
            return outPut;
        }

        /// <summary>
        /// 医药机构费用结算对明细账_3202
        /// </summary>
        public Output<OutMxz3202> YljgdMxz3202(string cbylqh, string oper, string operName, yljgdmxzInput3202_data data)
        {
            Output<OutMxz3202> outputmz = new Output<OutMxz3202>();
            DataT<yljgdmxzInput3202_data> dataT = new DataT<yljgdmxzInput3202_data>();
            InputPara<DataT<yljgdmxzInput3202_data>> in_data3202 = new InputPara<DataT<yljgdmxzInput3202_data>>();
            // Detail reconciliation 3202, built like 3201.
            inhead inh = init("3202", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data3202);
            dataT.Data = data;
            in_data3202.input = dataT;
            string s = SerializationHelper.Serialize(in_data3202, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(in_data3202, s, ret);
                outputmz = SerializationHelper.Deserialize<Output<OutMxz3202>>(ret, SFormat.JSON);
                if (outputmz.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "医药机构费用结算对明细账_3202成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医药机构费用结算对明细账_3202失败！医保返回信息：" + outputmz.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("医药机构费用结算对明细账_3202", ex);
            }
            return outputmz;
        }

        /// <summary>
        /// 异地结算明细信息查询_3679
        /// </summary>
        public Output<Rsultout<List<wsqydjsQuery3679Output_list_result>>> YDjsmxQuery3679Fun(string cbylqh, string oper, string operName, wsqydJsQuery3679Input_data data)
        {
            Output<Rsultout<List<wsqydjsQuery3679Output_list_result>>> outputmz = new Output<Rsultout<List<wsqydjsQuery3679Output_list_result>>>();
            DataT<wsqydJsQuery3679Input_data> dataT = new DataT<wsqydJsQuery3679Input_data>();
            InputPara<DataT<wsqydJsQuery3679Input_data>> in_data3679 = new InputPara<DataT<wsqydJsQuery3679Input_data>>();
            inhead inh = init("3679", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data3679);
            dataT.Data = data;
            in_data3679.input = dataT;
            string s = SerializationHelper.Serialize(in_data3679, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                // Logged through the header overload, so infono comes from inh.
                AddLog(inh, s, ret);
                outputmz = SerializationHelper.Deserialize<Output<Rsultout<List<wsqydjsQuery3679Output_list_result>>>>(ret, SFormat.JSON);
                if (outputmz.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "异地结算明细信息查询_3679成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg(Constant.Desc + "异地结算明细信息查询_3679失败！医保返回信息：" + outputmz.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("异地结算明细信息查询_3679", ex);
            }
            return outputmz;
        }




        /// <summary>
        /// 文件上传_9101
        /// </summary>
        public Output<ypmlxzOutput1301> fileUpload9101(string cbylqh, string oper, string operName, string filePath, UploadInput9101fsUploadIn data)
        {
            Output<ypmlxzOutput1301> outputmz = new Output<ypmlxzOutput1301>();
            UpFIle inDtat = new UpFIle();
            InputPara<UpFIle> in_data9101 = new InputPara<UpFIle>();
            inhead inh = init("9101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data9101);
            inDtat.fsUploadIn = data;
            in_data9101.input = inDtat;
            string s = SerializationHelper.Serialize(in_data9101, SFormat.JSON);
            try
            {
                string s2 = "{\"fsUploadIn\":{\"in\":" +  data.ins + " ,\"fixmedins_code\":\"" + data.fixmedins_code + "\",\"filename\":\"" + data.filename + "\"}}";
                // Every "{}" in the serialized request is replaced by the hand-built object. If
                // the serialized text has no "{}", the request is posted as serialized.
                s = s.Replace("{}", s2);
                // File uploads go to BaseUpUrl, not BaseTestUrl.
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseUpUrl, s);
                AddLog(in_data9101, s, ret);
                outputmz = SerializationHelper.Deserialize<Output<ypmlxzOutput1301>>(ret, SFormat.JSON);
                if (outputmz.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "文件上传_9101文件上传成功！", true);
                }
                else
                {
                    writeErrMsg("文件上传_9101", outputmz.err_msg);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("文件上传_9101", ex);
            }
            return outputmz;
        }

        /// <summary>
        /// 费用明细查询_5204
        /// </summary>
        public OutList<fymxQueryOutput5204List_> fymxQuery5204(string cbylqh, string oper, string operName, string psn_no,
            string mdtrt_id, string setl_id = "", bool isTip = true, bool isGs = false)
        {
            // Fee-detail query 5204 returns OutList rather than Output, and setl_id defaults to
            // empty.
            OutList<fymxQueryOutput5204List_> outputmz = new OutList<fymxQueryOutput5204List_>();
            fymxQueryInput5204_data data = new fymxQueryInput5204_data();
            DataT<fymxQueryInput5204_data> dataT = new DataT<fymxQueryInput5204_data>();
            InputPara<DataT<fymxQueryInput5204_data>> inpara = new InputPara<DataT<fymxQueryInput5204_data>>();
            inhead inh = init("5204", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara);
            data.psn_no = psn_no;
            data.mdtrt_id = mdtrt_id;
            data.setl_id = setl_id;
            dataT.Data = data;
            inpara.input = dataT;
            if (isGs) inpara.recer_sys_code = "GGS";
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inpara, s, ret);
                outputmz = SerializationHelper.Deserialize<OutList<fymxQueryOutput5204List_>>(ret, SFormat.JSON);
                // Success is only logged. isTip chooses a box or the log for failures and
                // exceptions.
                if (outputmz.infcode == 0)
                {
                    Utils.Utils.WriteLog(Constant.Desc + "费用明细查询_5204查询成功！", "");
                }
                else
                {
                    if (isTip)
                    {
                        MessageBoxHelper.ShowErrorMsg(Constant.Desc + "费用明细查询_5204" + outputmz.err_msg, true);
                    }
                    else
                        Utils.Utils.WriteLog(Constant.Desc + "费用明细查询_5204" + outputmz.err_msg, "");
                }
            }
            catch (Exception ex)
            {
                if (isTip)
                {
                    writeErrMsg("费用明细查询_5204", ex);
                }
                else
                    Utils.Utils.WriteLog(Constant.Desc + "费用明细查询_5204" + ex.Message + "\r\n" + ex.StackTrace, "");
            }
            return outputmz;
        }

        /// <summary>
        /// 住院预结算_2303
        /// </summary>
        public Output<cyyjs2303> Zyyjs2303fun(string cbylqh, string oper, string operName, ZyyjsInput2303_data data, bool isGs = false)
        {
            Output<cyyjs2303> outputmz = new Output<cyyjs2303>();
            DataT<ZyyjsInput2303_data> dataT = new DataT<ZyyjsInput2303_data>();
            InputPara<DataT<ZyyjsInput2303_data>> inpara = new InputPara<DataT<ZyyjsInput2303_data>>();
            // Inpatient pre-settlement 2303 sends the caller's data as is and shows a box on
            // success.
            inhead inh = init("2303", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara);
            dataT.Data = data;
            if (isGs)
            {
                inpara.recer_sys_code = "GGS";
            }
            inpara.input = dataT;
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(inpara, s, ret);
                outputmz = SerializationHelper.Deserialize<Output<cyyjs2303>>(ret, SFormat.JSON);
                if (outputmz.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("住院预结算_2303成功！", true);
                }
                else
                {
                    writeErrMsg("住院预结算_2303", outputmz.err_msg);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("住院预结算_2303", ex);
            }
            return outputmz;
        }

        /// <summary>
        /// 住院结算_2304 
        /// </summary>
        public Output<cyjs2304> Zyjs2304fun(string cbylqh, string oper, string operName, zyjsInput2304_data data, ref string jsMsgid, bool isGs = false)
        {
            Output<cyjs2304> outputmz = new Output<cyjs2304>();
            DataT<zyjsInput2304_data> dataT = new DataT<zyjsInput2304_data>();
            InputPara<DataT<zyjsInput2304_data>> inpara = new InputPara<DataT<zyjsInput2304_data>>();
            inhead inh = init("2304", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara);
            dataT.Data = data;
            // As in 2207, an expansion block with an empty electronic bill code goes next to the
            // data.
            Exp_content exp = new Exp_content();
            exp.elec_bill_code = "";
            dataT.exp_content = exp;
            if (isGs)
            {
                inpara.recer_sys_code = "GGS";
            }
            inpara.input = dataT;
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            try
            {
                // The reversal inputs (psn_no and message id) and the request go to the settlement
                // log before posting, and the reply is logged right after.
                string jiaoyiInfo = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1}  就诊id：{3}  \r\n交易入参:{2}", data.psn_no, inpara.msgid, s, data.mdtrt_id);
                Utils.Utils.WriteJSLog(jiaoyiInfo, "2304", "");
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                Utils.Utils.WriteJSLog("住院结算_2304出参：\r\n" + ret, "2304", "");
                AddLog(inpara, s, ret);
                outputmz = SerializationHelper.Deserialize<Output<cyjs2304>>(ret, SFormat.JSON);
                if (outputmz.infcode == 0)
                {
                    // jsMsgid is set only on infcode 0. It is the value a later 2601 reversal
                    // takes as omsgid, with oinfno "2304".
                    jsMsgid = inpara.msgid;
                    MessageBoxHelper.ShowInformationMsg("住院结算_2304成功！", true);
                }
                else
                {
                    writeErrMsg("住院结算_2304", outputmz.err_msg);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("住院结算_2304", ex);
            }
            return outputmz;
        }

        /// <summary>
        /// Error box for exceptions: Constant.Desc, the title and the fixed failure text, then the
        /// message and stack trace.
        /// </summary>
        private void writeErrMsg(string title, Exception ex)
        {
            MessageBoxHelper.ShowErrorMsg(Constant.Desc + title + "失败：内部原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
        }
        /// <summary>
        /// Error box for service failures: Constant.Desc, the title and the fixed failure text,
        /// then the platform's error text.
        /// </summary>
        private void writeErrMsg(string title, string errMsg)
        {
            MessageBoxHelper.ShowErrorMsg(Constant.Desc + title + "失败：医保返回原因：" + errMsg, true);
        }

        /// <summary>
        /// 目录对照撤销_3302
        /// </summary>
        /// <returns></returns>
        public outputHead mldzCancel(string cbylqh, string listtype, string oper, string operName, mldzCancelInput3302_ mlc)
        {
            // The listtype argument is not placed in the request; the list type travels inside
            // mlc.
            outputHead outputmz = new outputHead();
            DataT<mldzCancelInput3302_> in_data3302 = new DataT<mldzCancelInput3302_>();
            InputPara<DataT<mldzCancelInput3302_>> in_data20001 = new InputPara<DataT<mldzCancelInput3302_>>();
            inhead inh = init("3302", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data20001);
            in_data3302.Data = mlc;
            in_data20001.input = in_data3302;
            string s = SerializationHelper.Serialize(in_data20001, SFormat.JSON);
            try
            {
                string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                AddLog(in_data20001, s, ret);
                outputmz = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                AddLog(in_data20001, s, ret);
                if (outputmz.infcode == 0)
                {
                    Utils.Utils.WriteLog(Constant.Desc + "目录对照撤销_3302成功！", "");
                }
                else
                {
                    Utils.Utils.WriteLog(Constant.Desc + "目录对照撤销_3302失败：医保返回：" + outputmz.err_msg, "");
                }
            }
            catch (Exception ex)
            {
                // A parse exception returns a new head with infcode -100. That is the value the
                // int overload returns in that case.
                outputmz = new outputHead();
                outputmz.infcode = -100;
                Utils.Utils.WriteLog(Constant.Desc + "目录对照撤销_3302失败：内部原因：" + ex.Message + "\r\n" + ex.StackTrace, "");
            }
            return outputmz;
        }

        /// <summary>
        /// 医保目录信息下载_1312
        /// </summary>
        public Output<ListOut<ybmlxxQueryOutput1312>> YlsflbQuery1312(string cbylqh, string oper, string operName, string pageNum, string PageSize)
        {
            Output<ListOut<ybmlxxQueryOutput1312>> outPut = new Output<ListOut<ybmlxxQueryOutput1312>>();
            ybmlxxQueryInput1312_data input1312 = new ybmlxxQueryInput1312_data();
            DataT<ybmlxxQueryInput1312_data> data1312 = new DataT<ybmlxxQueryInput1312_data>();
            InputPara<DataT<ybmlxxQueryInput1312_data>> inputPara1312 = new InputPara<DataT<ybmlxxQueryInput1312_data>>();
            inhead inh = new inhead();
            inh = init("1312", cbylqh, oper, operName);

            // The start date is one year before today. updt_time is a fixed string, and the page
            // number and size are passed through as strings.
            input1312.begndate = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");
            input1312.updt_time = "2021-01-01";
            input1312.page_num = pageNum;
            input1312.page_size = PageSize;
            data1312.Data = input1312;
            ObjectReflection.AutoMapping(inh, inputPara1312);
            inputPara1312.input = data1312;
            string s = SerializationHelper.Serialize(inputPara1312, SFormat.JSON);
            try
            {
                // The reply is parsed before AddLog, so a parse exception skips the database log.
                string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
                outPut = SerializationHelper.Deserialize<Output<ListOut<ybmlxxQueryOutput1312>>>(ret, SFormat.JSON);
                AddLog(inputPara1312, s, ret);
                if (outPut.infcode == 0)
                {
                    Utils.Utils.WriteLog(Constant.Desc + "医保目录信息下载_1312成功！", "");
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医保目录信息下载_1312失败：医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医保目录信息下载_1312失败：内部原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outPut;
        }

        /// <summary>
        /// 门诊挂号撤销_2202
        /// </summary>
        public void OutpRegistCancel(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string ipt_otp_no, bool isGs = false)
        {
            // No result is returned. Callers learn the outcome only from the message box.
            outputHead outPut = new outputHead();
            mzghCancelInput2202_data input2202 = new mzghCancelInput2202_data();
            DataT<mzghCancelInput2202_data> in_Data2201 = new DataT<mzghCancelInput2202_data>();
            InputPara<DataT<mzghCancelInput2202_data>> inputPara2201 = new InputPara<DataT<mzghCancelInput2202_data>>();
            inhead inh = init("2202", cbylqh, oper, operName);

            ObjectReflection.AutoMapping(inh, inputPara2201);
            input2202.ipt_otp_no = ipt_otp_no;
            input2202.mdtrt_id = mdtrt_id;
            input2202.psn_no = psn_no;
            in_Data2201.Data = input2202;
            if (isGs) inputPara2201.recer_sys_code = "GGS";
            inputPara2201.input = in_Data2201;
            string s = SerializationHelper.Serialize(inputPara2201, SFormat.JSON);
            // The POST and AddLog are outside the try, so transport exceptions reach the caller.
            string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            AddLog(inputPara2201, s, ret);
            try
            {
                outPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "门诊挂号撤销成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "门诊挂号撤销_2202失败！医保返回：" + outPut.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg(Constant.Desc + "门诊挂号撤销_2202内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// 出院撤销_2405 
        /// </summary>
        public outputHead cyclCancel2405Fun(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, bool isGs = false)
        {
            outputHead outputPut = new outputHead();
            // The 2405 request reuses the 2202 data type. Its ipt_otp_no is left unset and only
            // the visit id and person number are filled.
            mzghCancelInput2202_data input2405 = new mzghCancelInput2202_data();
            DataT<mzghCancelInput2202_data> in_Data2405 = new DataT<mzghCancelInput2202_data>();
            InputPara<DataT<mzghCancelInput2202_data>> inputPara2405 = new InputPara<DataT<mzghCancelInput2202_data>>();
            inhead inh = init("2405", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inputPara2405);
            input2405.mdtrt_id = mdtrt_id;
            input2405.psn_no = psn_no;
            in_Data2405.Data = input2405;
            if (isGs)
            {
                inputPara2405.recer_sys_code = "GGS";
            }
            inputPara2405.input = in_Data2405;
            string s = SerializationHelper.Serialize(inputPara2405, SFormat.JSON);
            string ret = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            AddLog(inputPara2405, s, ret);
            try
            {
                outputPut = SerializationHelper.Deserialize<outputHead>(ret, SFormat.JSON);
                if (outputPut.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "出院撤销_2405撤销成功！", true);
                }
                else
                {
                    writeErrMsg("出院撤销_2405", outputPut.err_msg);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("出院撤销_2405", ex);
            }
            return outputPut;
        }

        /// <summary>
        /// 医保签到9001
        /// </summary>
        public bool SignIn(string cbylqh, string oper, string operName)
        {
            bool ret = false;
            qdInput9001signIn input9001 = new qdInput9001signIn();
            inhead inh = new inhead();
            // Building the header with "9001" stops init from starting another sign-in, even when
            // Signno is empty.
            inh = init("9001", cbylqh, oper, operName);
            input9001.ip = Utils.Utils.GetIp();
            // Only the first entry of the ';'-separated MAC list is sent.
            input9001.mac = Utils.Utils.GetMacByNetworkInterface().Split(';')[0];
            // The operator number is read back from the header, which init filled from oper.
            input9001.opter_no = inh.opter;

            signIn<qdInput9001signIn> sigin = new signIn<qdInput9001signIn>();
            InputPara<signIn<qdInput9001signIn>> inputPara = new InputPara<signIn<qdInput9001signIn>>();
            ObjectReflection.AutoMapping(inh, inputPara);
            sigin.signin = input9001;
            inputPara.input = sigin;
            string s = SerializationHelper.Serialize(inputPara, SFormat.JSON);
            // The POST is outside the try, so a transport exception leaves SignIn and also the
            // init call that triggered it.
            string resultStr = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            AddLog(inputPara, s, resultStr);
            try
            {
                Output<signinoutb> result = SerializationHelper.Deserialize<Output<signinoutb>>(resultStr, SFormat.JSON);
                if (result.infcode == 0)
                {
                    // Stores the sign-in number in the shared static field. Every later header on
                    // any instance carries it until another successful SignIn replaces it.
                    Signno = result.output.output.sign_no;
                    Utils.Utils.WriteLog(Constant.Desc + "签到_9001成功！签到编号：" + Signno, "");
                    ret = true;
                }
                else
                {
                    Utils.Utils.WriteLog(Constant.Desc + "签到_9001交易失败！原因：" + result.err_msg, "");
                }
            }
            catch (Exception ex)
            {
                Utils.Utils.WriteLog(Constant.Desc + "签到_9001发生错误：原因：" + ex.Message, "");
            }
            return ret;
        }

        /// <summary>
        /// 签退9002
        /// </summary>
        public void SignOut(string cbylqh, string oper, string operName)
        {
            qtinput9002signOut qt9002 = new qtinput9002signOut();
            signOut<qtinput9002signOut> signout = new signOut<qtinput9002signOut>();
            InputPara<signOut<qtinput9002signOut>> inputPara = new InputPara<signOut<qtinput9002signOut>>();
            inhead inh = new inhead();
            inh = init("9002", cbylqh, oper, operName);

            ObjectReflection.AutoMapping(inh, inputPara);
            // The sign-out sends the header's operator and the shared Signno. Signno is not
            // cleared afterwards, so later headers keep sending it.
            qt9002.opter_no = inh.opter;
            qt9002.sign_no = Signno;
            signout.input = qt9002;
            inputPara.input = signout;
            string s = SerializationHelper.Serialize(inputPara, SFormat.JSON);
            string resultStr = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog("qt返回:" + resultStr, "");
            AddLog(inputPara, s, resultStr);
            try
            {
                Output<signinoutb> result = SerializationHelper.Deserialize<Output<signinoutb>>(resultStr, SFormat.JSON);
                if (result.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "签退成功！签到编号：" + Signno, true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg(Constant.Desc + "签退_9002交易失败！医保返回原因：" + result.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg(Constant.Desc + "签退_9002内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// 读卡信息获取，从页面 在参数中获取 Dkfs卡类型 Yklx电子凭证类型
        /// </summary>
        /// <param name="verfiyPass">是否输入卡密码验证 医保卡一般不用验证</param>
        /// <returns></returns>
        public ryxxinput1101 ReadCard(bool verfiyPass, string oper, string operName, ref string Devsafestring, ref string outXzqh)
        {
            // If the form is cancelled, r comes back with none of its fields filled here, and the
            // ryxxhq methods and their callers treat a blank mdtrt_cert_no as cancellation or read
            // failure.
            ryxxinput1101 r = new ryxxinput1101();
            // Settings are loaded before Constant.sbj is read by the branches below.
            Constant.GetConfig("兵团设置");
            FrmReadCard frmcl = new FrmReadCard();
            if (frmcl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                r.mdtrt_cert_type = frmcl.Dkfs;
                // The form's credential type also goes into the static mdtrt_cert_type field.
                mdtrt_cert_type = frmcl.Dkfs;//mdtrt_cert_type记录类型 电子凭证需要
                // When sbj is "0" and the form type is not "02", the card goes through the
                // regional reader call. mdtrt_cert_no is cleared first, so a failed read leaves it
                // null and the callers see it as a failure.
                if (Constant.sbj == "0" && frmcl.Dkfs != "02")
                {
                    r.mdtrt_cert_no = null;
                    string transno = "1402";
                    // A required password switches the transaction code from "1402" to "1401" for
                    // the reader call.
                    if (verfiyPass)//身份证和社保卡都有密码！
                    {
                        transno = "1401";
                    }
                    // This calls the ReadCard(string) overload. On code "1" its data fields fill
                    // the 1101 input and the insured area comes back through outXzqh.
                    var s = ReadCard(transno);
                    if (s.code == "1")
                    {
                        r.certno = s.data.certNo;//身份证号
                        r.card_sn = s.data.cardSn; //卡号
                        Utils.Utils.WriteLog("result.data.mdtrtCertNo:" + s.data.mdtrtCertNo, "");
                        r.mdtrt_cert_no = s.data.mdtrtCertNo;
                        r.mdtrt_cert_type = s.data.mdtrtCertType;
                        r.psn_cert_type = s.data.psnCertType;
                        r.psn_name = s.data.psnName;
                        outXzqh = s.data.insuplcAdmdvs;
                    }
                }
                // When sbj is "2", form type "03" uses the card reader and form type "01" uses the
                // ECQuery path.
                if (Constant.sbj == "2")//州医保
                {
                    if (frmcl.Dkfs == "03")
                    {
                        // This calls the ReadCard(bool) overload, which may force a PIN check by
                        // itself and returns -100 if the PIN check fails.
                        ResultHelper yklx = ReadCard(verfiyPass);
                        if (yklx.code == 0)
                        {
                            r.psn_cert_type = "90";
                            // The card data is split by '|' and used by position. For Msg
                            // "A|B|C|D|E", outXzqh gets A, certno B, mdtrt_cert_no C, card_sn D
                            // and psn_name E. A Msg with fewer than five fields throws here,
                            // outside any try.
                            r.mdtrt_cert_no = yklx.Msg.Split('|')[2];
                            r.certno = yklx.Msg.Split('|')[1];
                            r.card_sn = yklx.Msg.Split('|')[3];
                            r.psn_name = yklx.Msg.Split('|')[4];
                            // The reader's raw output becomes the device safety string, which
                            // ryxxhq puts in the request's dev_safe_info.
                            Devsafestring = yklx.Extra;
                            outXzqh = yklx.Msg.Split('|')[0];
                        }
                        else
                        {
                            r.mdtrt_cert_no = null;
                        }
                    }
                    if (frmcl.Dkfs == "01")
                    {
                        // The electronic credential path uses the form's Yklx as business type.
                        // The token becomes mdtrt_cert_no, and the insurance org becomes the area
                        // code.
                        OutData<ReadDzpzOutput_hy> ret = ECQuery(frmcl.Yklx, oper, operName);
                        if (ret.code == 0)
                        {
                            r.mdtrt_cert_no = ret.data.ecToken;
                            r.certno = ret.data.idNo;
                            r.psn_cert_type = "01";
                            r.psn_name = ret.data.userName;
                            outXzqh = ret.data.insuOrg;
                        }
                        else
                        {
                            r.mdtrt_cert_no = null;
                        }
                    }
                }
                // Form type "02" uses the typed value as both certificate number and credential
                // number, with person certificate type "01". This runs after the sbj branches and
                // overrides what they set.
                if (frmcl.Dkfs == "02")
                {
                    r.mdtrt_cert_no = frmcl.sValue;
                    r.psn_cert_type = "01";
                    r.certno = frmcl.sValue;
                }
            }
            return r;
        }

        /// <summary>
        /// 人员信息获取获取
        /// </summary>
        public Output<OutRyxx> ryxxhq(string oper, string operName)
        {
            // Preset to -1 so cancellation and failures give callers a non-zero infcode.
            Output<OutRyxx> output = new Output<OutRyxx>();
            output.infcode = -1;
            ryxxinput1101 r = new ryxxinput1101();
            string DevSafeString = "";
            string cbylqh = "";
            // The insured area comes back from ReadCard through cbylqh and is then used both for
            // init and for insuplc_admdvs below.
            r = ReadCard(false, oper, operName, ref DevSafeString, ref cbylqh);
            // A blank credential number ends the call with infcode -1 and an explanatory err_msg,
            // before any request is sent.
            if (string.IsNullOrWhiteSpace(r.mdtrt_cert_no))
            {
                output.err_msg = "用户取消人员信息获取1101交易操作或读卡出错或电子凭证信息获取出错！";
                return output;
            }
            r.begntime = "2020-01-01";
            DataT<ryxxinput1101> inDtat = new DataT<ryxxinput1101>();
            InputPara<DataT<ryxxinput1101>> in_data20001 = new InputPara<DataT<ryxxinput1101>>();
            inhead inh = new inhead();
            inh = init("1101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data20001);
            // dev_safe_info is replaced only when the reader supplied a safety string, which the
            // sbj "2" card path does.
            if (!string.IsNullOrWhiteSpace(DevSafeString)) in_data20001.dev_safe_info = DevSafeString;
            // Set again after mapping, so it stays the area read from the card even if the mapping
            // wrote another value.
            in_data20001.insuplc_admdvs = cbylqh;
            inDtat.Data = r;
            in_data20001.input = inDtat;
            string s = SerializationHelper.Serialize(in_data20001, SFormat.JSON);
            string resultStr = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog("qt返回:" + resultStr, "");
            AddLog(inh, s, resultStr);
            try
            {
                Output<OutRyxx> result = SerializationHelper.Deserialize<Output<OutRyxx>>(resultStr, SFormat.JSON);
                if (result.infcode == 0)
                {
                    // Only a successful reply replaces the -1 placeholder. On a service failure
                    // the caller still gets infcode -1 without the platform's err_msg.
                    output = result;
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg(Constant.Desc + "人员基本信息获取_1101交易失败！医保返回原因：" + result.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg(Constant.Desc + "人员基本信息获取_1101内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace, true);
            }
            return output;
        }
        /// <summary>
        /// 人员信息获取
        /// </summary>
        public Output<OutRyxx> ryxxhq(string cbylqh, string oper, string operName, ref ryxxinput1101 ryxx, bool isGs = false)
        {
            Output<OutRyxx> output = new Output<OutRyxx>();
            output.infcode = -1;
            ryxxinput1101 r = new ryxxinput1101();
            string DevSafeString = "";
            // Unlike the other overload, this one always asks for password verification. The area
            // read from the card replaces the caller's cbylqh.
            r = ReadCard(true, oper, operName, ref DevSafeString, ref cbylqh);
            if (string.IsNullOrWhiteSpace(r.mdtrt_cert_no))
            {
                output.err_msg = "用户取消人员信息获取1101交易操作或读卡出错或电子凭证信息获取出错！";
                return output;
            }
            r.begntime = "";
            // The card data is handed back through ryxx before the 1101 request, so the caller has
            // it even if the request fails.
            ryxx = r;
            DataT<ryxxinput1101> inDtat = new DataT<ryxxinput1101>();
            InputPara<DataT<ryxxinput1101>> in_data20001 = new InputPara<DataT<ryxxinput1101>>();
            inhead inh = new inhead();
            inh = init("1101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data20001);
            if (!string.IsNullOrWhiteSpace(DevSafeString)) in_data20001.dev_safe_info = DevSafeString;
            in_data20001.insuplc_admdvs = cbylqh;
            inDtat.Data = r;
            if (isGs) in_data20001.recer_sys_code = "GGS";
            in_data20001.input = inDtat;
            string s = SerializationHelper.Serialize(in_data20001, SFormat.JSON);
            string resultStr = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog("qt返回:" + resultStr, "");
            AddLog(inh, s, resultStr);
            try
            {
                Output<OutRyxx> result = SerializationHelper.Deserialize<Output<OutRyxx>>(resultStr, SFormat.JSON);
                if (result.infcode == 0)
                {
                    output = result;
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg(Constant.Desc + "人员基本信息获取_1101交易失败！医保返回原因：" + result.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg(Constant.Desc + "人员基本信息获取_1101内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace, true);
            }
            return output;
        }

        /// <summary>
        /// 用身份证或社保卡获取人员信息_1101并获取门诊慢病记录
        /// </summary>
        public Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> GetMb(string sfzh, string startTime)
        {
            Output<OutRyxx> r = new Output<OutRyxx>();
            Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> output = new Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>>();
            output.infcode = -1;
            ryxxinput1101 input = new ryxxinput1101();
            string DevSafeString = "";
            // A blank ID number returns infcode -1 at once, with the same text used for a
            // cancelled read.
            if (string.IsNullOrWhiteSpace(sfzh))
            {
                output.err_msg = "用户取消人员信息获取1101交易操作或读卡出错或电子凭证信息获取出错！";
                return output;
            }
            // The lookup uses the ID number as credential with type "02", and asks from one year
            // back.
            input.begntime = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
            input.mdtrt_cert_no = sfzh;
            input.mdtrt_cert_type = "02";
            DataT<ryxxinput1101> inDtat = new DataT<ryxxinput1101>();
            InputPara<DataT<ryxxinput1101>> in_data20001 = new InputPara<DataT<ryxxinput1101>>();
            inhead inh = new inhead();
            // Runs under a fixed operator code and name, with the configured area YljgQh as the
            // insured area.
            inh = init("1101",Constant.YljgQh, "qry", "查询慢病");
            ObjectReflection.AutoMapping(inh, in_data20001);
            if (!string.IsNullOrWhiteSpace(DevSafeString)) in_data20001.dev_safe_info = DevSafeString;
            in_data20001.insuplc_admdvs = Constant.YljgQh;
            inDtat.Data = input;
            in_data20001.input = inDtat;
            string s = SerializationHelper.Serialize(in_data20001, SFormat.JSON);
            string resultStr = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog("qt返回:" + resultStr, "");
            AddLog(inh, s, resultStr);
            try
            {
                Output<OutRyxx> result = SerializationHelper.Deserialize<Output<OutRyxx>>(resultStr, SFormat.JSON);
                if (result.infcode == 0)
                {
                    // On success the 5205 records are fetched for the first insurance entry's area
                    // and the returned person number, with isTs false so no boxes appear. An empty
                    // insuinfo list throws here, and the catch puts the reason in err_msg.
                    output = GetMbyyjl(result.output.insuinfo[0].insuplc_admdvs, "qry", "查询慢病", result.output.baseinfo.psn_no, startTime, false);
                }
                else
                {
                    output.err_msg = Constant.Desc + "人员基本信息获取_1101交易失败！医保返回原因：" + result.err_msg;
                }
            }
            catch (Exception ex)
            {
                output.err_msg = Constant.Desc + "人员基本信息获取_1101内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace;
            }
            return output;
        }

        /// <summary>
        /// 医药机构信息获取1201
        /// </summary>
        public Output<outmedinsinfo<yljgxxoutput1201medinsinfo>> yljgcx(string cbylqh, string oper, string operName, string JgMc, string jgbm, string fixmedins_type)
        {
            Output<outmedinsinfo<yljgxxoutput1201medinsinfo>> output = new Output<outmedinsinfo<yljgxxoutput1201medinsinfo>>();
            yljgxxinput1201medinsinfo yljgcx1201 = new yljgxxinput1201medinsinfo();
            yljgcx1201.fixmedins_type = fixmedins_type;
            yljgcx1201.fixmedins_name = JgMc;
            yljgcx1201.fixmedins_code = jgbm;
            medinsInfo<yljgxxinput1201medinsinfo> medinfo = new medinsInfo<yljgxxinput1201medinsinfo>();
            InputPara<medinsInfo<yljgxxinput1201medinsinfo>> in_data20001 = new InputPara<medinsInfo<yljgxxinput1201medinsinfo>>();
            inhead inh = new inhead();
            inh = init("1201", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, in_data20001);
            medinfo.Data = yljgcx1201;
            in_data20001.input = medinfo;
            string s = SerializationHelper.Serialize(in_data20001, SFormat.JSON);
            string resultStr = NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            Utils.Utils.WriteLog("qt返回:" + resultStr, "");
            AddLog(in_data20001, s, resultStr);
            try
            {
                output = SerializationHelper.Deserialize<Output<outmedinsinfo<yljgxxoutput1201medinsinfo>>>(resultStr, SFormat.JSON);
                if (output.infcode == 0)
                {
                    // The success message also shows the current shared sign-in number.
                    MessageBoxHelper.ShowInformationMsg(Constant.Desc + "医药机构信息获取_1201成功！签到编号：" + Signno, true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医药机构信息获取_1201交易失败！医保返回原因：" + output.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医药机构信息获取_1201内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace, true);
            }
            return output;
        }
        /// <summary>
        /// 写对接医保平台数据库日志
        /// </summary>
        private void AddLog(inhead head, string inData, string outData)
        {
            // Failures here never reach the caller: both a negative Add result and an exception
            // only write the text log. Callers pass InputPara values here, which works because
            // InputPara derives from inhead, so infono is the mapped transaction code.
            try
            {
                ylpt_log l = new ylpt_log();
                l.hostname = Utils.Utils.GetHostName();
                l.inData = inData;
                l.infono = head.infno;
                l.ip = Utils.Utils.GetIp();
                l.mac = Utils.Utils.GetMacByNetworkInterface();
                l.outData = outData;
                l.Logtime = System.DateTime.Now;
                l.url = Constant.BaseTestUrl;
                l.memo = Constant.Desc;
                Ylpt_LogBiz biz = new Ylpt_LogBiz();
                // A negative Add result counts as failure, and any other value counts as written.
                if (biz.Add(l) < 0)
                {
                    Utils.Utils.WriteLog("写数据库日志失败！", "");
                }
                else
                    Utils.Utils.WriteLog("写数据库日志成功！", "");
            }
            catch (Exception ex)
            {
                Utils.Utils.WriteLog("写数据库日志失败！原因：" + ex.Message + "\r\n" + ex.StackTrace, "");
            }
        }

        /// <summary>
        /// 写对接医保平台数据库日志
        /// </summary>
        private void AddLog(string jybh, string inData, string outData)
        {
            // Used for native card and credential calls, where there is no header. The caller's
            // label, such as "Init", "NationEcTrans" or a transaction number, is stored as infono,
            // and url and memo are left unset.
            try
            {
                ylpt_log l = new ylpt_log();
                l.hostname = Utils.Utils.GetHostName();
                l.inData = inData;
                l.infono = jybh;
                l.ip = Utils.Utils.GetIp();
                l.mac = Utils.Utils.GetMacByNetworkInterface();
                l.outData = outData;
                l.Logtime = System.DateTime.Now;
                Ylpt_LogBiz biz = new Ylpt_LogBiz();
                if (biz.Add(l) < 0)
                {
                    Utils.Utils.WriteLog("写数据库日志失败！", "");
                }
                else
                    Utils.Utils.WriteLog("写数据库日志成功！", "");
            }
            catch (Exception ex)
            {
                Utils.Utils.WriteLog("写数据库日志失败！原因：" + ex.Message + "\r\n" + ex.StackTrace, "");
            }
        }

        /// <summary>
        /// 人员工伤认定信息查询_Q002
        /// </summary>
        public Output<OutGsxxQ002> GetGsxxQ002(string cbylqh, string oper, string operName, gsrdxxhqQ002Input_data data)
        {
            Output<OutGsxxQ002> outpout = new Output<OutGsxxQ002>();
            DataT<gsrdxxhqQ002Input_data> dataT = new DataT<gsrdxxhqQ002Input_data>();
            InputPara<DataT<gsrdxxhqQ002Input_data>> inpara = new InputPara<DataT<gsrdxxhqQ002Input_data>>();
            inhead inh = init("Q002", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara);
            // Work-injury lookups always go to receiver "GGS", whatever the data, and are set
            // after mapping so the copied header value does not replace it.
            inpara.recer_sys_code = "GGS";
              
                dataT.Data = data;
            inpara.input = dataT;
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inpara, s, ret);
                outpout = SerializationHelper.Deserialize<Output<OutGsxxQ002>>(ret, SFormat.JSON);
                if (outpout.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("获取工伤认定_Q002成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("获取工伤认定_Q002失败！医保返回：" + outpout.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("获取工伤认定_Q002内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outpout;
        }

        /// <summary>
        /// 旧伤复发备案信息查询_Q003 
        /// </summary>
        public Output<OutBaxxQ003> GetJsbaQ003(string cbylqh, string oper, string operName, JsffbaxxhqQ003Input_data data)
        {
            Output<OutBaxxQ003> outpout = new Output<OutBaxxQ003>();
            DataT<JsffbaxxhqQ003Input_data> dataT = new DataT<JsffbaxxhqQ003Input_data>();
            InputPara<DataT<JsffbaxxhqQ003Input_data>> inpara = new InputPara<DataT<JsffbaxxhqQ003Input_data>>();
            inhead inh = init("Q003", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(inh, inpara);
            // Old-injury lookup Q003 always uses receiver "GGS", set after the header mapping.
            inpara.recer_sys_code = "GGS";

            dataT.Data = data;
            inpara.input = dataT;
            string s = SerializationHelper.Serialize(inpara, SFormat.JSON);
            string ret = newHttp.NetHelper.RestClientPost2(Constant.BaseTestUrl, s);
            try
            {
                AddLog(inpara, s, ret);
                outpout = SerializationHelper.Deserialize<Output<OutBaxxQ003>>(ret, SFormat.JSON);
                if (outpout.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("旧伤复发备案信息查询_Q003成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowInformationMsg("旧伤复发备案信息查询_Q002失败！医保返回：" + outpout.err_msg, true);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("旧伤复发备案信息查询_Q002内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, true);
            }
            return outpout;
        }

        /// <summary>
        /// Builds a fixed two-record Q003 result in memory and returns its JSON. No request is sent
        /// and nothing is logged, so it only shows the serialized shape of the Q003 output.
        /// </summary>
        public string testGsxx()
        {
            Output<OutBaxxQ003> outpout = new Output<OutBaxxQ003>();
            OutBaxxQ003 baxxQ003 = new OutBaxxQ003();
            JsffbaxxhqQ003Output_baxx output_Baxx1 = new JsffbaxxhqQ003Output_baxx();
            List<JsffbaxxhqQ003Output_baxx> lstoutput_Baxx = new List<JsffbaxxhqQ003Output_baxx>();
            output_Baxx1.aae013 = "备注";
            output_Baxx1.aae030 = "2022-11-08 22:34:34";
            output_Baxx1.aae031 = "2022-11-08 22:34:34";
            output_Baxx1.aaz127 = "202211082234";
            output_Baxx1.aaz159 = "01";
            lstoutput_Baxx.Add(output_Baxx1);

            JsffbaxxhqQ003Output_baxx output_Baxx2 = new JsffbaxxhqQ003Output_baxx();
            output_Baxx2.aae013 = "备注2WWWW";
            output_Baxx2.aae030 = "2023-11-08 22:34:34";
            output_Baxx2.aae031 = "2023-11-08 22:34:34";
            output_Baxx2.aaz127 = "202311082234";
            output_Baxx2.aaz159 = "02";
            lstoutput_Baxx.Add(output_Baxx2);

            baxxQ003.baxx = lstoutput_Baxx;
            outpout.output = baxxQ003;
            return SerializationHelper.Serialize(outpout, SFormat.JSON);

        }
    }
}
