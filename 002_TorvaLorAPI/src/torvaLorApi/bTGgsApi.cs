/*
 * Exposes insurance transactions run through the BTSiInterface library, along with card-reader and
 * electronic-credential calls, as one method per transaction code. Most public methods follow the
 * same path: init builds a header for the code, AutoMapping copies it onto an InputPara envelope,
 * the body is attached and serialized to JSON, BtGgsInput sends it and fills the field re, AddLog
 * stores the exchange, and the reply is parsed and reported by message box or log file. If no
 * sign-in number is cached, init signs in before building any header other than 9001's. Signno and
 * InitDll are static, so sign-in and library initialization are shared by every instance for the
 * life of the process. Some requests change recer_sys_code from init's "BTGS" to "BTGGS",
 * depending on a flag or on dictionary labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using DataAccess;
using TorvaLorModel;
using ValnoLio;
using Utils;
using newHttp;
using System.Diagnostics;
using System.Windows.Forms;
using torvaLorApi.readCard;
using ReadCsiCard;
namespace torvaLorApi
{
    /// <summary>
    /// 2.0医保api
    /// </summary>
   public class BtGgsApi
    {
        /// <summary>
        /// Raw reply text of the most recent BtGgsInput call, shared by every method on this
        /// instance. It is written only when BtGgsInput gets as far as the Si_Busi call. For that
        /// reason each method reads it only after checking that BtGgsInput returned 0; otherwise it
        /// could be reading an earlier call's reply.
        /// </summary>
        private string re = "";
        /// <summary>
        /// Holds the reading mode last chosen in the card dialog by ReadCard(bool, ...). It is
        /// static, so every instance of the class sees the same value.
        /// </summary>
        private static string mdtrt_cert_type = "";
        /// <summary>
        /// Sign-in number from the 9001 reply, which init copies into every header's sign_no. It is
        /// static, so one successful SignIn serves all instances. While it is blank, init runs
        /// SignIn before building any header other than 9001's. SignOut does not clear it.
        /// </summary>
        private static string Signno = "";
        /// <summary>
        /// -100 means BTSiInterface.Init has not been attempted. BtGgsInput stores the return code
        /// of the first attempt here and calls Init only while the value is still -100.
        /// </summary>
        private static int InitDll = -100;

        /// <summary>
        /// 初始化接口
        /// </summary>
        /// <returns></returns>
        private inhead init(string jybh, string cbylqh, string oper, string operName)
        {
            // Constant.GetConfig runs on every header build, before any Constant field below is
            // read. The nested sign-in call runs it again through its own init.
            Constant.GetConfig("兵团设置");
            inhead outClasss = new inhead();
            outClasss.infno = jybh;//交易编号
            outClasss.fixmedins_code = Constant.baseHosId;//定点医药机构编号
            outClasss.fixmedins_name = Constant.BaseHosName;
            // inf_time uses a separated, second-precision 24-hour format. msgid below uses the
            // same clock without separators.
            outClasss.inf_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            outClasss.infver = Constant.baseVer;  //交易版本号
            outClasss.insuplc_admdvs = cbylqh; //参保地医保区划
            outClasss.mdtrtarea_admvs = Constant.YljgQh;//就医地医保区划
            outClasss.msgid = outClasss.fixmedins_code + DateTime.Now.ToString("yyyyMMddHHmmss") + Utils.Utils.GetSerialNumber(4);//报文ID 定点医药机构编号+时间戳（精确到秒）+4 位流水号。
            outClasss.opter = oper; //经办人编号
            outClasss.opter_name = operName;
            // opter_type is fixed to "1" and recer_sys_code starts as "BTGS". After the header is
            // mapped onto the envelope, callers with injury-related flags or labels replace
            // recer_sys_code with "BTGGS".
            outClasss.opter_type = "1";
            outClasss.recer_sys_code = "BTGS";
            // The CA, device number and device security fields go out blank. Only the ryxxhq
            // overloads replace dev_safe_info, and only when the card read returned text for it.
            outClasss.cainfo = "";// CA 认证信息
            outClasss.dev_no = ""; //设备编号
            outClasss.dev_safe_info = "";//设备安全信息数据
            // Lazy sign-in. Any code except 9001 with no cached Signno first calls SignIn, which
            // itself calls init("9001"); the 9001 exclusion stops that nested call from recursing.
            // If SignIn fails, Signno stays blank, this header goes out with an empty sign_no, and
            // the next init tries again.
            if (string.IsNullOrWhiteSpace(Signno) && jybh != "9001")
            { SignIn(cbylqh, oper, operName); }


            // Read after the possible SignIn call, so the header carries the number that call may
            // have just stored.
            outClasss.sign_no = Signno.ToString();//签到交易返回的签到编号

            outClasss.fixmedins_code = Constant.baseHosId;
            outClasss.fixmedins_name = Constant.BaseHosName;
            return outClasss;
        }
        /// <summary>
        /// 字典下载
        /// </summary>
        /// <returns>电子处方文件编号</returns>
        private bool zdxz(string jybh, string cbylqh, string oper, string operName, string ver, ref string fileNo)
        {
            // Blank inputs fall back to jybh "1301" and ver "0", so DownLoad can pass empty values
            // and still send a complete request.
            if (string.IsNullOrWhiteSpace(jybh)) jybh = "1301";
            if (string.IsNullOrWhiteSpace(ver)) ver = "0";
            // flag stays false on every failure path: a non-zero transport code, an empty reply,
            // or a non-zero infcode. In each case fileNo is left untouched.
            bool flag = false;
            InputPara<DataT<ypmlxzInput1301data>> paraInData = new InputPara<DataT<ypmlxzInput1301data>>();
            DataT<ypmlxzInput1301data> tdata = new DataT<ypmlxzInput1301data>();
            ypmlxzInput1301data data = new ypmlxzInput1301data();
            data.ver = ver;//0：查询 1：全下载

            tdata.Data = data;

            inhead head = new inhead();
            // init is called here; if no sign-in is cached, that can itself trigger a full 9001
            // exchange before this request is built. AutoMapping then copies the header's fields
            // onto the envelope.
            head = init(jybh, cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, paraInData);
            paraInData.input = tdata;
            string paraInString = SerializationHelper.Serialize(paraInData, SFormat.JSON);//处理输入串


            // A non-zero transport code still reaches AddLog, so the failed exchange is recorded.
            // The only notice the user sees is the message box BtGgsInput showed.
            int retcode = BtGgsInput(paraInString, ref re);
            AddLog(paraInData, paraInString, re);
            if (retcode != 0)
            {

                return flag;
            }

            // A blank reply counts as failure and shows no message.
            if (!string.IsNullOrWhiteSpace(re))
            {
                Output<ypmlxzOutput1301> dataobj = SerializationHelper.Deserialize<Output<ypmlxzOutput1301>>(re, SFormat.JSON);//
                // infcode 0 is the only success. The output's file_qury_no goes back through
                // fileNo, and DownLoad puts it into its 9102 request.
                if (dataobj.infcode == 0)
                {
                    fileNo = dataobj.output.file_qury_no;
                    flag = true;
                }
                else
                {
                    // The error box names the code that was actually sent, including the "1301"
                    // default.
                    Utils.MessageBoxHelper.ShowErrorMsg("交易编号：" + jybh + " 医保返回信息：" + dataobj.err_msg);
                }
            }
            return flag;

        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <returns>zip文件路径，如果下载失败，则返回 -1</returns>
        public ResultHelper DownLoad(string jybh, string cbylqh, string oper, string operName, string ver)
        {
           
            // The result starts as code -1 with an empty Extra. It becomes code 0 with the zip
            // path in Extra only after PostWebclient returns without throwing.
            ResultHelper rt = new ResultHelper();
            InputPara<Download<downLoad9102input_fsDownloadIn>> downloadInput = new InputPara<Download<downLoad9102input_fsDownloadIn>>();
            downLoad9102input_fsDownloadIn dip = new downLoad9102input_fsDownloadIn();
            Download<downLoad9102input_fsDownloadIn> download = new Download<downLoad9102input_fsDownloadIn>();
            bool tflag = false;
            rt.code = -1;
            rt.Extra = "";

            inhead head = new inhead();
            string fileno = "";
            // A blank jybh skips both the preliminary query and the numeric checks. A non-numeric
            // jybh makes Convert.ToInt32 throw here, outside any try, so the exception reaches the
            // caller.
            if (!string.IsNullOrWhiteSpace(jybh))
            {
                // Codes below 1320 need a file query number from zdxz first. If zdxz fails, the -1
                // result comes back before any file is requested.
                if (Convert.ToInt32(jybh) < 1320)
                {
                    if (!zdxz(jybh, cbylqh, oper, operName, ver, ref fileno))//能否下载字典
                        return rt;
                }
            }

            // Whatever jybh was, the download itself always goes out under code 9102 with a fresh
            // header.
            head = init("9102", cbylqh, oper, operName);
            dip.file_qury_no = fileno;
            //兵团说：只要不小于 已经是按文件查询编号去下载文件的了
            if (!string.IsNullOrWhiteSpace(jybh))
            {
                // Worked cases: jybh "1301" uses the number zdxz returned; jybh "1400" uses ver
                // itself as the file query number; jybh exactly "1320" matches neither comparison,
                // so file_qury_no stays the empty fileno.
                if (Convert.ToInt32(jybh) > 1320) dip.file_qury_no = ver;
            }

           
            // Creates the download folder when it is missing, so PostWebclient can write the zip
            // into it.
            if (!Directory.Exists(Constant.DownloadDir)) Directory.CreateDirectory(Constant.DownloadDir);//

            // Example: jybh "1301" with ver "1.0" gives DownloadDir + "1301_ver_10_" + a
            // yyyyMMddHHmmss stamp + "_output.zip". DownloadDir is joined by plain concatenation,
            // so it needs a trailing separator. ver must not be null, because Replace is called on
            // it outside the try.
            dip.filename = Constant.DownloadDir + jybh + "_ver_" + ver.Replace(".", "") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_output.zip";

            if (!string.IsNullOrWhiteSpace(jybh) && Convert.ToInt32(jybh) < 1320)
            {
                dip.fixmedins_code = "plc";//  人力维护的字典使用plc
            }
            else
            {
                dip.fixmedins_code = Constant.YljgQh;
            }

            // Copies the 9102 header fields onto the download envelope; the file name and query
            // number go into its input member next.
            ObjectReflection.AutoMapping(head, downloadInput);


            download.input = dip;
            downloadInput.input = download;



            // The request is only written to the text log. This path bypasses BtGgsInput and
            // AddLog, so nothing about it reaches the database log.
            string paraInString = SerializationHelper.Serialize(downloadInput, SFormat.JSON);//处理输入串




            Utils.Utils.WriteLog("文件下载_9102:输入参数：" + paraInString);
            try
            {
                // PostWebclient sends the JSON to baseDownUrl and saves the reply to dip.filename.
                // Any exception it throws is caught below, which leaves code -1.
                NetHelper.PostWebclient(Constant.baseDownUrl, paraInString, dip.filename);
                rt.code = 0;
                rt.Extra = dip.filename;

                // The success box shows the full path of the saved zip.
                Utils.MessageBoxHelper.ShowInformationMsg("下载成功！文件地址：" + dip.filename);

                tflag = true;


            }
            catch (Exception ex)
            {
                // Extra is cleared again, so a failed download never returns a path.
                rt.Extra = "";
                Utils.MessageBoxHelper.ShowErrorMsg("下载失败！" + ex.Message + "\r\n" + ex.StackTrace);
                tflag = false;
            }
            return rt;



        }

        /// <summary>
        /// 通用访问接口
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="jybh"></param>
        /// <param name="Tcq"></param>
        /// <param name="Opcode"></param>
        /// <param name="Opname"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public S CommonApi<S, T>(string jybh,string Tcq, string Opcode, string Opname, T t)
        {
            // Generic form of the pattern the specific methods repeat. T is placed in input, and S
            // is the reply type. S must be outputHead or derive from it; otherwise the as-cast
            // yields null, the dereference throws, the catch reports it, and default(S) is
            // returned.
            S OutObj;
            InputPara<T> intPara = new InputPara<T>();
            inhead head = init(jybh, Tcq, Opcode, Opname);
            ObjectReflection.AutoMapping(head, intPara);
            intPara.input = t;
            string para = SerializationHelper.Serialize(intPara, SFormat.JSON);
            // The result goes into the field re; a non-zero code skips parsing entirely.
            int ret = BtGgsInput(para, ref re);
            AddLog(intPara, para, re);
            if (ret != 0)
            {
                // On transport failure the return is default(S), which is null for reference
                // types. Callers must check for it before reading fields.
                return default(S);
            }
            try
            {
                OutObj = SerializationHelper.Deserialize<S>(re, SFormat.JSON);
                // infcode 0 logs and shows success. Any other infcode shows and logs err_msg but
                // still returns the parsed reply, so callers must test infcode themselves.
                if ((OutObj as outputHead).infcode == 0)
                {
                    // The log text starts with BaseTestUrl, and jybh is passed as WriteLog's
                    // second argument.
                    Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n交易编号_" + jybh + "成功！", jybh);
                    Utils.MessageBoxHelper.ShowSuccessMsg("交易编号_" + jybh + "执行成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("交易编号_" + jybh + "失败！医保返回：" + (OutObj as outputHead).err_msg);
                    Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n交易编号_" + jybh + "失败！医保返回：" + (OutObj as outputHead).err_msg, jybh);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("交易编号_" + jybh + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);
                // The exception text and stack trace go both to a message box and to the log,
                // tagged with jybh.
                Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n交易编号_" + jybh + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, jybh);
                return default(S);
            }

            return OutObj;
        }

        /// <summary>
        /// 打印结算单
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="busyType"></param>
        /// <param name="psnNo"></param>
        /// <param name="Mtrid"></param>
        /// <param name="Setld"></param>
        /// <returns></returns>
        public bool PrintJsd(string cbylqh, string oper, string operName, string busyType, string psnNo, string Mtrid, string Setld,bool isGs = false)
        {
            // Fetches a settlement document as tmp.pdf in the application folder, then opens
            // FrmPrint. Returns true when both the download and the dialog finish without
            // throwing.
            InputPara<DataT<Print_input9106>> para = new InputPara<DataT<Print_input9106>>();
            Print_input9106 data = new Print_input9106();
            DataT<Print_input9106> intDatat = new DataT<Print_input9106>();
            bool tflag = false;
            inhead head = new inhead();
            string fileno = "";
            // The header carries code "9160". The body type is Print_input9106, and busyType
            // becomes its file_type.
            head = init("9160", cbylqh, oper, operName);

            data.file_type = busyType;
            data.mdtrt_id = Mtrid;
            data.psn_no = psnNo;
            data.setl_id = Setld;

            // DownloadDir is created if missing, although this method writes its file to the
            // application base folder.
            if (!Directory.Exists(Constant.DownloadDir)) Directory.CreateDirectory(Constant.DownloadDir);//
            // Fixed name: every call overwrites the same tmp.pdf, which the 6101 overload of
            // PrintJsd also writes.
            string fileAllName = AppDomain.CurrentDomain.BaseDirectory + "tmp.pdf";


            ObjectReflection.AutoMapping(head, para);
            // isGs switches recer_sys_code from init's "BTGS" to "BTGGS" on the envelope.
            if (isGs)
            {
                para.recer_sys_code = "BTGGS";
            }
            intDatat.Data = data;
            para.input = intDatat;
            string paraInString = SerializationHelper.Serialize(para, SFormat.JSON);//处理输入串

            Utils.Utils.WriteLog("文件下载_9160:输入参数：" + paraInString);
            try
            {
                // This path posts directly to baseDownUrl, not through BtGgsInput, so there is no
                // infcode check and no database log entry. Failure shows up only as an exception.
                NetHelper.PostWebclient(Constant.baseDownUrl, paraInString, fileAllName);

                FrmPrint print = new FrmPrint();
                // ShowDialog blocks, so the method returns only after the user closes the print
                // form.
                print.ShowDialog();





                tflag = true;


            }
            catch (Exception ex)
            {
                // Both download and dialog exceptions end up here and make the method return
                // false.
                Utils.MessageBoxHelper.ShowErrorMsg("下载失败！" + ex.Message + "\r\n" + ex.StackTrace);
                tflag = false;
            }
            return tflag;
        }


        /// <summary>
        /// 5201（就诊信息查询）
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<OutJzxx5201> jzxxQry5201Fun(string cbylqh, string oper, string operName, jzxxQueryInput5201_data data,bool IsGs = false)
        {
            // On transport failure the freshly built Output comes back unchanged. Otherwise the
            // parsed reply is returned whatever its infcode.
            Output<OutJzxx5201> outpara = new Output<OutJzxx5201>();
            DataT<jzxxQueryInput5201_data> indata = new DataT<jzxxQueryInput5201_data>();
            InputPara<DataT<jzxxQueryInput5201_data>> input = new InputPara<DataT<jzxxQueryInput5201_data>>();

            inhead head = init("5201", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            // recer_sys_code becomes "BTGGS" when med_type is not blank and its dictionary label
            // from xiBiz.GetZd contains "工伤" or "旧伤". A blank med_type skips both lookups.
            if (!string.IsNullOrWhiteSpace(data.med_type) && (xiBiz.GetZd(Constant.sbj, "med_type", data.med_type).Contains("工伤") || xiBiz.GetZd(Constant.sbj, "med_type", data.med_type).Contains("旧伤"))) input.recer_sys_code = "BTGGS";
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                // The transport call sits inside the try, so a parse exception is reported through
                // writeErrMsg and the Output built above is returned.
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
                outpara = SerializationHelper.Deserialize<Output<OutJzxx5201>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // Success shows an information box whose text is just the transaction name.
                    MessageBoxHelper.ShowInformationMsg("就诊信息查询_5201");
                }
                else
                {
                    writeErrMsg("就诊信息查询_5201", outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                writeErrMsg("就诊信息查询_5201", ex);

            }

            return outpara;
        }

        /// <summary>
        /// 5202跟诊断信息查询
        /// </summary>
        /// <returns></returns>
        public Output<OutZdxx5202> zdQuery5202Fun(string cbylqh, string oper, string operName, string grbh, string jzh,bool isGs = false)
        {
            // Sends only grbh as psn_no and jzh as mdtrt_id. Success goes only to the log file,
            // while both kinds of failure get error boxes.
            Output<OutZdxx5202> outpara = new Output<OutZdxx5202>();
            zdQueryInput5202_data data = new zdQueryInput5202_data();


            DataT<zdQueryInput5202_data> indata = new DataT<zdQueryInput5202_data>();
            InputPara<DataT<zdQueryInput5202_data>> input = new InputPara<DataT<zdQueryInput5202_data>>();

            inhead head = init("5202", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.mdtrt_id = jzh;
            data.psn_no = grbh;
            indata.Data = data;
            input.input = indata;
            // isGs switches recer_sys_code to "BTGGS" before serialization.
            if (isGs) input.recer_sys_code = "BTGGS";
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
                outpara = SerializationHelper.Deserialize<Output<OutZdxx5202>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.Utils.WriteLog("诊断信息查询_5202查询成功！");
                }
                else
                {
                    writeErrMsg("诊断信息查询_5202", outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                writeErrMsg("诊断信息查询_5202", ex);

            }

            return outpara;
        }




        /// <summary>
        /// 探针=>4103 医疗保障基金结算清单信息查询
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="inputdata"></param>
        /// <returns></returns>
        public Output<jjqdQuery4103Output> QryJJqd4103(string cbylqh, string oper, string operName, jjqdQuery4103Input_data inputdata, bool isTip)
        {
            // isTip picks the reporting channel. true shows boxes for success, infcode failure and
            // exceptions. false is silent on success and writes failures only to the log.
            Output<jjqdQuery4103Output> outpara = new Output<jjqdQuery4103Output>();
            DataT<jjqdQuery4103Input_data> data = new DataT<jjqdQuery4103Input_data>();
            InputPara<DataT<jjqdQuery4103Input_data>> input = new InputPara<DataT<jjqdQuery4103Input_data>>();

            inhead head = init("4103", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.Data = inputdata;
            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                // The reply is logged to the database before the transport code is checked, so
                // even failed calls appear in AddLog.
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
                outpara = SerializationHelper.Deserialize<Output<jjqdQuery4103Output>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    if (isTip)
                    {
                        Utils.MessageBoxHelper.ShowInformationMsg("医疗保障基金结算清单信息查询_4103成功！");
                    }
                }
                else
                {
                    if (isTip)
                    {
                        writeErrMsg("医疗保障基金结算清单信息查询_4103", outpara.err_msg);
                    }
                    else
                    {
                        Utils.Utils.WriteLog("医疗保障基金结算清单信息查询_4103查询失败！" + outpara.err_msg);
                    }
                }


            }
            catch (Exception ex)
            {
                if (isTip)
                {
                    writeErrMsg("医疗保障基金结算清单信息查询_4103", ex);

                }
                else
                {
                    Utils.Utils.WriteLog("医疗保障基金结算清单信息查询_4103查询失败！" + ex.Message + "\r\n" + ex.StackTrace);

                }

            }

            return outpara;
        }
        /// <summary>
        /// 科室查询
        /// </summary>
        public Output<OutFeeDetail<List<deptQry5101output_feedetail>>> deptQry5101Fun(string cbylqh, string oper, string operName)
        {
            // Takes no caller data. input is set to the literal string "{}", and the reply type
            // wraps a list of department rows in feedetail.
            Output<OutFeeDetail<List<deptQry5101output_feedetail>>> outpara = new Output<OutFeeDetail<List<deptQry5101output_feedetail>>>();
            InputPara<object> para = new InputPara<object>();
            inhead head = init("5101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, para);
            para.input = "{}";
            string Invalue = SerializationHelper.Serialize(para, SFormat.JSON);

            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(para, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
                outpara = SerializationHelper.Deserialize<Output<OutFeeDetail<List<deptQry5101output_feedetail>>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // A non-zero infcode goes to writeErrMsg, which adds the Constant.Desc prefix;
                    // this success box does not.
                    Utils.MessageBoxHelper.ShowInformationMsg("科室信息查询_5101成功！");
                }
                else
                {
                    writeErrMsg("科室信息查询_5101", outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                writeErrMsg("科室信息查询_5101", ex);

            }

            return outpara;
        }
        /// <summary>
        /// 电子凭证读取
        /// </summary>
        /// <param name="businessType"></param>
        /// <returns></returns>
        public OutData<ReadDzpzOutput_hy> ReadDzpz( string businessType, string oper, string operName)
        {
            // code starts at -1 and is returned unchanged when the service status is not "0000" or
            // an exception occurs. Callers therefore test code == 0.
            OutData<ReadDzpzOutput_hy> paraOut = new OutData<ReadDzpzOutput_hy>();
            paraOut.code = -1;

            ReadDzpzInData<ReadDzpzInput_hy> paraInObj = new ReadDzpzInData<ReadDzpzInput_hy>();
            ReadDzpzInput_hy dataObj = new ReadDzpzInput_hy();
            dataObj.businessType = businessType;//儿保填“DZYS001”
            dataObj.gainWay = "MOBILE";//
            dataObj.idNo = "";
            // officeId and officeName are fixed values; only the operator fields come from the
            // caller.
            dataObj.officeId = "010201";
            dataObj.officeName = "内科";
            dataObj.operatorId = oper;
            dataObj.operatorName = operName;
            dataObj.orgId = Constant.baseHosId;
            // outBizNo is baseHosId, then a yyyyMMddHHmmss stamp, then GetSerialNumber(2).
            dataObj.outBizNo = Constant.baseHosId + DateTime.Now.ToString("yyyyMMddHHmmss") + Utils.Utils.GetSerialNumber(2);
            dataObj.userName = "";



            paraInObj.orgId = Constant.baseHosId;
            // transType selects the service operation; ECQuery sends "ec.query" to the same
            // endpoint instead.
            paraInObj.transType = "iot.gain.ec.qrcode";
            paraInObj.data = dataObj;

            // Reply buffer with 2048 characters of initial capacity, for NationEcTrans to fill.
            StringBuilder result = new StringBuilder(2048);

            string paraInString = SerializationHelper.Serialize(paraInObj, SFormat.JSON);

            //入参，json格式的字符串（拼成json字符串，加密，不要加密传入社保返回的串），必传
            StringBuilder paraIn = new StringBuilder();
            // paraIn carries the endpoint URL, not the request. The JSON request is placed in
            // pasIn below.
            paraIn.Append(Constant.BaseDzpzUrl);//
            //出参，json格式的字符串（拼成json字符串，加密），不用传 就是回显l原值
            StringBuilder pasIn = new StringBuilder();
            pasIn.Append(paraInString);

            try
            {
                Utils.Utils.WriteLog(string.Format("url:{0} 入参：{1}", paraIn, pasIn));//记录日志
                // NationEcTrans returns its status as a StringBuilder and writes the reply body
                // into result.
                StringBuilder retcode = ReadCsiCard.ReadDzpz.NationEcTrans(paraIn, pasIn, result);
                // Uses the string overload of AddLog, so the database row's infono is
                // "NationEcTrans", not a transaction code.
                AddLog("NationEcTrans", pasIn.ToString(), result.ToString());//写数据库 市场库
                Utils.Utils.WriteLog("NationEcTrans返回值:" + retcode.ToString());//记录日志
                Utils.Utils.WriteLog("result:" + result);//记录返回结果


                // Success needs two levels: the status text must be exactly "0000", and then the
                // parsed payload's own code must be 0.
                if (retcode.ToString() == "0000")
                {
                    paraOut = SerializationHelper.Deserialize<OutData<ReadDzpzOutput_hy>>(result.ToString(), SFormat.JSON);//获取正常返回结果
                    if (paraOut.code == 0)
                    {
                        Utils.Utils.WriteLog("电子凭证读取正确：返回串：" + result);
                    }
                    else
                    {
                        Utils.MessageBoxHelper.ShowErrorMsg("解析核验数据出错：电子凭证接口返回信息：" + paraOut.message);
                    }
                }
                else
                {
                    // A non-"0000" status shows the raw result text, and the -1 default is
                    // returned.
                    Utils.MessageBoxHelper.ShowErrorMsg("核验身份失败：电子凭证返回：" + result);
                }
            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("核验电子凭证失败：原因：" + ex.Message + ex.StackTrace);
            }

            return paraOut;
        }

        /// <summary>
        /// 核验电子凭证接口
        /// </summary>
        /// <param name="busType"></param>
        /// <returns></returns>
        public OutData<ReadDzpzOutput_hy> ECQuery(string busType, string oper, string operName)
        {
            // Same flow as ReadDzpz, with transType "ec.query", no outBizNo, no gainWay, and orgId
            // copied from the envelope. ReadCard(bool, ...) passes the dialog's Yklx as busType.
            OutData<ReadDzpzOutput_hy> paraOut = new OutData<ReadDzpzOutput_hy>();
            paraOut.code = -1;
            EcQueryInput query = new EcQueryInput();
            ReadDzpzInData<EcQueryInput> eccardInput = new ReadDzpzInData<EcQueryInput>();
            eccardInput.orgId = Constant.baseHosId;
            eccardInput.transType = "ec.query";
            query.businessType = busType;
            query.officeId = "010201";
            query.officeName = "内科";
            query.operatorId = oper;
            query.operatorName = operName;
            query.orgId = eccardInput.orgId;
            eccardInput.data = query;
            StringBuilder result = new StringBuilder(2048);

            string paraInString = SerializationHelper.Serialize(eccardInput, SFormat.JSON);

            //入参，json格式的字符串（拼成json字符串，不加密，不要加密传入社保返回的串），必传
            StringBuilder paraIn = new StringBuilder();
            paraIn.Append(Constant.BaseDzpzUrl);//
            //出参，json格式的字符串（拼成json字符串，加密），不用传 就是回显l原值
            StringBuilder pasIn = new StringBuilder();
            pasIn.Append(paraInString);

            try
            {
                Utils.Utils.WriteLog(string.Format("url:{0} 入参：{1}", paraIn, pasIn));//记录日志
                StringBuilder retcode = ReadCsiCard.ReadDzpz.NationEcTrans(paraIn, pasIn, result);
                AddLog("NationEcTrans", pasIn.ToString(), result.ToString());//写数据库 市场库
                Utils.Utils.WriteLog("NationEcTrans返回值:" + retcode.ToString());//记录日志
                Utils.Utils.WriteLog("result:" + result);//记录返回结果


                // Only the exact status "0000" leads to parsing; anything else shows the raw
                // reply.
                if (retcode.ToString() == "0000")
                {
                    paraOut = SerializationHelper.Deserialize<OutData<ReadDzpzOutput_hy>>(result.ToString(), SFormat.JSON);//获取正常返回结果
                    if (paraOut.code == 0)
                    {
                        Utils.Utils.WriteLog("电子凭证读取正确：返回串：" + result);
                    }
                    else
                    {
                        Utils.MessageBoxHelper.ShowErrorMsg("解析核验数据出错：电子凭证接口返回信息：" + paraOut.message);
                    }
                }
                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("核验身份失败：电子凭证返回：" + result);
                }
            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("核验电子凭证失败：原因：" + ex.Message + ex.StackTrace);
            }

            return paraOut;

        }
        /// <summary>
        /// 州医保读卡
        /// </summary>
        /// <param name="jybh"></param>
        /// <returns></returns>
        public yhReadCardOutput ReadCard(string jybh)
        {
            // code starts as "-1" and stays that way if the call produces no text. Success in the
            // parsed reply is code "1", not 0.
            yhReadCardOutput outpara = new yhReadCardOutput();
            outpara.code = "-1";
            yhReadCardInput yhin = new yhReadCardInput();

            yhInData yhData = new yhInData();
            yhData.akb020 = Constant.baseHosId;
            yhData.psnNo = "";


            yhin.timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            // jybh is both the JSON transNo and the first argument of xjyb_call. ReadCard(bool,
            // ...) passes "1401" when a password check is wanted and "1402" otherwise.
            yhin.transNo = jybh;

            // transType "passwordCheck" and businessType "01101" are fixed; only akb020 carries
            // the institution code.
            yhin.transType = "passwordCheck";
            yhin.businessType = "01101";
            yhin.data = yhData;

            string datastr = SerializationHelper.Serialize(yhin, SFormat.JSON);

            string outstr = "";

            // Synchronous call that writes its reply into outstr. The reply is logged to the
            // database and the text log before any parsing.
            YINHAICOM.xjyb_call(jybh, datastr, ref outstr);
            AddLog(jybh, datastr, outstr);
            Utils.Utils.WriteLog("读卡入参：" + datastr + "交易编号： " + jybh + "返回：" + outstr);
            if (!string.IsNullOrWhiteSpace(outstr))
            {
                try
                {
                    // A reply containing "c:" raises an error box, but parsing still goes ahead,
                    // so the parsed code decides what the caller sees.
                    if (outstr.Contains("c:"))
                    {
                        Utils.MessageBoxHelper.ShowErrorMsg("医保读卡返回错误：" + outstr);

                    }
                    outpara = SerializationHelper.Deserialize<yhReadCardOutput>(outstr, SFormat.JSON);
                    // Any code other than "1" shows the reply's message, yet the parsed object is
                    // still returned.
                    if (outpara.code != "1")
                    {
                        writeErrMsg("州医保读卡失败！", outpara.message);

                    }

                }
                catch (Exception ex)
                {
                    writeErrMsg("州医保读卡失败！", ex);

                }


            }

            return outpara;
        }
        /// <summary>
        /// 上传数据到药店
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jybh"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public outputHead SpUploadJy<T>(string jybh, T t)
        {
            // Uses a fixed operator ("ybbpcb" and its display name) and the institution's own
            // YljgQh as the region, so callers pass only the code and body. Outcomes go to the log
            // file only; there are no message boxes.
            outputHead outpara = new outputHead();
            InputPara<T> inpara = new InputPara<T>();
            string oper = "ybbpcb";
            string operName = "医保办";
            // If no sign-in is cached, this init signs in under the fixed operator.
            inhead head = init(jybh, Constant.YljgQh, oper, operName);
            ObjectReflection.AutoMapping(head, inpara);
            inpara.input = t;
            string inString = SerializationHelper.Serialize(inpara, SFormat.JSON);
            int result = BtGgsInput(inString, ref re);
            AddLog(inpara, inString, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {
                // A parse exception leaves the outputHead created above, and the caught error goes
                // to the log tagged with jybh.
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n商品上传_" + jybh + "成功！", jybh);

                }

                else
                {

                    Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n商品上传_" + jybh + "失败！医保返回：" + outpara.err_msg, jybh);
                }

            }
            catch (Exception ex)
            {
                Utils.Utils.WriteLog(Constant.BaseTestUrl + "\r\n商品上传_" + jybh + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, jybh);

            }

            return outpara;
        }

        /// <summary>
        /// 读卡-- 3医保信息回写输入请求报文入参：个人社会保障号码+医保卡号+就诊证明编号
        /// </summary>
        /// <returns></returns>
        public ResultHelper ReadCard(bool verfiy)
        {
            // Drives the card-reader library in three steps: Init, ReadCardBas, then an optional
            // VerifyPIN. code is 0 on success, -100 when the PIN check fails, and -1 otherwise. On
            // success Msg holds the pipe-separated basic data and Extra holds the second buffer.
            ResultHelper rt = new ResultHelper();
            rt.code = -1;

            rt.Msg = "";
            // Reloads configuration before reading BaseReadCardUrl and Port.
            Constant.GetConfig("兵团设置");
            //1.初始化

            ReadCardInput readIn = new ReadCardInput();

            readIn.IP = Constant.BaseReadCardUrl;
            // Reader settings: a fixed log folder, SFZ_DRIVER_TYPE 0 and the timeout string "60".
            // IP and port come from configuration.
            readIn.LOG_PATH = "C:\\readcard_Log\\";

            readIn.PORT = Constant.Port;
            readIn.SFZ_DRIVER_TYPE = 0;
            readIn.TIMEOUT = "60";
           

            string InStr = SerializationHelper.Serialize(readIn, SFormat.JSON);

            StringBuilder InCardData = new StringBuilder();

            InCardData.Append(InStr);

            // Init writes its diagnostic text into this buffer; the text appears in the failure
            // Msg.
            StringBuilder OutputParameter = new StringBuilder(2048);

            int Result = -1;

            // Init must return 0 before ReadCardBas is attempted. Any other value skips straight
            // to the failure branch.
            Result = ReadCardApi.Init(InCardData, OutputParameter);

            Utils.Utils.WriteLog("读卡入参:" + InStr + " 初始化输出：" + OutputParameter + "初始化返回：" + Result);
            AddLog("Init", InStr.ToString(), OutputParameter.ToString());

            if (Result == 0)
            {
                //2.读卡
                StringBuilder sb = new StringBuilder(2048); //存放卡基本金和卡GPS信息
                StringBuilder pFuncDataIndv = new StringBuilder(8192); //存放卡基本信息			
                //参数1：存放卡基本金和卡GPS信息 参数2：存放卡基本信息。

                Result = ReadCardApi.ReadCardBas(sb, pFuncDataIndv);
                // Both buffers are stored in the database log whatever ReadCardBas returned.
                AddLog("ReadCardBas", sb.ToString(), pFuncDataIndv.ToString());
                if (Result == 0)
                {
                    rt.code = 0;
                    rt.Msg = sb.ToString();
                    rt.Extra = pFuncDataIndv.ToString();

                    // The first pipe field of sb is treated as the card type. ReadCard(bool, ...)
                    // later takes the same field as the region. Example: sb "66X|..." yields
                    // "66X", which starts with "66" and forces PIN verification even when verfiy
                    // was false.
                    string cardType = sb.ToString().Split('|')[0];

                    if (cardType.StartsWith("66")) verfiy = true;
                    //3.密码验证
                    if (verfiy)
                    {
                        StringBuilder psVerifiedInfo = new StringBuilder(1024);// "0101001:001"(单次剩余验证次数:总验证次数)
                        // VerifyPIN fills psVerifiedInfo, but only its return code is used.
                        Result = ReadCardApi.VerifyPIN(psVerifiedInfo);


                        if (Result != 0)
                        {
                            // A failed PIN check returns early with code -100. Msg is replaced by
                            // the error text, while Extra still holds the card data read above.
                            rt.code = -100;
                            rt.Msg = "卡密码验证错误！请重试";
                            Utils.Utils.WriteLog(rt.Msg);
                            return rt;
                        }

                    }
                    Utils.Utils.WriteLog("读卡成功！返回：" + pFuncDataIndv + " _sbin:" + sb);
                }
                else
                {
                    // On a read failure, Msg is the raw sb text and code stays -1.
                    rt.Msg = sb.ToString();
                    Utils.MessageBoxHelper.ShowErrorMsg("读卡失败!动态库ReadCardBas返回失败原因：" + sb.ToString());
                    Utils.Utils.WriteLog("读卡失败！动态库ReadCardBas返回失败原因：" + pFuncDataIndv + " _sbin:" + sb);
                }
            }
            else
            {
                // Init's diagnostic buffer goes into Msg and the log. No message box is shown on
                // this path.
                rt.Msg = "读卡初始化失败！失败原因：" + OutputParameter;
                Utils.Utils.WriteLog("读卡初始化失败！失败原因：" + OutputParameter);
            }

            return rt;


        }

        /// <summary>
        /// 1901
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="zdbh"></param>
        /// <param name="zdtype"></param>
        /// <returns></returns>
        public Output<outList> zdcx(string cbylqh, string oper, string operName, string zdbh, string zdtype,bool isGs = false)
        {
            // outpara starts as null, so a transport failure returns null. Most other methods here
            // return an empty Output instead.
            Output<outList> outpara = null;
            ZdcxInput1901data data = new ZdcxInput1901data();
            DataT<ZdcxInput1901data> intData = new DataT<ZdcxInput1901data>();
            InputPara<DataT<ZdcxInput1901data>> intput = new InputPara<DataT<ZdcxInput1901data>>();
            inhead head = new inhead();
            head = init("1901", cbylqh, oper, operName);

            // Query conditions: blank admdvs and parentValue, the current time as date, and both
            // valiFlag spellings set to "1". Only the dictionary type comes from the caller.
            data.admdvs = "";
            data.date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            data.parentValue = "";
            data.type = zdtype;
            data.valiFlag = "1";
            data.vali_Flag = "1";
            intData.Data = data;


            ObjectReflection.AutoMapping(head, intput);
            // isGs switches recer_sys_code to "BTGGS".
            if (isGs) intput.recer_sys_code = "BTGGS";
            intput.input = intData;
            string intString = SerializationHelper.Serialize(intput, SFormat.JSON); ;
            int ret = BtGgsInput(intString, ref re);
            AddLog(intput, intString, re);
            if (ret != 0)
            {
                return outpara;
            }
            // The raw reply is logged before parsing, so a parse failure still leaves its text in
            // the log.
            Utils.Utils.WriteLog("1901返回：" + re);
            try
            {
                AddLog(intput, intString, re);
                outpara = SerializationHelper.Deserialize<Output<outList>>(re, SFormat.JSON);


                if (outpara.infcode == 0)
                { Utils.Utils.WriteLog("查询成功！"); }
                else
                {
                    // A non-zero infcode shows err_msg but still returns the parsed object.
                    Utils.MessageBoxHelper.ShowErrorMsg("字典表下载_1901交易失败！医保返回原因：" + outpara.err_msg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("发生错误：内部原因：" + ex.Message + "\r\n" + ex.StackTrace);
            }

            return outpara;

        }

        /// <summary>
        /// 民族药品目录下载_1304
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <returns></returns>
        public Output<ListOut<mzycxOutput1304>> MzyQuery(string cbylqh, string oper, string operName)
        {
            // Requests only page 1 with page_size 100, filtered by the fixed updt_time
            // "2020-01-01" and vali_flag "1". The name and code filters are blank.
            Output<ListOut<mzycxOutput1304>> outpara = new Output<ListOut<mzycxOutput1304>>();
            mzycxInput1304_data indata = new mzycxInput1304_data();
            DataT<mzycxInput1304_data> data = new DataT<mzycxInput1304_data>();
            InputPara<DataT<mzycxInput1304_data>> input = new InputPara<DataT<mzycxInput1304_data>>();
            inhead head = new inhead();
            head = init("1304", cbylqh, oper, operName);

            indata.drug_genname = "";
            indata.drug_prodname = "";
            indata.genname_codg = "";
            indata.updt_time = "2020-01-01";
            indata.vali_flag = "1";
            indata.ver = "";
            indata.page_num = 1;
            indata.page_size = 100;//兵团提供
            data.Data = indata;

            ObjectReflection.AutoMapping(head, input);
            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON); ;
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            // The raw reply is written to the log before parsing.
            Utils.Utils.WriteLog("民族药品目录下载_1304返回：" + re);
            try
            {
                AddLog(input, Invalue, re);
                outpara = SerializationHelper.Deserialize<Output<ListOut<mzycxOutput1304>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.Utils.WriteLog("民族药品目录下载_1304查询成功！");
                }
                else
                {
                    // A non-zero infcode is only logged; the parsed reply is still returned.
                    Utils.Utils.WriteLog("民族药品目录下载_1304交易失败！原因：" + outpara.err_msg);
                }
            }
            catch (Exception ex)
            {
                // writeErrMsg gets the class's full type name in front of the transaction name.
                writeErrMsg(GetType().FullName + "民族药品目录下载_1304", ex);
            }
            return outpara;
        }


        /// <summary>
        /// 医保电子挂号
        /// </summary>
        /// <returns></returns>
        public Output<ListOut<ybdzOutput1316>> YbdzQuery(string cbylqh, string oper, string operName, ybdzInput1316_data data)
        {
            // Returns the parsed reply whether infcode is 0 or not, and logs err_msg when it is
            // not. Only a transport failure or a parse exception leaves the empty Output. Nothing
            // is shown to the user.
            Output<ListOut<ybdzOutput1316>> outpara = new Output<ListOut<ybdzOutput1316>>();
            DataT<ybdzInput1316_data> indata = new DataT<ybdzInput1316_data>();
            InputPara<DataT<ybdzInput1316_data>> input = new InputPara<DataT<ybdzInput1316_data>>();
            inhead head = new inhead();
            head = init("1316", cbylqh, oper, operName);
            indata.Data = data;
            ObjectReflection.AutoMapping(head, input);
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }

            // The log prefix is the envelope's infno.
            Utils.Utils.WriteLog(input.infno + "返回：" + re);
            try
            {
                Output<ListOut<ybdzOutput1316>> retout = SerializationHelper.Deserialize<Output<ListOut<ybdzOutput1316>>>(re, SFormat.JSON);
                if (retout.infcode == 0)
                {
                    outpara = retout;
                }
                else
                {
                    outpara = retout;
                    Utils.Utils.WriteLog("交易失败！原因：" + retout.err_msg);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their message only, without a stack trace.
                Utils.Utils.WriteLog("发生错误：原因：" + ex.Message);
            }

            return outpara;
        }
        /// <summary>
        /// 目录匹配信息下载_1317
        /// </summary>
        /// <returns></returns>
        public Output<ListOut<yyjgdzmlcxOutput1317>> YYJGMLPPXXXZ(string cbylqh, string oper, string operName, yyjgdzmlcxInput1317_data data)
        {
            // Same shape as YbdzQuery, for code 1317. The difference is that a parse exception
            // goes to writeErrMsg, which shows a box.
            Output<ListOut<yyjgdzmlcxOutput1317>> outpara = new Output<ListOut<yyjgdzmlcxOutput1317>>();
            DataT<yyjgdzmlcxInput1317_data> indata = new DataT<yyjgdzmlcxInput1317_data>();
            InputPara<DataT<yyjgdzmlcxInput1317_data>> input = new InputPara<DataT<yyjgdzmlcxInput1317_data>>();
            inhead head = new inhead();
            head = init("1317", cbylqh, oper, operName);
            indata.Data = data;
            ObjectReflection.AutoMapping(head, input);
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara; ;
            }

            Utils.Utils.WriteLog(input.infno + "返回：" + re);
            try
            {
                Output<ListOut<yyjgdzmlcxOutput1317>> retout = SerializationHelper.Deserialize<Output<ListOut<yyjgdzmlcxOutput1317>>>(re, SFormat.JSON);
                if (retout.infcode == 0)
                {
                    // Both branches hand back the parsed reply; only the logging differs.
                    outpara = retout;
                }
                else
                {
                    outpara = retout;
                    Utils.Utils.WriteLog("交易失败！原因：" + retout.err_msg);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("医药机构目录匹配信息下载_1317发生错误：原因", ex);
            }
            return outpara;
        }

        /// <summary>
        /// 门诊挂号_2201
        /// </summary>
        /// <returns></returns>
        public Output<OutputData<mzgh2201output_data>> OutpRegist(string cbylqh, string oper, string operName, string sfzh, string docID, string Caty, string DeptName, string docName, string Mzh, string insutype, string psn_no, string mdtrt_cert_no, string mdtrt_cert_type, string injureIdentified_id)
        {
            // Callers see three failure shapes: an empty Output when the transport call fails,
            // null when infcode is non-zero, and default (also null) when parsing throws. Only
            // infcode 0 returns the parsed reply.
            Output<OutputData<mzgh2201output_data>> outpara = new Output<OutputData<mzgh2201output_data>>();
            // Ylpt_dept_vs maps the code passed as Caty to the value sent as caty. The unmapped
            // code still goes out as dept_code.
            Ylpt_dept_vs ip = new Ylpt_dept_vs();

            mzgh2201input_data data = new mzgh2201input_data();
            DataT<mzgh2201input_data> indata = new DataT<mzgh2201input_data>();
            InputPara<DataT<mzgh2201input_data>> input = new InputPara<DataT<mzgh2201input_data>>();

            inhead head = init("2201", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.atddr_no = docID;
            // begntime is the current time at the moment of building the request.
            data.begntime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            data.caty = ip.GetCaty(Caty);// 把科室看成caty
            data.dept_code = Caty;
            data.dept_name = DeptName;
            data.dr_name = docName;
            data.insutype = insutype;
            data.ipt_otp_no = Mzh;
            data.mdtrt_cert_no = mdtrt_cert_no;
            data.mdtrt_cert_type = mdtrt_cert_type;
            data.psn_no = psn_no;
            data.injureIdentified_id = injureIdentified_id;//工伤认定编号
            // Any of three conditions routes to "BTGGS": the insutype dictionary label contains
            // "工伤" or "旧伤"; insutype is "410"; or injureIdentified_id is not blank. Example:
            // insutype "410" with a blank ID still goes to "BTGGS".
            if (xiBiz.GetZd(Constant.sbj, "insutype", insutype).Contains("工伤") || xiBiz.GetZd(Constant.sbj, "insutype", insutype).Contains("旧伤")) input.recer_sys_code = "BTGGS";
            if (insutype == "410") input.recer_sys_code = "BTGGS";
            if (!string.IsNullOrWhiteSpace(injureIdentified_id)) input.recer_sys_code = "BTGGS";
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }

            // The raw reply is logged before parsing.
            Utils.Utils.WriteLog("门诊挂号_2201返回:" + "" + re);

            try
            {
                outpara = SerializationHelper.Deserialize<Output<OutputData<mzgh2201output_data>>>(re, SFormat.JSON);

                if (outpara.infcode == 0)
                {
                    return outpara;
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("门诊挂号_2201 失败！医保返回：" + outpara.err_msg);
                    // A non-zero infcode shows err_msg and returns null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("门诊挂号_2201 失败！内部服务返回：" + ex.Message + "\r\n" + ex.StackTrace);
                return default(Output<OutputData<mzgh2201output_data>>);
            }

        }


        /// <summary>
        /// 住院费用明细撤销_2302
        /// </summary>
        /// <returns></returns>
        public outputHead zyfyCancel(string cbylqh, string oper, string operName, string mdtrt_id, string psn_no,bool isGs = false)
        {
            // Sends a one-row feedetail list with the fixed feedetl_sn "0000", plus the visit and
            // person numbers. No other fee identifiers are sent.
            outputHead bret = new outputHead();
            zyfyCancelInput2302_data data = new zyfyCancelInput2302_data();
            List<zyfyCancelInput2302_data> jylist = new List<zyfyCancelInput2302_data>();
            FeeList<List<zyfyCancelInput2302_data>> tfee = new FeeList<List<zyfyCancelInput2302_data>>();
            InputPara<FeeList<List<zyfyCancelInput2302_data>>> paraInData = new InputPara<FeeList<List<zyfyCancelInput2302_data>>>();
            inhead head = init("2302", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, paraInData);
            data.feedetl_sn = "0000";
            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            jylist.Add(data);

            tfee.feedetail = jylist;
            // isGs switches recer_sys_code to "BTGGS".
            if (isGs)
            {
                paraInData.recer_sys_code = "BTGGS";
            }
            paraInData.input = tfee;
            string paraInvalue = SerializationHelper.Serialize(paraInData, SFormat.JSON);

            int result = BtGgsInput(paraInvalue, ref re);
            AddLog(paraInData, paraInvalue, re);
            if (result != 0)
            {
                return bret;
            }

            try
            {
                bret = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (bret.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("住院费用明细撤销_2302成功！");
                }
                else
                {
                    // Failure is reported with an information box, not an error box.
                    Utils.MessageBoxHelper.ShowInformationMsg("住院费用明细撤销_2302失败！医保返回：" + bret.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("住院费用明细撤销_2302内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return bret;
        }
        /// <summary>
        /// 基金信息清单状态修改_4102
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="setl_id"></param>
        /// <param name="psn_no"></param>
        /// <param name="stat"></param>
        /// <param name="IsTs"></param>
        /// <returns></returns>
        public outputHead Jjqdztxg4102(string cbylqh, string oper, string operName, string setl_id, string psn_no, string stat = "1",bool IsTs = false)
        {
            // infcode is preset to -100, so a transport failure is distinguishable from any parsed
            // reply.
            outputHead outpara = new outputHead();
            outpara.infcode = -100;
            DataT<Statsinfo> indata = new DataT<Statsinfo>();
            Statsinfo data = new Statsinfo();
            InputPara<DataT<Statsinfo>> input = new InputPara<DataT<Statsinfo>>();

            List<jjqdztxg4102Input_data> state = new List<jjqdztxg4102Input_data>();
            jjqdztxg4102Input_data dat = new jjqdztxg4102Input_data();
            inhead head = init("4102", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            dat.psn_no = psn_no;              ////---个人编号
            dat.setl_id = setl_id;              //---结算ID
            dat.stas_type = stat;        //--- 1；计算更改，2：加入结算清单 3：撤销结算清单
            // The body wraps a one-element stastinfo list built from psn_no, setl_id and stat.
            state.Add(dat);
            data.stastinfo = state;
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // IsTs true shows boxes. IsTs false writes psn_no and setl_id into the log
                    // instead, on success, on infcode failure and on exceptions.
                    if (IsTs)
                    {
                        Utils.MessageBoxHelper.ShowInformationMsg("修改基金状态4102交易成功！");
                    }
                    else
                    {
                        Utils.Utils.WriteLog(string.Format("修改基金状态4102交易成功psn_no:{0},setl_id:{1}", psn_no, setl_id));
                    }
                }

                else
                {
                    if (IsTs)
                    {
                        Utils.MessageBoxHelper.ShowInformationMsg("修改基金状态4102交易失败！医保返回：" + outpara.err_msg);
                    }
                    else
                    {
                        Utils.Utils.WriteLog(string.Format("修改基金状态4102交易失败!psn_no:{0},setl_id:{1}医保返回：{2}", psn_no, setl_id, outpara.err_msg));
                    }
                }




            }
            catch (Exception ex)
            {
                if (IsTs)
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("修改基金状态4102交易内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

                }
                else
                {
                    Utils.Utils.WriteLog(string.Format("修改基金状态4102交易内部错误!psn_no:{0},setl_id:{1}原因：{2}", psn_no, setl_id, ex.Message + "\r\n" + ex.StackTrace));
                }

            }

            return outpara;
        }

        /// <summary>
        /// 门诊就诊信息上传_2203
        /// </summary>
        /// <returns></returns>
        public outputHead JzxxUpload(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string ipt_otp_no, jzxxUpInput2203A_mdtrtinfo mdtrtinfo, List<jzxxuploadInput2203AList_diseinfo> lstdiseinfo)
        {
            // infcode preset to -100 marks a transport failure.
            outputHead outpara = new outputHead();
            outpara.infcode = -100;
            InputPara<jzxxInput> intPara = new InputPara<jzxxInput>();
            // Assignment order decides the code. It starts at "2203A"; sbj "0" gives "2203";
            // med_type "51" then sets "2203A" again; sbj "2" finally forces "2203". Examples: sbj
            // "0" with med_type "51" sends 2203A; sbj "2" with med_type "51" sends 2203; sbj "1"
            // with med_type "11" sends 2203A.
            string itr = "2203A";
            if (Constant.sbj == "0") itr = "2203";
            if (mdtrtinfo.med_type == "51") itr = "2203A";
            if (Constant.sbj == "2") itr = "2203";
            inhead head = init(itr, cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, intPara);
            jzxxInput inpara = new jzxxInput();
            inpara.diseinfo = lstdiseinfo;
            inpara.mdtrtinfo = mdtrtinfo;
            // recer_sys_code becomes "BTGGS" when the med_type dictionary label contains either
            // injury word. mdtrtinfo must not be null, because med_type is read from it here and
            // above.
            if (xiBiz.GetZd(Constant.sbj, "med_type", mdtrtinfo.med_type).Contains("工伤") || xiBiz.GetZd(Constant.sbj, "med_type", mdtrtinfo.med_type).Contains("旧伤")) intPara.recer_sys_code = "BTGGS";
            intPara.input = inpara;
            string intString = SerializationHelper.Serialize(intPara, SFormat.JSON);
            int jgret = BtGgsInput(intString, ref re);
            AddLog(intPara, intString, re);
            if (jgret != 0)
            {
                return outpara;
            }

            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // Every message repeats the chosen code, so users can tell which variant ran.
                    Utils.MessageBoxHelper.ShowInformationMsg("门诊就诊信息上传A_" + itr + "成功！");

                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("门诊就诊信息上传A_" + itr + "失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("门诊就诊信息上传A_" + itr + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 门诊预结算_2206
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <param name="mdtrt_id"></param>
        /// <param name="mdtrt_cert_no"></param>
        /// <param name="acct_used_flag"></param>
        /// <param name="chrg_bchno"></param>
        /// <param name="insutype"></param>
        /// <param name="medfee_sumamt"></param>
        /// <param name="med_type"></param>
        /// <param name="mdtrt_cert_type"></param>
        /// <param name="isGs"></param>
        /// <returns></returns>
        public Output<outMzYjs> Mzyjs(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string mdtrt_cert_no, string acct_used_flag, string chrg_bchno, string insutype, string medfee_sumamt, string med_type, string mdtrt_cert_type, bool isGs = false)
        {
            // infcode preset to -100 marks a transport failure.
            Output<outMzYjs> outpara = new Output<outMzYjs>();
            outpara.infcode = -100;
            mzyjsInput2206_data data = new mzyjsInput2206_data();
            DataT<mzyjsInput2206_data> indata = new DataT<mzyjsInput2206_data>();
            InputPara<DataT<mzyjsInput2206_data>> input = new InputPara<DataT<mzyjsInput2206_data>>();
            inhead head = init("2206", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.acct_used_flag = acct_used_flag;
            data.chrg_bchno = chrg_bchno;
            data.insutype = insutype;
            data.mdtrt_cert_no = mdtrt_cert_no;
            data.mdtrt_cert_type = mdtrt_cert_type;
            data.mdtrt_id = mdtrt_id;
            data.med_type = med_type;
            data.medfee_sumamt = medfee_sumamt;
            data.psn_no = psn_no;
            // psn_setlway is fixed to "01". medfee_sumamt passes through as text.
            data.psn_setlway = "01";
            indata.Data = data;
            // Routed to "BTGGS" when the med_type dictionary label contains either injury word.
            if (xiBiz.GetZd(Constant.sbj, "med_type", med_type).Contains("工伤") || xiBiz.GetZd(Constant.sbj, "med_type", med_type).Contains("旧伤")) input.recer_sys_code = "BTGGS";
            input.input = indata;
            string inString = SerializationHelper.Serialize(input, SFormat.JSON);
            int jgret = BtGgsInput(inString, ref re);
            AddLog(input, inString, re);
            if (jgret != 0)
            {
                return outpara;
            }
            try
            {
                AddLog(input, inString, re);
                outpara = SerializationHelper.Deserialize<Output<outMzYjs>>(re, SFormat.JSON);
                // The raw reply goes to the log after parsing, so a parse exception skips this
                // entry.
                Utils.Utils.WriteLog("门诊预结算_2206出参：" + re);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("门诊预结算_2206成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("门诊预结算_2206失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("门诊预结算_2206内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }



        /// <summary>
        /// 门诊结算
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <param name="mdtrt_id"></param>
        /// <param name="ipt_otp_no"></param>
        /// <param name="mzdata"></param>
        /// <returns></returns>
        public Output<outMzjs2207> Mzjs2207(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string ipt_otp_no, mzjsInput2207_data mzdata, ref string jsMsgid, bool isGs = false)
        {
            // infcode preset to -100 marks a transport failure.
            Output<outMzjs2207> outpara = new Output<outMzjs2207>();
            outpara.infcode = -100;
            mzjsInput2207_data data = new mzjsInput2207_data();
            DataT<mzjsInput2207_data> indata = new DataT<mzjsInput2207_data>();
            InputPara<DataT<mzjsInput2207_data>> input = new InputPara<DataT<mzjsInput2207_data>>();
            inhead head = init("2207", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            // The fields of mzdata are mapped onto a new body object, which is what actually gets
            // sent.
            ObjectReflection.AutoMapping(mzdata, data);
            // exp_content travels alongside the body with an empty elec_bill_code.
            Exp_content exp_c = new Exp_content();
            exp_c.elec_bill_code = "";
            indata.exp_content = exp_c;
            indata.Data = data;
            if (isGs)
                input.recer_sys_code = "BTGGS";
            input.input = indata;
            string inString = SerializationHelper.Serialize(input, SFormat.JSON);
            
            // Written to the settlement log before sending, so psn_no, msgid and mdtrt_id are kept
            // even if the call fails midway; CZJYCancel2601 takes psn_no and the original msgid.
            // Placeholders are positional: {3} is mdtrt_id and {2} is the full request.
            string mewInString = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1} 就诊id：{3} \r\n交易入参:{2}", data.psn_no, input.msgid, inString, data.mdtrt_id);
            Utils.Utils.WriteJSLog(mewInString, "2207", "");
            Utils.Utils.WriteLog("门诊结算_2207入参：" + inString);
            int jgret = BtGgsInput(inString, ref re);
            AddLog(input, inString, re);
            if (jgret != 0)
            {
                return outpara;
            }

            try
            {
                outpara = SerializationHelper.Deserialize<Output<outMzjs2207>>(re, SFormat.JSON);
                Utils.Utils.WriteJSLog("门诊结算_2207出参：" + re, "2207");
                if (outpara.infcode == 0)
                {
                    // jsMsgid is set only on infcode 0. It is the msgid init generated for this
                    // request, which CZJYCancel2601 can take as omsgid.
                    jsMsgid = input.msgid;
                    Utils.MessageBoxHelper.ShowInformationMsg("门诊结算_2207成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("门诊结算_2207失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("门诊结算_2207内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);
            }

            return outpara;
        }





        /// <summary>
        /// 入院办理_2401
        /// </summary>
        /// <returns></returns>
        public Output<BTGGsoutrybl2401> Rybl(string cbylqh, string oper, string operName, List<zyblInput2401List_diseinfo> lisdiseinfo, zyblInput2401_mdtrtinfo mdtrtinfo,bool isGs = false)
        {
            // Sends the diagnosis list and visit record under 2401. isGs routes to "BTGGS", and
            // the result is returned whatever its infcode.
            Output<BTGGsoutrybl2401> outpara = new Output<BTGGsoutrybl2401>();
            zybl2401 inpara = new zybl2401();
            InputPara<zybl2401> intPara = new InputPara<zybl2401>();
            inhead head = init("2401", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, intPara);
            inpara.diseinfo = lisdiseinfo;
            inpara.mdtrtinfo = mdtrtinfo;
            if (isGs)
            {
                intPara.recer_sys_code = "BTGGS";
            }
            intPara.input = inpara;
            string intString = SerializationHelper.Serialize(intPara, SFormat.JSON);
            int result = BtGgsInput(intString, ref re);
            AddLog(intPara, intString, re);
            if (result != 0)
            {
                return outpara;
            }

            try
            {
                outpara = SerializationHelper.Deserialize<Output<BTGGsoutrybl2401>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // Success shows only the transaction title.
                    Utils.MessageBoxHelper.ShowInformationMsg("入院办理_2401！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("入院办理_2401失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("入院办理_2401内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 结算信息查询_5203
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <param name="mdtrt_id"></param>
        /// <param name="ipt_otp_no"></param>
        /// <param name="isGs"></param>
        public Output<outJsxxQuery5203> JsxxQuery(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string ipt_otp_no, bool isGs = false)
        {
            // Queries settlement data for a visit. The ipt_otp_no parameter goes out as setl_id.
            jsxxQueryInput5203_data data = new jsxxQueryInput5203_data();
            Output<outJsxxQuery5203> outpara = new Output<outJsxxQuery5203>();
            DataT<jsxxQueryInput5203_data> indata = new DataT<jsxxQueryInput5203_data>();
            InputPara<DataT<jsxxQueryInput5203_data>> input = new InputPara<DataT<jsxxQueryInput5203_data>>();
            inhead head = init("5203", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            data.setl_id = ipt_otp_no;
            indata.Data = data;
            input.input = indata;
            // isGs switches recer_sys_code to "BTGGS".
            if (isGs) input.recer_sys_code = "BTGGS";
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {

                outpara = SerializationHelper.Deserialize<Output<outJsxxQuery5203>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("结算信息查询_5203成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("结算信息查询_5203失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("结算信息查询_5203内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }








        /// <summary>
        /// 结算信息查询_5262
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<OutJsxx5262> JsxxQuery5262Fun(string cbylqh, string oper, string operName, jsxxQuery5262Input_data data)
        {
            // The caller's data is sent unchanged inside DataT. The parsed reply is returned
            // whatever its infcode, with a box for either outcome.
            Output<OutJsxx5262> outpara = new Output<OutJsxx5262>();
            DataT<jsxxQuery5262Input_data> indata = new DataT<jsxxQuery5262Input_data>();
            InputPara<DataT<jsxxQuery5262Input_data>> input = new InputPara<DataT<jsxxQuery5262Input_data>>();
            inhead head = init("5262", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {

                outpara = SerializationHelper.Deserialize<Output<OutJsxx5262>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("JSXXCX结算信息查询_5262成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("结算信息查询_5262失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("结算信息查询_5262内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 结算信息分段查询_5207
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<OutJsxxfd5207> JsxxQuery5207Fun(string cbylqh, string oper, string operName, jssxfdquery5207Input_data data)
        {
            // The caller's data is sent unchanged inside DataT. Both outcomes show information
            // boxes, and only exceptions use an error box.
            Output<OutJsxxfd5207> outpara = new Output<OutJsxxfd5207>();
            DataT<jssxfdquery5207Input_data> indata = new DataT<jssxfdquery5207Input_data>();
            InputPara<DataT<jssxfdquery5207Input_data>> input = new InputPara<DataT<jssxfdquery5207Input_data>>();
            inhead head = init("5207", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {

                outpara = SerializationHelper.Deserialize<Output<OutJsxxfd5207>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("JSXXCX结算信息分段查询_5207成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("结算信息分段查询_5207失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("结算信息分段查询_5207内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 清算申请_3271
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<Rsultout<QSSQOutput3271_result>> QSSQ3271Fun(string cbylqh, string oper, string operName, QSSQInput3271_data data)
        {
            // The caller's data is sent unchanged inside DataT. The reply's payload is wrapped in
            // Rsultout, and the object is returned even when infcode is non-zero.
            Output<Rsultout<QSSQOutput3271_result>> outpara = new Output<Rsultout<QSSQOutput3271_result>>();
            DataT<QSSQInput3271_data> indata = new DataT<QSSQInput3271_data>();
            InputPara<DataT<QSSQInput3271_data>> input = new InputPara<DataT<QSSQInput3271_data>>();
            inhead head = init("3271", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<Rsultout<QSSQOutput3271_result>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("清算申请_3271成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("清算申请_3271失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("清算申请_3271内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 已清算查询_3274
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<Rsultout<YQSSJQUERY3274Output_result>> YQSSQQuey3274Fun(string cbylqh, string oper, string operName, YQSSJQuery3274Input_data data)
        {
            // The caller's data is sent unchanged inside DataT under 3274. Success and failure are
            // both shown as information boxes.
            Output<Rsultout<YQSSJQUERY3274Output_result>> outpara = new Output<Rsultout<YQSSJQUERY3274Output_result>>();
            DataT<YQSSJQuery3274Input_data> indata = new DataT<YQSSJQuery3274Input_data>();
            InputPara<DataT<YQSSJQuery3274Input_data>> input = new InputPara<DataT<YQSSJQuery3274Input_data>>();
            inhead head = init("3274", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<Rsultout<YQSSJQUERY3274Output_result>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    MessageBoxHelper.ShowInformationMsg("已清算查询_3274成功！");
                }

                else
                {
                    MessageBoxHelper.ShowInformationMsg("已清算查询_3274失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("已清算查询_3274内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 清算申请撤销_3272
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public outputHead QSSQCancel3272Fun(string cbylqh, string oper, string operName, QSSQCancel3272input_data data)
        {
            // Returns only the reply header. On transport failure the caller gets a fresh
            // outputHead.
            outputHead outpara = new outputHead();
            DataT<QSSQCancel3272input_data> indata = new DataT<QSSQCancel3272input_data>();
            InputPara<DataT<QSSQCancel3272input_data>> input = new InputPara<DataT<QSSQCancel3272input_data>>();
            inhead head = init("3272", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("清算申请撤销_3272成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("清算申请撤销_3272失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("清算申请撤销_3272内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 科室信息撤销_3403
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public outputHead DeptUpCancel3403Fun(string cbylqh, string oper, string operName, deptCancel3403_data data)
        {
            // The body goes inside DataT under 3403, and the parsed header is returned for the
            // caller to check.
            outputHead outpara = new outputHead();
            DataT<deptCancel3403_data> indata = new DataT<deptCancel3403_data>();
            InputPara<DataT<deptCancel3403_data>> input = new InputPara<DataT<deptCancel3403_data>>();
            inhead head = init("3403", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("科室信息撤销_3403成功！");
                }
                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("科室信息撤销_3403失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("科室信息撤销_3403内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 科室信息变更_3402 科室信息上传_3401
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public outputHead Deptupload3401Fun(string cbylqh, string oper, string operName, DeptInfo data, bool isModify = false)
        {
            // isModify switches both the transaction code and the message title from 3401 to 3402.
            // DeptInfo is sent directly as input, without a DataT wrapper.
            outputHead outpara = new outputHead();
            InputPara<DeptInfo> input = new InputPara<DeptInfo>();
            string urlStr = "3401";
            string Tci = "科室信息上传_3401";
            if (isModify)
            {
                urlStr = "3402";
                Tci = "科室信息变更_3402";
            }
            inhead head = init(urlStr, cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Tci + "成功！");
                }
                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Tci + "失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg(Tci + "内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 批量科室信息上传_3401A
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public outputHead DeptUpload3401AFun(string cbylqh, string oper, string operName, ListDeptInfo data)
        {
            // Sends the whole ListDeptInfo directly as input under 3401A. There is no DataT
            // wrapper, unlike 3403.
            outputHead outpara = new outputHead();
            InputPara<ListDeptInfo> input = new InputPara<ListDeptInfo>();
            inhead head = init("3401A", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("批量科室信息上传_3401A成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("批量科室信息上传_3401A失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("批量科室信息上传_3401A内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 转院备案_2501
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<ZybaOutResultCls> Zyba2501Fun(string cbylqh, string oper, string operName, Zyba2501Cls data)
        {
            // Zyba2501Cls goes directly into input. The reply carries a ZybaOutResultCls payload.
            Output<ZybaOutResultCls> outpara = new Output<ZybaOutResultCls>();
            InputPara<Zyba2501Cls> input = new InputPara<Zyba2501Cls>();
            inhead head = init("2501", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<ZybaOutResultCls>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("转院备案_2501成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("转院备案_2501失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("转院备案_2501内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 转院备案撤销_2502
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public outputHead Zyba2502CancelFun(string cbylqh, string oper, string operName, zybaCancel2502input_data data)
        {
            // The cancel body travels inside DataT under 2502. The parsed header is returned.
            outputHead outpara = new outputHead();
            DataT<zybaCancel2502input_data> indata = new DataT<zybaCancel2502input_data>();
            InputPara<DataT<zybaCancel2502input_data>> input = new InputPara<DataT<zybaCancel2502input_data>>();
            inhead head = init("2502", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("转院备案撤销_2502成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("转院备案撤销_2502失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("转院备案撤销_2502内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 人员待遇享受检查_2001
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<outTrtInfoCls> RyDyjc2001Fun(string cbylqh, string oper, string operName, rydyxsjc2001Input_data data)
        {
            // The caller's data is sent inside DataT under 2001. The parsed reply is returned
            // whatever its infcode.
            Output<outTrtInfoCls> outpara = new Output<outTrtInfoCls>();
            DataT<rydyxsjc2001Input_data> indata = new DataT<rydyxsjc2001Input_data>();
            InputPara<DataT<rydyxsjc2001Input_data>> input = new InputPara<DataT<rydyxsjc2001Input_data>>();
            inhead head = init("2001", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<outTrtInfoCls>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员待遇享受检查_2001成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员待遇享受检查_2001失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("人员待遇享受检查_2001内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }



        /// <summary>
        /// 待清算查询_3273
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<Rsultout<List<DQSSJQuery3273Output_result>>> DQSSQ3273Fun(string cbylqh, string oper, string operName, DQSSJQUERY3273Input_data data)
        {
            // The reply payload is a list wrapped in Rsultout. A failed call leaves the Output
            // built here with no payload.
            Output<Rsultout<List<DQSSJQuery3273Output_result>>> outpara = new Output<Rsultout<List<DQSSJQuery3273Output_result>>>();
            DataT<DQSSJQUERY3273Input_data> indata = new DataT<DQSSJQUERY3273Input_data>();
            InputPara<DataT<DQSSJQUERY3273Input_data>> input = new InputPara<DataT<DQSSJQUERY3273Input_data>>();
            inhead head = init("3273", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<Rsultout<List<DQSSJQuery3273Output_result>>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("待清算查询_3273成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("待清算查询_3273失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("待清算查询_3273内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 人员慢特病备案查询_5301
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <returns></returns>
        public Output<outRyMb5301> GetRymxbXX5301(string cbylqh, string oper, string operName, string psn_no)
        {
            // Only psn_no is sent, wrapped in a fresh RymbxxInputQry5301.
            Output<outRyMb5301> outpara = new Output<outRyMb5301>();
            RymbxxInputQry5301 indata = new RymbxxInputQry5301();
            DataT<RymbxxInputQry5301> data = new DataT<RymbxxInputQry5301>();
            InputPara<DataT<RymbxxInputQry5301>> input = new InputPara<DataT<RymbxxInputQry5301>>();
            inhead head = init("5301", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.psn_no = psn_no;
            data.Data = indata;
            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {

                outpara = SerializationHelper.Deserialize<Output<outRyMb5301>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员慢特病备案查询_5301成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员慢特病备案查询_5301失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("人员慢特病备案查询_5301内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 人员累计信息查询_5206
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<OutLjxxQuery5206> GetLjxx5206Fun(string cbylqh, string oper, string operName, ljxxQuery5206input_data data)
        {
            // The caller's data is sent inside DataT under 5206. Both outcomes use information
            // boxes.
            Output<OutLjxxQuery5206> outpara = new Output<OutLjxxQuery5206>();
            DataT<ljxxQuery5206input_data> indata = new DataT<ljxxQuery5206input_data>();
            InputPara<DataT<ljxxQuery5206input_data>> input = new InputPara<DataT<ljxxQuery5206input_data>>();
            inhead head = init("5206", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {

                outpara = SerializationHelper.Deserialize<Output<OutLjxxQuery5206>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员累计信息查询_5206成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员累计信息查询_5206失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("人员累计信息查询_5206内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }



        /// <summary>
        /// 人员定点信息查询_5302
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<OutDdxxQuery5302> GetDdxx5302Fun(string cbylqh, string oper, string operName, ryddxxQuery5302input_data data)
        {
            // Same pattern under 5302. The parsed reply is returned even when infcode is non-zero.
            Output<OutDdxxQuery5302> outpara = new Output<OutDdxxQuery5302>();
            DataT<ryddxxQuery5302input_data> indata = new DataT<ryddxxQuery5302input_data>();
            InputPara<DataT<ryddxxQuery5302input_data>> input = new InputPara<DataT<ryddxxQuery5302input_data>>();
            inhead head = init("5302", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<OutDdxxQuery5302>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员定点信息查询_5302成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员定点信息查询_5302失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("人员定点信息查询_5302内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }



        /// <summary>
        /// 人员慢特病用药记录查询_5205
        /// </summary>
        /// <param name="psn_no"></param>
        public Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> GetMbyyjl(string cbylqh, string oper, string operName, string psn_no, string startTime = "", bool isTs = true)
        {
            Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> outpara = new Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>>();
            mtbQryInput5205_data data = new mtbQryInput5205_data();
            DataT<mtbQryInput5205_data> indata = new DataT<mtbQryInput5205_data>();
            InputPara<DataT<mtbQryInput5205_data>> input = new InputPara<DataT<mtbQryInput5205_data>>();
            inhead head = init("5205", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.psn_no = psn_no;
            // begntime defaults to three months before now, and a non-blank startTime replaces it.
            // isTs defaults to true; GetMb passes false and so stays silent.
            data.begntime = DateTime.Now.AddMonths(-3).ToString("yyyy-MM-dd HH:mm:ss");
            if (!string.IsNullOrWhiteSpace(startTime)) data.begntime = startTime;
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // isTs true shows boxes. isTs false sends success, infcode failure and
                    // exceptions to the log.
                    if (isTs)
                    {
                        Utils.MessageBoxHelper.ShowInformationMsg("人员慢特病用药记录查询_5205成功！");
                    }
                    else
                    {
                        Utils.Utils.WriteLog("人员慢特病用药记录查询_5205成功！");

                    }
                }

                else
                {
                    if (isTs)
                    {
                        Utils.MessageBoxHelper.ShowInformationMsg("人员慢特病用药记录查询_5205失败！医保返回：" + outpara.err_msg);
                    }
                    else
                    {
                        Utils.Utils.WriteLog("人员慢特病用药记录查询_5205失败！医保返回：" + outpara.err_msg);
                    }
                }

            }
            catch (Exception ex)
            {
                if (isTs)
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("人员慢特病用药记录查询_5205内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);
                }
                else
                {
                    Utils.Utils.WriteLog("人员慢特病用药记录查询_5205内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

                }

            }

            return outpara;
        }



        /// <summary>
        /// 医执信息查询_5102
        /// </summary>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<OutFeeDetail<List<yzryQuery5102Output_feedetail>>> GetYzryxx(string cbylqh, string oper, string operName, yzryQuery5102input_data data)
        {
            // The caller's data is sent inside DataT under 5102. The reply wraps a list in
            // feedetail.
            Output<OutFeeDetail<List<yzryQuery5102Output_feedetail>>> outpara = new Output<OutFeeDetail<List<yzryQuery5102Output_feedetail>>>();
            DataT<yzryQuery5102input_data> indata = new DataT<yzryQuery5102input_data>();
            InputPara<DataT<yzryQuery5102input_data>> input = new InputPara<DataT<yzryQuery5102input_data>>();
            inhead head = init("5102", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<OutFeeDetail<List<yzryQuery5102Output_feedetail>>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("医执人员信息查询_5102成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("医执人员信息查询_5102失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("医执人员信息查询_5102内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 在院信息查询_5303
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<OutputData<List<zyxxQuery5303Output_data>>> GetZYxx5303Fun(string cbylqh, string oper, string operName, zyxxQuery5303input_data data)
        {
            // The reply wraps a list of rows in OutputData. The object is returned whatever its
            // infcode.
            Output<OutputData<List<zyxxQuery5303Output_data>>> outpara = new Output<OutputData<List<zyxxQuery5303Output_data>>>();
            DataT<zyxxQuery5303input_data> indata = new DataT<zyxxQuery5303input_data>();
            InputPara<DataT<zyxxQuery5303input_data>> input = new InputPara<DataT<zyxxQuery5303input_data>>();
            inhead head = init("5303", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);

            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<OutputData<List<zyxxQuery5303Output_data>>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("在院信息查询_5303成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("在院信息查询_5303失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("在院信息查询_5303内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 医疗保障基金结算清单信息上传_4101
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="setlinifo"></param>
        /// <param name="lstdiseinfo"></param>
        /// <param name="lsticuinfo"></param>
        /// <param name="lstiteminfo"></param>
        /// <param name="lstoprninfo"></param>
        /// <param name="lstopspdiseinfo"></param>
        /// <param name="lstpayinfo"></param>
        /// <param name="ShowMessage"></param>
        /// <returns></returns>
        public Output<ylbzjjjsUploadOuput4101_data> ylbzjjjsUpload(string cbylqh, string oper, string operName, ylbzjjjsUploadInput4101_setlinfo setlinifo, List<ylbzjjjsUploadInput4101List_diseinfo> lstdiseinfo, List<ylbzjjjsUploadInput4101List_icuinfo> lsticuinfo, List<ylbzjjjsUploadInput4101List_iteminfo> lstiteminfo, List<ylbzjjjsUploadInput4101List_oprninfo> lstoprninfo, List<ylbzjjjsUploadInput4101List_opspdiseinfo> lstopspdiseinfo, List<ylbzjjjsUploadInput4101List_payinfo> lstpayinfo, bool ShowMessage = true)
        {
            // Sends the settlement record and six lists under 4101. ShowMessage is passed to
            // MessageBoxHelper with each message, so the helper decides whether a box appears.
            Output<ylbzjjjsUploadOuput4101_data> outpara = new Output<ylbzjjjsUploadOuput4101_data>();
            ylbzjjjsd data = new ylbzjjjsd();
            InputPara<ylbzjjjsd> input = new InputPara<ylbzjjjsd>();
            inhead head = init("4101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.diseinfo = lstdiseinfo;
            data.icuinfo = lsticuinfo;
            data.iteminfo = lstiteminfo;
            data.oprninfo = lstoprninfo;
            data.opspdiseinfo = lstopspdiseinfo;
            data.payinfo = lstpayinfo;
            data.setlinfo = setlinifo;

            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<ylbzjjjsUploadOuput4101_data>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("医疗保障基金结算清单信息上传_4101成功！", ShowMessage);
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("医疗保障基金结算清单信息上传_4101失败！医保返回：" + outpara.err_msg, ShowMessage);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("医疗保障基金结算清单信息上传_4101内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace, ShowMessage);

            }

            return outpara;
        }

        /// <summary>
        /// 医疗保障基金结算清单信息上传4101_a
        /// </summary>
        /// <returns></returns>
        public Output<ylbzjjjsUploadOuput4101_data> ylbzjjjsUpload(string cbylqh, string oper, string operName, ylbzjjjs_4101A_input setlinifo, List<ylbzjjjsUploadInput4101List_diseinfo> lstdiseinfo, List<ylbzjjjsUploadInput4101List_icuinfo> lsticuinfo, List<ylbzjjjs4101Ainput_oprninfo> lstoprninfo, List<ylbzjjjsUploadInput4101List_opspdiseinfo> lstopspdiseinfo, List<ylbzjjjsUploadInput4101List_bldinfo> lstbldInfo, bool ShowMessage = true)
        {
            // The 4101A variant: a different settlement type, a different operation list,
            // blood-transfusion info, and no item or pay lists.
            Output<ylbzjjjsUploadOuput4101_data> outpara = new Output<ylbzjjjsUploadOuput4101_data>();
            ylbzjjjsd4101A data = new ylbzjjjsd4101A();
            InputPara<ylbzjjjsd4101A> input = new InputPara<ylbzjjjsd4101A>();
            inhead head = init("4101A", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.diseinfo = lstdiseinfo;
            data.icuinfo = lsticuinfo;
            data.oprninfo = lstoprninfo;
            data.opspdiseinfo = lstopspdiseinfo;
            data.bldinfo = lstbldInfo;
            data.setlinfo = setlinifo;

            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            // The full request goes to WriteJjqdLog before sending.
            Utils.Utils.WriteJjqdLog("医疗保障基金结算清单信息上传_4101A入参:\r\n" + Invalue, "");
            int result = BtGgsInput(Invalue, ref re);
            AddLog(input, Invalue, re);
            if (result != 0)
            {
                return outpara;
            }
            try
            {
                outpara = SerializationHelper.Deserialize<Output<ylbzjjjsUploadOuput4101_data>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("医疗保障基金结算清单信息上传_4101A成功！", ShowMessage);
                }

                else
                {
                    // Error messages pass an extra true flag to ShowErrorMsg besides ShowMessage.
                    Utils.MessageBoxHelper.ShowErrorMsg("医疗保障基金结算清单信息上传_4101A失败！医保返回：\r\n" + outpara.err_msg, ShowMessage,true);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("医疗保障基金结算清单信息上传_4101A内部错误：原因：\r\n" + ex.Message + "\r\n" + ex.StackTrace, ShowMessage,true);
            }

            return outpara;
        }
        /// <summary>
        /// 门诊结算撤销_2208
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <param name="mdtrt_id"></param>
        /// <param name="setl_id"></param>
        /// <param name="isGs"></param>
        /// <returns></returns>
        public Output<outMzjs2207> mzjsCancel2208(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string setl_id, bool isGs = false)
        {
            // The transport call sits inside the try, so logging, transport and parse problems
            // share one catch. The reply is parsed with the 2207 output type.
            Output<outMzjs2207> outpara = new Output<outMzjs2207>();
            mzjsCancel2208_data data = new mzjsCancel2208_data();
            DataT<mzjsCancel2208_data> indata = new DataT<mzjsCancel2208_data>();
            InputPara<DataT<mzjsCancel2208_data>> input = new InputPara<DataT<mzjsCancel2208_data>>();
            inhead head = init("2208", cbylqh, oper, operName);

            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            data.setl_id = setl_id;
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            // isGs switches recer_sys_code to "BTGGS".
            if (isGs) input.recer_sys_code = "BTGGS";
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                // Pre-logged to the settlement log with psn_no, msgid and mdtrt_id before the
                // call, as Mzjs2207 does. Placeholder {3} is mdtrt_id.
                string mewInvalue = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1}  就诊id：{3}  \r\n交易入参:{2}", data.psn_no, input.msgid, Invalue, data.mdtrt_id);
                Utils.Utils.WriteJSLog(mewInvalue, "2208", "");
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
                
                // The raw reply is also written to the settlement log before parsing.
                mewInvalue = string.Format("门诊结算撤销_2208出参：{0}", re);
                Utils.Utils.WriteJSLog(mewInvalue, "2208", "");
                outpara = SerializationHelper.Deserialize<Output<outMzjs2207>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("门诊结算撤销_2208成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("门诊结算撤销_2208失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("门诊结算撤销_2208内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 冲正交易_2601
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <param name="omsgid"></param>
        /// <param name="oinfno"></param>
        /// <returns></returns>
        public outputHead CZJYCancel2601(string cbylqh, string oper, string operName, string psn_no, string omsgid, string oinfno,bool isGs = false)
        {
            // Reverses an earlier transaction. omsgid is that request's msgid, for example the
            // jsMsgid that Mzjs2207 or Zyjs2304 returned, and oinfno is its code.
            outputHead bret = new outputHead();

            CZJY2601Input_data data = new CZJY2601Input_data();

            DataT<CZJY2601Input_data> indata = new DataT<CZJY2601Input_data>();
            InputPara<DataT<CZJY2601Input_data>> input = new InputPara<DataT<CZJY2601Input_data>>();

            inhead head = init("2601", cbylqh, oper, operName);
            data.omsgid = omsgid;
            data.psn_no = psn_no;
            data.oinfno = oinfno;
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            if (isGs)
            {
                input.recer_sys_code = "BTGGS";
            }
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                // The settlement log records psn_no, this request's own msgid and the original
                // code before sending. Placeholder {3} is oinfno.
                string mewInvalue = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1}  原交易编号：{3}  \r\n交易入参:{2}", data.psn_no, input.msgid, Invalue, data.oinfno);
                Utils.Utils.WriteJSLog(mewInvalue, "2601", "");
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);

                if (result != 0)
                {
                    return bret;
                }
                bret = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (bret.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("冲正交易_2601成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("冲正交易_2601失败！医保返回：" + bret.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("冲正交易_2601内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return bret;
        }

        /// <summary>
        /// 人员慢特病备案撤销_2504
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <param name="memo"></param>
        /// <param name="trt_dcla_detl_sn"></param>
        /// <returns></returns>
        public outputHead MtbBaCancel2504Fun(string cbylqh, string oper, string operName, string psn_no, string memo, string trt_dcla_detl_sn)
        {
            // Sends memo, psn_no and trt_dcla_detl_sn under 2504. The transport call is inside the
            // try.
            outputHead outpara = new outputHead();
            mtbbaCancel2504Input_data data = new mtbbaCancel2504Input_data();
            DataT<mtbbaCancel2504Input_data> indata = new DataT<mtbbaCancel2504Input_data>();
            InputPara<DataT<mtbbaCancel2504Input_data>> input = new InputPara<DataT<mtbbaCancel2504Input_data>>();

            inhead head = init("2504", cbylqh, oper, operName);
            data.memo = memo;
            data.psn_no = psn_no;
            data.trt_dcla_detl_sn = trt_dcla_detl_sn;

            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员慢特病备案撤销_2504！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("人员慢特病备案撤销_2504失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("人员慢特病备案撤销_2504内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 人员慢特病备案_2503
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<Rsultout<mtbba2503Output_result>> MBBA2503Fun(string cbylqh, string oper, string operName, mtbba2503input_data data)
        {
            // The caller's data is sent inside DataT under 2503. The reply payload is wrapped in
            // Rsultout.
            Output<Rsultout<mtbba2503Output_result>> outpara = new Output<Rsultout<mtbba2503Output_result>>();
            DataT<mtbba2503input_data> indata = new DataT<mtbba2503input_data>();
            InputPara<DataT<mtbba2503input_data>> input = new InputPara<DataT<mtbba2503input_data>>();
            inhead head = init("2503", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<Output<Rsultout<mtbba2503Output_result>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("人员慢特病备案_2503！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("人员慢特病备案_2503失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("人员慢特病备案_2503内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }


        /// <summary>
        /// 州医保生育备案_3674
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public outputHead ZybSyba3674Fun(string cbylqh, string oper, string operName, syba3674Input_data data)
        {
            // Sends the caller's data under 3674 and returns only the reply header.
            outputHead outpara = new outputHead();
            DataT<syba3674Input_data> indata = new DataT<syba3674Input_data>();
            InputPara<DataT<syba3674Input_data>> input = new InputPara<DataT<syba3674Input_data>>();
            inhead head = init("3674", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("州医保生育备案_3674成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("州医保生育备案！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("州医保生育备案_3674内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 州医保生育备案_3675撤销
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public outputHead ZybSybaCancel3675Fun(string cbylqh, string oper, string operName, sybaCancel3675Input_data data)
        {
            // Sends the caller's data under 3675 and returns only the reply header.
            outputHead outpara = new outputHead();
            DataT<sybaCancel3675Input_data> indata = new DataT<sybaCancel3675Input_data>();
            InputPara<DataT<sybaCancel3675Input_data>> input = new InputPara<DataT<sybaCancel3675Input_data>>();
            inhead head = init("3675", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
                
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("州医保生育备案_3675撤销成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("州医保生育备案撤销失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("州医保生育备案_3675撤销内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 州医保生育备案3676
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<OutSybaQuery> ZybSybaQuery3676Fun(string cbylqh, string oper, string operName, sybaQuery3676Input_data data)
        {
            // The reply payload is OutSybaQuery. Failure messages omit the code number, while
            // success and exception messages include it.
            Output<OutSybaQuery> outpara = new Output<OutSybaQuery>();
            DataT<sybaQuery3676Input_data> indata = new DataT<sybaQuery3676Input_data>();
            InputPara<DataT<sybaQuery3676Input_data>> input = new InputPara<DataT<sybaQuery3676Input_data>>();
            inhead head = init("3676", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<Output<OutSybaQuery>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("州医保生育备案_3676查询成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("州医保生育备案查询失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("州医保生育备案_3676查询内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }


        /// <summary>
        /// 住院结算撤销_2305
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <param name="mdtrt_id"></param>
        /// <param name="setl_id"></param>
        /// <param name="isGs"></param>
        /// <returns></returns>
        public Output<outZyjsCancel2305> zyjsCancel2305Fun(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string setl_id, bool isGs = false)
        {
            // Same shape as mzjsCancel2208, with code 2305 and the 2305 output type.
            Output<outZyjsCancel2305> outpara = new Output<outZyjsCancel2305>();
            zyjsCancelInput2305_data data = new zyjsCancelInput2305_data();
            DataT<zyjsCancelInput2305_data> indata = new DataT<zyjsCancelInput2305_data>();
            InputPara<DataT<zyjsCancelInput2305_data>> input = new InputPara<DataT<zyjsCancelInput2305_data>>();
            inhead head = init("2305", cbylqh, oper, operName);

            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            data.setl_id = setl_id;
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            if (isGs)
            {
                input.recer_sys_code = "BTGGS";
            }
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                // Pre-logged to the settlement log with psn_no, msgid and mdtrt_id before sending.
                string mewInvalue = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1}  就诊id：{3}  \r\n交易入参:{2}", data.psn_no, input.msgid, Invalue, data.mdtrt_id);
                Utils.Utils.WriteJSLog(mewInvalue, "2305", "");
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }

                mewInvalue = string.Format("门诊结算撤销_2305出参：{0}", re);
                Utils.Utils.WriteJSLog(mewInvalue, "2305", "");
                outpara = SerializationHelper.Deserialize<Output<outZyjsCancel2305>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("住院结算撤销_2305成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("住院结算撤销_2305失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("住院结算撤销_2305内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }
        /// <summary>
        /// 打印结算单_6101
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        public void PrintJsd(string cbylqh, string oper, string operName, Print_input9106 data)
        {
            // Unlike the other PrintJsd, this one goes through BtGgsInput under code 6101. It
            // expects a print_output reply whose code "0" means data holds the document in Base64.
            DataT<Print_input9106> datat = new DataT<Print_input9106>();
            InputPara<DataT<Print_input9106>> input = new InputPara<DataT<Print_input9106>>();
            inhead head = init("6101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            datat.Data = data;
            input.input = datat;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            // There is no AddLog call, so this exchange never reaches the database log.
            int result = BtGgsInput(Invalue, ref re);
            if (result != 0)
            {
                return;
            }
            try
            {
                print_output inClass = SerializationHelper.Deserialize<print_output>(re, SFormat.JSON);
                if (inClass.code == "0")
                {
                    string fileAllName = AppDomain.CurrentDomain.BaseDirectory + "tmp.pdf";//写入pdf文件
                    // Convert.FromBase64String throws on malformed data. The catch below reports
                    // it before any file is opened.
                    byte[] b = Convert.FromBase64String(inClass.data);
                    // FileMode.Create truncates any earlier tmp.pdf, and the using block closes
                    // the file before FrmPrint is shown.
                    using (FileStream fileStream = new FileStream(fileAllName, FileMode.Create, FileAccess.Write))
                    {
                        fileStream.Write(b, 0, b.Length);
                        fileStream.Flush();
                    }

                    FrmPrint print = new FrmPrint();
                    print.ShowDialog();


                }
                else
                {
                    // A non-"0" code shows the reply's message field, not err_msg.
                    Utils.MessageBoxHelper.ShowErrorMsg("打印结算单错误！医保返回：" + inClass.message);
                }
            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("打印结算单出错！内部原因:" + ex.Message + "\r\n" + ex.StackTrace);
            }

        }

        /// <summary>
        /// 门诊费用明细信息上传_2204
        /// </summary>
        /// <param name="psn_no"></param>
        /// <param name="mdtrt_id"></param>
        /// <param name="ipt_otp_no"></param>
        /// <param name="sDetail"></param>
        /// <param name="lstuploaddetail"></param>
        /// <returns></returns>
        public Output<outResult> mzfyUpload(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string ipt_otp_no, string sDetail, List<mzfyUploadInput2204_feedetail> lstuploaddetail, bool isGs = false)
        {
            // The request body is the feedetail list alone. isGs can reroute it to "BTGGS".
            Output<outResult> outpara = new Output<outResult>();
            LstFeedetail jylist = new LstFeedetail();

            InputPara<LstFeedetail> paraInData = new InputPara<LstFeedetail>();
            inhead head = init("2204", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, paraInData);

            jylist.feedetail = lstuploaddetail;
            if (isGs) paraInData.recer_sys_code = "BTGGS";
            paraInData.input = jylist;
            string paraInvalue = SerializationHelper.Serialize(paraInData, SFormat.JSON);

            int result = BtGgsInput(paraInvalue, ref re);
            AddLog(paraInData, paraInvalue, re);
            if (result != 0)
            {
                return outpara;
            }

            try
            {
                outpara = SerializationHelper.Deserialize<Output<outResult>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // Success and infcode failure both use information boxes.
                    Utils.MessageBoxHelper.ShowInformationMsg("门诊费用明细信息上传_2204成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("门诊费用明细信息上传_2204失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("门诊费用明细信息上传_2204内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);
            }
            return outpara;



        }

        /// <summary>
        /// 住院费用明细信息上传_2301
        /// </summary>
        /// <param name="isGs">主要针对公司的上传</param>
        /// <returns></returns>
        public Output<outResult2301> ZyfyUpload2301(string cbylqh, string oper, string operName, List<zyfyUpload2301Inputlist_feedetail> lstuploaddetail, bool isGs = false)
        {
            // The body is the feedetail list alone. isGs sends it to "BTGGS".
            Output<outResult2301> outpara = new Output<outResult2301>();

            LstFeedetail2301 jylist = new LstFeedetail2301();

            InputPara<LstFeedetail2301> paraInData = new InputPara<LstFeedetail2301>();
            inhead head = init("2301", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, paraInData);

            jylist.feedetail = lstuploaddetail;
            if (isGs) paraInData.recer_sys_code = "BTGGS";
            paraInData.input = jylist;
            string paraInvalue = SerializationHelper.Serialize(paraInData, SFormat.JSON);

            int result = BtGgsInput(paraInvalue, ref re);
            AddLog(paraInData, paraInvalue, re);
            if (result != 0)
            {
                return outpara;
            }

            try
            {
                outpara = SerializationHelper.Deserialize<Output<outResult2301>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("住院费用明细上传_2301成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("住院费用明细上传_2301失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("住院费用明细上传_2301内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }

        /// <summary>
        /// 门诊费用明细信息撤销_2205
        /// </summary>
        /// <returns></returns>
        public outputHead MzfyCancel(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id,string chrg_bchno ="0000",bool isGs = false)
        {
            // infcode preset to -100 marks a transport failure. chrg_bchno defaults to "0000".
            // Success goes only to the log.
            outputHead outpara = new outputHead();
            outpara.infcode = -100;
            mzfyCancelinput2205_data data = new mzfyCancelinput2205_data();
            DataT<mzfyCancelinput2205_data> indata = new DataT<mzfyCancelinput2205_data>();
            InputPara<DataT<mzfyCancelinput2205_data>> input = new InputPara<DataT<mzfyCancelinput2205_data>>();
            inhead head = init("2205", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.chrg_bchno = chrg_bchno;// 固定传0000
            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            indata.Data = data;
            if (isGs) input.recer_sys_code = "BTGGS";
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.Utils.WriteLog("门诊费用明细信息撤销_2205成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("门诊费用明细信息撤销_2205失败：医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("门诊费用明细信息撤销_2205失败：内部原因：" + ex.Message + "\r\n" + ex.StackTrace);
                // Returns the preset -100 object when parsing throws.
                return outpara;

            }

            return outpara;
        }


        /// <summary>
        /// 入院撤销_2404 出院撤销_2405
        /// </summary>
        /// <returns></returns>
        public outputHead rycyCancel(string jybh, string cbylqh, string oper, string operName,  string psn_no, string mdtrt_id, bool isGs = false)
        {
            // jybh picks the operation and also the message title. "2404" and "2405" get their own
            // labels; any other code is still sent, but its messages start with an empty title.
            outputHead outpara = new outputHead();
            ryCancelInput2404and2405_data data = new ryCancelInput2404and2405_data();
            DataT<ryCancelInput2404and2405_data> indata = new DataT<ryCancelInput2404and2405_data>();
            InputPara<DataT<ryCancelInput2404and2405_data>> input = new InputPara<DataT<ryCancelInput2404and2405_data>>();
            inhead head = init(jybh, cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            indata.Data = data;
            if (isGs)
            {
                input.recer_sys_code = "BTGGS";
            }
            input.input = indata;
            string tk = "";
            if (jybh == "2405")
            {
                tk = "出院撤销_2405";
            }
            if (jybh == "2404")
            {
                tk = "入院撤销_2404";
            }
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // Success is only logged; failures go through writeErrMsg boxes.
                    Utils.Utils.WriteLog(tk + "成功！");
                }

                else
                {
                    writeErrMsg(tk, outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                writeErrMsg(tk, ex);
                return outpara;

            }

            return outpara;
        }



        /// <summary>
        /// 出院办理_2402
        /// </summary>
        /// <returns></returns>
        public outputHead Cybl2402fun(string cbylqh, string oper, string operName, List<cyclInput2402list_diseinfo> lst, cyclInput2402_dscginfo dscginfo, bool isGs = false)
        {
            // Sends the diagnosis list and discharge record under 2402. Messages carry the
            // Constant.Desc prefix.
            outputHead outpara = new outputHead();
            Cybl2402Input data = new Cybl2402Input();
            InputPara<Cybl2402Input> input = new InputPara<Cybl2402Input>();
            inhead head = init("2402", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            data.diseinfo = lst;
            data.dscginfo = dscginfo;
            if (isGs)
            {
                input.recer_sys_code = "BTGGS";
            }
            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "出院办理_2402成功！");
                }

                else
                {
                    writeErrMsg("出院办理_2402", outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                writeErrMsg("出院办理_2402", ex);

            }

            return outpara;

        }

        /// <summary>
        /// 目录对照上传_3301
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="lstuploaddetail"></param>
        /// <returns></returns>
        public outputHead mldzUpload(string cbylqh, string oper, string operName, List<mldzscInput3301_data> lstuploaddetail)
        {
            // Uploads the mapping rows as a DataT list under 3301. All outcomes go to the log
            // only.
            outputHead outpara = new outputHead();
            DataT<List<mldzscInput3301_data>> jylist = new DataT<List<mldzscInput3301_data>>();

            InputPara<DataT<List<mldzscInput3301_data>>> paraInData = new InputPara<DataT<List<mldzscInput3301_data>>>();
            inhead head = init("3301", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, paraInData);



            jylist.Data = lstuploaddetail;
            paraInData.input = jylist;
            string paraInvalue = SerializationHelper.Serialize(paraInData, SFormat.JSON);

            int result = BtGgsInput(paraInvalue, ref re);
            AddLog(paraInData, paraInvalue, re);
            if (result != 0)
            {
                return outpara;
            }

            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.Utils.WriteLog("目录对照上传_3301成功！");
                }

                else
                {
                    Utils.Utils.WriteLog("目录对照上传_3301失败！医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {

                // On an exception, the return value becomes a new header with infcode -100, so
                // callers can tell it apart from a parsed reply.
                outpara = new outputHead();
                outpara.infcode = -100;
                Utils.Utils.WriteLog("目录对照上传_3301内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;

        }

        /// <summary>
        /// 目录对照撤销_3302
        /// </summary>
        /// <returns></returns>
        public int mldzCancel(string cbylqh, string listtype, string oper, string operName, string fixmedins_hilist_id, string med_list_codg)
        {
            // Builds the cancel body from the institution code and the caller's values, then
            // delegates to the five-argument mldzCancel. It returns that call's infcode, which is
            // -100 after an exception there.
            mldzCancelInput3302_ data = new mldzCancelInput3302_();
            data.fixmedins_code = Constant.baseHosId;
            data.fixmedins_hilist_id = fixmedins_hilist_id;
            data.list_type = listtype;

            data.med_list_codg = med_list_codg;
            outputHead outpara = mldzCancel(cbylqh, listtype, oper, operName, data);
            return outpara.infcode;

        }

        /// <summary>
        /// 医药机构费用结算对总账_3201
        /// </summary>
        /// <returns></returns>
        public Output<Yljgdzz3201out> Yljgdzz3201(string cbylqh, string oper, string operName, yljgdzzInput3201_data data)
        {
            // The caller's data is sent inside DataT under 3201. Messages carry the Constant.Desc
            // prefix.
            Output<Yljgdzz3201out> outpara = new Output<Yljgdzz3201out>();


            DataT<yljgdzzInput3201_data> intdata = new DataT<yljgdzzInput3201_data>();
            InputPara<DataT<yljgdzzInput3201_data>> input = new InputPara<DataT<yljgdzzInput3201_data>>();

            inhead head = init("3201", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            intdata.Data = data;
            input.input = intdata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }

                outpara = SerializationHelper.Deserialize<Output<Yljgdzz3201out>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "医药机构费用结算对总账_3201成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医药机构费用结算对总账_3201失败！医保返回信息：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                writeErrMsg("医药机构费用结算对总账_3201", ex);
            }

            return outpara;
        }

        /// <summary>
        /// 转院信息查询_5304
        /// </summary>
        /// <returns></returns>
        public Output<OutZyxx5304> ZyxxQry5304fun(string cbylqh, string oper, string operName, zyxxQryInput5304_data data)
        {
            // Success goes only to the log, and failures go to writeErrMsg boxes.
            Output<OutZyxx5304> outpara = new Output<OutZyxx5304>();

            DataT<zyxxQryInput5304_data> intdata = new DataT<zyxxQryInput5304_data>();
            InputPara<DataT<zyxxQryInput5304_data>> input = new InputPara<DataT<zyxxQryInput5304_data>>();

            inhead head = init("5304", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            intdata.Data = data;
            input.input = intdata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<Output<OutZyxx5304>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.Utils.WriteLog("转院信息查询_5304成功！");
                }

                else
                {
                    writeErrMsg("转院信息查询_5304", outpara.err_msg);
                }
            }
            catch (Exception ex)
            {
                writeErrMsg("转院信息查询_5304", ex);
            }

            return outpara;
        }

        /// <summary>
        /// 医药机构费用结算对明细账_3202
        /// </summary>
        /// <returns></returns>
        public Output<OutMxz3202> YljgdMxz3202(string cbylqh, string oper, string operName, yljgdmxzInput3202_data data)
        {
            // Same shape as Yljgdzz3201, for 3202, with its own output type.
            Output<OutMxz3202> outpara = new Output<OutMxz3202>();

            DataT<yljgdmxzInput3202_data> intdata = new DataT<yljgdmxzInput3202_data>();
            InputPara<DataT<yljgdmxzInput3202_data>> input = new InputPara<DataT<yljgdmxzInput3202_data>>();

            inhead head = init("3202", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            intdata.Data = data;
            input.input = intdata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<Output<OutMxz3202>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "医药机构费用结算对明细账_3202成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医药机构费用结算对明细账_3202失败！医保返回信息：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                writeErrMsg("医药机构费用结算对明细账_3202", ex);
            }

            return outpara;
        }

        /// <summary>
        /// 异地结算明细信息查询_3679
        /// </summary>
        /// <returns></returns>
        public Output<Rsultout<List<wsqydjsQuery3679Output_list_result>>> YDjsmxQuery3679Fun(string cbylqh, string oper, string operName, wsqydJsQuery3679Input_data data)
        {
            // The reply payload is a list wrapped in Rsultout. Messages carry the Constant.Desc
            // prefix.
            Output<Rsultout<List<wsqydjsQuery3679Output_list_result>>> outpara = new Output<Rsultout<List<wsqydjsQuery3679Output_list_result>>>();
            DataT<wsqydJsQuery3679Input_data> indata = new DataT<wsqydJsQuery3679Input_data>();
            InputPara<DataT<wsqydJsQuery3679Input_data>> input = new InputPara<DataT<wsqydJsQuery3679Input_data>>();
            inhead head = init("3679", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<Output<Rsultout<List<wsqydjsQuery3679Output_list_result>>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "异地结算明细信息查询_3679成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "异地结算明细信息查询_3679失败！医保返回信息：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                writeErrMsg("异地结算明细信息查询_3679", ex);
            }

            return outpara;
        }

        /// <summary>
        /// 文件上传_9101文件上传
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<ypmlxzOutput1301> fileUpload9101(string cbylqh, string oper, string operName, string filePath, UploadInput9101fsUploadIn data)
        {
            // Builds the 9101 envelope, then patches its serialized JSON by hand before sending.
            Output<ypmlxzOutput1301> outpara = new Output<ypmlxzOutput1301>();
            UpFIle inpara = new UpFIle();
            InputPara<UpFIle> intPara = new InputPara<UpFIle>();
            inhead head = init("9101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, intPara);
            inpara.fsUploadIn = data;
            intPara.input = inpara;
            string intString = SerializationHelper.Serialize(intPara, SFormat.JSON);
            try
            {
                
                string upFileIn = "{\"fsUploadIn\":{\"in\":" + data.ins + " ,\"fixmedins_code\":\"" + data.fixmedins_code + "\",\"filename\":\"" + data.filename + "\"}}";
                // Replace swaps every "{}" in the serialized text. Any other empty object in the
                // envelope would get the same fragment, and if the serialized input contains no
                // "{}", nothing changes.
                intString = intString.Replace("{}", upFileIn);//这里是人工拼接 因为C#动态json水平不高

                int result = BtGgsInput(intString, ref re);
                AddLog(intPara, intString, re);
                if (result != 0)
                {
                    return outpara;
                }
               
                outpara = SerializationHelper.Deserialize<Output<ypmlxzOutput1301>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "文件上传_9101文件上传成功！");
                }

                else
                {
                    writeErrMsg("文件上传_9101", outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                writeErrMsg("文件上传_9101", ex);
            }

            return outpara;
        }

        /// <summary>
        /// 费用明细查询_5204
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="psn_no"></param>
        /// <param name="mdtrt_id"></param>
        /// <param name="setl_id"></param>
        /// <param name="isGs"></param>
        /// <returns></returns>
        public OutList<fymxQueryOutput5204List_> fymxQuery5204(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string setl_id = "", bool isTip = true, bool isGs = false)
        {
            // setl_id defaults to "". isTip decides whether failures show boxes or go to the log,
            // and success is always logged only.
            OutList<fymxQueryOutput5204List_> outpara = new OutList<fymxQueryOutput5204List_>();
            fymxQueryInput5204_data data = new fymxQueryInput5204_data();
            DataT<fymxQueryInput5204_data> indata = new DataT<fymxQueryInput5204_data>();
            InputPara<DataT<fymxQueryInput5204_data>> input = new InputPara<DataT<fymxQueryInput5204_data>>();

            inhead head = init("5204", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);

            data.psn_no = psn_no;
            data.mdtrt_id = mdtrt_id;

            data.setl_id = setl_id;
            indata.Data = data;
            input.input = indata;
            // isGs switches recer_sys_code to "BTGGS".
            if (isGs) input.recer_sys_code = "BTGGS";
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);
                if (result != 0)
                {
                    return outpara;
                }
                outpara = SerializationHelper.Deserialize<OutList<fymxQueryOutput5204List_>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.Utils.WriteLog(Constant.Desc + "费用明细查询_5204查询成功！");
                }

                else
                {
                    if (isTip)
                    {
                        Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "费用明细查询_5204" + outpara.err_msg);
                    }
                    else
                    {
                        Utils.Utils.WriteLog(Constant.Desc + "费用明细查询_5204" + outpara.err_msg);
                    }
                }
            }
            catch (Exception ex)
            {
                if (isTip)
                {
                    writeErrMsg("费用明细查询_5204", ex);

                }
                else
                {
                    Utils.Utils.WriteLog(Constant.Desc + "费用明细查询_5204" + ex.Message + "\r\n" + ex.StackTrace);

                }

            }
            return outpara;
        }
        /// <summary>
        /// 住院预结算_2303
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<cyyjs2303> Zyyjs2303fun(string cbylqh, string oper, string operName, ZyyjsInput2303_data data, bool isGs = false)
        {
            // The caller's data is sent inside DataT under 2303. isGs routes to "BTGGS".
            Output<cyyjs2303> outpara = new Output<cyyjs2303>();
            DataT<ZyyjsInput2303_data> indata = new DataT<ZyyjsInput2303_data>();
            InputPara<DataT<ZyyjsInput2303_data>> input = new InputPara<DataT<ZyyjsInput2303_data>>();
            inhead head = init("2303", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            if (isGs)
            {
                input.recer_sys_code = "BTGGS";
            }
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            try
            {
                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);

                if (result != 0)
                {
                    return outpara;
                }
                outpara = SerializationHelper.Deserialize<Output<cyyjs2303>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("住院预结算_2303成功！");
                }

                else
                {
                    writeErrMsg("住院预结算_2303", outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                writeErrMsg("住院预结算_2303", ex);
            }

            return outpara;
        }

        /// <summary>
        /// 住院结算_2304
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <param name="jsMsgid"></param>
        /// <param name="isGs"></param>
        /// <returns></returns>
        public Output<cyjs2304> Zyjs2304fun(string cbylqh, string oper, string operName, zyjsInput2304_data data, ref string jsMsgid, bool isGs = false)
        {
            // Inpatient counterpart of Mzjs2207. It attaches an empty elec_bill_code and pre-logs
            // the reversal inputs.
            Output<cyjs2304> outpara = new Output<cyjs2304>();
            DataT<zyjsInput2304_data> indata = new DataT<zyjsInput2304_data>();
            InputPara<DataT<zyjsInput2304_data>> input = new InputPara<DataT<zyjsInput2304_data>>();
            inhead head = init("2304", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            indata.Data = data;
            Exp_content exp_c = new Exp_content();
            exp_c.elec_bill_code = "";
            indata.exp_content = exp_c;
            if (isGs)
            {
                input.recer_sys_code = "BTGGS";
            }
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                // Pre-logged with psn_no, msgid and mdtrt_id before sending. Placeholder {3} is
                // mdtrt_id.
                string mewInvalue = string.Format("冲正交易两个入参：psn_no:{0}  报文ID:{1}  就诊id：{3}  \r\n交易入参:{2}", data.psn_no, input.msgid, Invalue, data.mdtrt_id);
                Utils.Utils.WriteJSLog(mewInvalue, "2304", "");

                int result = BtGgsInput(Invalue, ref re);
                AddLog(input, Invalue, re);

                if (result != 0)
                {
                    return outpara;
                }
                // The raw reply is written to the settlement log before parsing.
                Utils.Utils.WriteJSLog("住院结算_2304出参：\r\n" + re, "2304", "");
                outpara = SerializationHelper.Deserialize<Output<cyjs2304>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // jsMsgid is set only on infcode 0, to this request's msgid.
                    jsMsgid = input.msgid;
                    Utils.MessageBoxHelper.ShowInformationMsg("住院结算_2304成功！");
                }

                else
                {
                    writeErrMsg("住院结算_2304", outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                writeErrMsg("住院结算_2304", ex);
            }

            return outpara;
        }







        /// <summary>
        /// 写错误信息
        /// </summary>
        /// <param name="title">操作标题</param>
        /// <param name="ex">异常信息</param>
        private void writeErrMsg(string title, Exception ex)
        {
            // Exception variant: Constant.Desc, the title, then the message and stack trace, all
            // in one error box.
            Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + title + "失败：内部原因：" + ex.Message + "\r\n" + ex.StackTrace);

        }

        /// <summary>
        /// 写错误信息
        /// </summary>
        /// <param name="title">操作标题</param>
        /// <param name="errMsg">医保返回信息</param>
        private void writeErrMsg(string title, string errMsg)
        {
            // Reply variant: the same prefix, followed by the err_msg text from the reply.
            Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + title + "失败：医保返回原因：" + errMsg);

        }




        /// <summary>
        /// 目录对照撤销_3302
        /// </summary>
        /// <returns></returns>
        public outputHead mldzCancel(string cbylqh, string listtype, string oper, string operName, mldzCancelInput3302_ mlc)
        {
            // Sends the body under 3302. All outcomes go to the log only.
            outputHead outpara = new outputHead();
            DataT<mldzCancelInput3302_> data = new DataT<mldzCancelInput3302_>();
            InputPara<DataT<mldzCancelInput3302_>> paraInData = new InputPara<DataT<mldzCancelInput3302_>>();
            inhead head = init("3302", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, paraInData);


            data.Data = mlc;
            paraInData.input = data;
            string paraInvalue = SerializationHelper.Serialize(paraInData, SFormat.JSON);

            try
            {
                int result = BtGgsInput(paraInvalue, ref re);

                if (result != 0)
                {
                    return outpara;
                }
                // AddLog runs only after a zero transport code, so failed calls are missing from
                // the database log.
                AddLog(paraInData, paraInvalue, re);

                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.Utils.WriteLog(Constant.Desc + "目录对照撤销_3302成功！");
                }

                else
                {
                    Utils.Utils.WriteLog(Constant.Desc + "目录对照撤销_3302失败：医保返回：" + outpara.err_msg);
                }


            }
            catch (Exception ex)
            {

                // After an exception the result is a new header with infcode -100, which the int
                // overload passes back.
                outpara = new outputHead();
                outpara.infcode = -100;
                Utils.Utils.WriteLog(Constant.Desc + "目录对照撤销_3302失败：内部原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;

        }
        /// <summary>
        /// 医药机构目录信息下载_1312
        /// </summary>
        /// <returns></returns>
        public Output<ListOut<ybmlxxQueryOutput1312>> YlsflbQuery1312(string cbylqh, string oper, string operName, string pageNum, string PageSize)
        {
            // Requests one page of the list, with page numbers passed through as strings.
            Output<ListOut<ybmlxxQueryOutput1312>> outpara = new Output<ListOut<ybmlxxQueryOutput1312>>();
            ybmlxxQueryInput1312_data idata = new ybmlxxQueryInput1312_data(); //输入
            DataT<ybmlxxQueryInput1312_data> data = new DataT<ybmlxxQueryInput1312_data>();
            InputPara<DataT<ybmlxxQueryInput1312_data>> input = new InputPara<DataT<ybmlxxQueryInput1312_data>>();
            inhead head = new inhead();
            head = init("1312", cbylqh, oper, operName);

            ObjectReflection.AutoMapping(head, input);

            // begndate is one year before today, date only, and updt_time is fixed at
            // "2021-01-01".
            idata.begndate = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");//兵团提供
            idata.updt_time = "2021-01-01";
            idata.page_num = pageNum;
            idata.page_size = PageSize;//兵团提供


            data.Data = idata;
            input.input = data;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            try
            {
                int result = BtGgsInput(Invalue, ref re);

                if (result != 0)
                {
                    return outpara;
                }
                // Logged only after a zero transport code.
                AddLog(input, Invalue, re);


                outpara = SerializationHelper.Deserialize<Output<ListOut<ybmlxxQueryOutput1312>>>(re, SFormat.JSON);


                if (outpara.infcode == 0)
                {
                    Utils.Utils.WriteLog(Constant.Desc + "医保目录信息下载_1312成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医保目录信息下载_1312失败：医保返回：" + outpara.err_msg);
                }
            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医保目录信息下载_1312失败：内部原因：" + ex.Message + "\r\n" + ex.StackTrace);
            }


            return outpara;
        }

        /// <summary>
        /// 门诊挂号撤销_2202
        /// </summary>
        /// <returns></returns>
        public void OutpRegistCancel(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, string ipt_otp_no, bool isGs = false)
        {
            // Returns nothing, so the caller learns the outcome only from the message boxes.
            outputHead outpara = new outputHead();

            mzghCancelInput2202_data data = new mzghCancelInput2202_data();
            DataT<mzghCancelInput2202_data> indata = new DataT<mzghCancelInput2202_data>();
            InputPara<DataT<mzghCancelInput2202_data>> input = new InputPara<DataT<mzghCancelInput2202_data>>();
            inhead head = init("2202", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);

            data.ipt_otp_no = ipt_otp_no;
            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            indata.Data = data;
            if (isGs) input.recer_sys_code = "BTGGS";
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            int result = BtGgsInput(Invalue, ref re);
            if (result != 0)
            {
                return;
            }
            // AddLog runs only after a zero transport code.
            AddLog(input, Invalue, re);
            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "门诊挂号撤销成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "门诊挂号撤销_2202失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "门诊挂号撤销_2202内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

        }

        /// <summary>
        /// 出院撤销_2405
        /// </summary>
        /// <returns></returns>
        public outputHead cyclCancel2405Fun(string cbylqh, string oper, string operName, string psn_no, string mdtrt_id, bool isGs = false)
        {
            // Sends code 2405 with the 2202 body type, filling only mdtrt_id and psn_no. AddLog
            // runs only when the transport call returned 0.
            outputHead outpara = new outputHead();

            mzghCancelInput2202_data data = new mzghCancelInput2202_data();
            DataT<mzghCancelInput2202_data> indata = new DataT<mzghCancelInput2202_data>();
            InputPara<DataT<mzghCancelInput2202_data>> input = new InputPara<DataT<mzghCancelInput2202_data>>();
            inhead head = init("2405", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);

            data.mdtrt_id = mdtrt_id;
            data.psn_no = psn_no;
            indata.Data = data;
            if (isGs)
            {
                input.recer_sys_code = "BTGGS";
            }
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            int result = BtGgsInput(Invalue, ref re);
            if (result != 0)
            {
                return outpara;
            }
            AddLog(input, Invalue, re);
            try
            {
                outpara = SerializationHelper.Deserialize<outputHead>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "出院撤销_2405撤销成功！");
                }

                else
                {
                    writeErrMsg("出院撤销_2405", outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                writeErrMsg("出院撤销_2405", ex);
            }

            return outpara;
        }

        /// <summary>
        /// 签到_9001
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <returns></returns>
        public bool SignIn(string cbylqh, string oper, string operName)
        {

            // Returns true only when the reply parses with infcode 0 and its sign_no is stored.
            bool flag = false;
            qdInput9001signIn signin = new qdInput9001signIn();
            //签到
            inhead head = new inhead();
            // The "9001" code makes init skip its own sign-in step; that is what stops SignIn from
            // calling itself.
            head = init("9001", cbylqh, oper, operName);

            signin.ip = Utils.Utils.GetIp();
            // GetMacByNetworkInterface returns a ';'-separated list, and only the first entry is
            // sent. Example: "AA;BB" sends "AA".
            signin.mac = Utils.Utils.GetMacByNetworkInterface().Split(';')[0];
            signin.opter_no = head.opter;
            signIn<qdInput9001signIn> datat = new signIn<qdInput9001signIn>();
            InputPara<signIn<qdInput9001signIn>> input = new InputPara<signIn<qdInput9001signIn>>();
            ObjectReflection.AutoMapping(head, input);
            datat.signin = signin;
            input.input = datat;

            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);
            // A failed transport call returns false with nothing logged to the database.
            if (result != 0)
            {
                return flag;
            }
            AddLog(input, Invalue, re);
            try
            {
                Output<signinoutb> outpara = SerializationHelper.Deserialize<Output<signinoutb>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    // The sign-in number sits two output levels deep in the reply. It is stored in
                    // static Signno for every later header.
                    Signno = outpara.output.output.sign_no;

                    Utils.Utils.WriteLog(Constant.Desc + "签到_9001成功！签到编号：" + Signno);
                    flag = true;
                }

                else
                {
                    Utils.Utils.WriteLog(Constant.Desc + "签到_9001交易失败！原因：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is logged, without a stack trace.
                Utils.Utils.WriteLog(Constant.Desc + "签到_9001发生错误：原因：" + ex.Message);
            }

            return flag;
        }

        /// <summary>
        /// 查询接口
        /// </summary>
        /// <param name="Input"></param>
        /// <param name="OutData"></param>
        /// <returns></returns>
        private int BtGgsInput(string Input, ref string  OutData)
        {
            // -100 is the starting value. It is returned if neither Init nor Si_Busi assigns
            // result.
            int result = -100;
            StringBuilder InputParameter = new StringBuilder();
            InputParameter.Append(Input);

            // Reply buffer for Si_Busi, with 8000 characters of initial capacity.
            StringBuilder outpara = new StringBuilder(8000);
            StringBuilder initOut = new StringBuilder(800);
            try
            {
                // The first call in the process runs Init. Its return code is stored in InitDll
                // either way, and a non-zero code ends this call before Si_Busi.
                if (InitDll == -100)
                { 
                    result = BTSiInterface.Init(initOut);
                    if (result == 0)
                    {
                        InitDll = result;
                    }
                    else
                    {
                        InitDll = result;
                        Utils.MessageBoxHelper.ShowErrorMsg("初始化兵团工伤保险Dll失败：" + initOut.ToString(),true);
                        return result;
                    }
                }
                // Every transaction in this class that uses BtGgsInput goes through this one
                // library call.
                result = BTSiInterface.Si_Busi(InputParameter, outpara);
                if (result == 0)
                {
                    OutData = outpara.ToString();
                    // On success the raw reply becomes OutData and is passed to ShowInformationMsg
                    // with a true flag.
                    Utils.MessageBoxHelper.ShowInformationMsg("调用成功！" + outpara.ToString(), true);
                }
                else
                {//存放查询信息 ,例如读卡信息
                    // On a non-zero return the library's text still becomes OutData. That lets
                    // callers' AddLog record the failure reply.
                    if (outpara != null)
                    {
                        OutData = outpara.ToString();
                        Utils.MessageBoxHelper.ShowErrorMsg(outpara.ToString(), true);
                    }

                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("调用接口动态库BTSiinterface.dll出错！" + ex.Message + "\r\n" + ex.StackTrace, true);
            }

            return result;
        }









        /// <summary>
        /// 签退_9002
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        public void SignOut(string cbylqh, string oper, string operName)
        {

            // Sends the current Signno and the operator under 9002.
            qtinput9002signOut outqd = new qtinput9002signOut();
            signOut<qtinput9002signOut> datat = new signOut<qtinput9002signOut>();
            InputPara<signOut<qtinput9002signOut>> input = new InputPara<signOut<qtinput9002signOut>>();
            inhead head = new inhead();
            head = init("9002", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            outqd.opter_no = head.opter;
            // Signno is read but left in place, so later headers keep carrying it.
            outqd.sign_no = Signno;
            datat.input = outqd;
            input.input = datat;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);
            int result = BtGgsInput(Invalue, ref re);

            if (result != 0)
            {
                return;
            }
            Utils.Utils.WriteLog("qt返回:" + re);
            AddLog(input, Invalue, re);

            try
            {
                // The reply is parsed with the sign-in output type; only infcode and err_msg are
                // read.
                Output<signinoutb> outpara = SerializationHelper.Deserialize<Output<signinoutb>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "签退成功！签到编号：" + Signno);
                }

                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "签退_9002交易失败！医保返回原因：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "签退_9002内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace);
            }

        }

        /// <summary>
        /// 人员基本信息获取
        /// </summary>
        /// <returns></returns>
        public ryxxinput1101 ReadCard(bool verfiyPass, string oper, string operName, ref string Devsafestring, ref string outXzqh)
        {
            // Returns an empty ryxxinput1101 when the dialog is not confirmed. Callers detect a
            // failed or cancelled read by a blank mdtrt_cert_no.
            ryxxinput1101 indata = new ryxxinput1101();
            Constant.GetConfig("兵团设置");
            //分析返回种类 如果身份证号为空再读取ic卡
            FrmReadCard frmCard = new FrmReadCard();
            // FrmReadCard supplies the reading mode in Dkfs, plus Yklx and sValue. Each mode below
            // fills the record differently.
            if (frmCard.ShowDialog() == DialogResult.OK)
            {
                indata.mdtrt_cert_type = frmCard.Dkfs;
                mdtrt_cert_type = frmCard.Dkfs;
                // When sbj is "0", every mode except "02" reads through ReadCard(string).
                // mdtrt_cert_no is cleared first, so a failed read leaves it null.
                if (Constant.sbj == "0" && frmCard.Dkfs != "02")
                {
                    indata.mdtrt_cert_no = null;
                    string outtr = "1402";//不验证密码
                    // "1401" is sent when a password check is wanted, "1402" when it is not.
                    if (verfiyPass)
                    {
                        outtr = "1401";
                    }
                    yhReadCardOutput result = ReadCard(outtr);
                    // Only code "1" copies the card data. outXzqh becomes the reply's
                    // insuplcAdmdvs, and mdtrt_cert_type is overwritten with the reply's type.
                    if (result.code == "1")
                    {
                        indata.certno = result.data.certNo;
                        indata.card_sn = result.data.cardSn;
                        Utils.Utils.WriteLog("result.data.mdtrtCertNo:" + result.data.mdtrtCertNo);
                        indata.mdtrt_cert_no = result.data.mdtrtCertNo;
                        indata.mdtrt_cert_type = result.data.mdtrtCertType;// 1电子健康卡 2身份证 3就诊卡 4社会保障卡
                        indata.psn_cert_type = result.data.psnCertType;// 1身份证号码；2证件类型为港澳台居住证；3证件类型为港澳通行证；4证件类型为台湾通行证；5证件类型为港澳居住证；9其他
                        indata.psn_name = result.data.psnName;//姓名
                        outXzqh = result.data.insuplcAdmdvs;
                    }
                }
                // When sbj is "2", "03" uses the card reader and "01" uses the
                // electronic-credential query. Any other mode is left to the "02" check below.
                if (Constant.sbj == "2")
                {
                    if (frmCard.Dkfs == "03")
                    {
                        // Worked split: Msg "A|B|C|D|E" gives region A, certno B, mdtrt_cert_no C,
                        // card_sn D and psn_name E. Fewer than five fields throws
                        // IndexOutOfRangeException, and nothing here catches it.
                        ResultHelper readResult = ReadCard(verfiyPass);
                        if (readResult.code == 0)
                        {
                            indata.psn_cert_type = "90";
                            indata.mdtrt_cert_no = readResult.Msg.Split('|')[2];
                            indata.certno = readResult.Msg.Split('|')[1];
                            indata.card_sn = readResult.Msg.Split('|')[3];
                            indata.psn_name = readResult.Msg.Split('|')[4];
                            // Extra, the card's second buffer, becomes the device security text
                            // that ryxxhq puts into dev_safe_info.
                            Devsafestring = readResult.Extra;
                            outXzqh = readResult.Msg.Split('|')[0];
                        }
                        else
                        {
                            indata.mdtrt_cert_no = null;
                        }

                    }
                    if (frmCard.Dkfs == "01")
                    {
                        // Yklx from the dialog becomes the credential business type. The token
                        // from a code-0 reply becomes mdtrt_cert_no.
                        OutData<ReadDzpzOutput_hy> readResult = ECQuery(frmCard.Yklx, oper, operName);
                        if (readResult.code == 0)
                        {
                            indata.mdtrt_cert_no = readResult.data.ecToken;
                            indata.certno = readResult.data.idNo;
                            indata.psn_cert_type = "01";
                            indata.psn_name = readResult.data.userName;
                            outXzqh = readResult.data.insuOrg;

                        }
                        else
                        {
                            indata.mdtrt_cert_no = null;
                        }
                    }
                }
                // Mode "02" applies for every sbj value: the typed value is used both as
                // mdtrt_cert_no and as certno, with psn_cert_type "01".
                if (frmCard.Dkfs == "02")
                {
                    indata.mdtrt_cert_no = frmCard.sValue;
                    indata.psn_cert_type = "01";
                    indata.certno = frmCard.sValue;
                }
            }

            return indata;
        }

        /// <summary>
        /// 个人信息
        /// </summary>
        /// <returns></returns>
        public Output<OutRyxx> ryxxhq(string oper, string operName)
        {
            // infcode starts at -1 and stays there unless the 1101 reply parses with infcode 0. In
            // that case the parsed reply replaces the whole object.
            Output<OutRyxx> outpara = new Output<OutRyxx>();
            outpara.infcode = -1;
            ryxxinput1101 indata = new ryxxinput1101();
            string sDevsafestring = "";
            string xzqh = "";
            // ReadCard(false, ...) reads without a password check. The region the read returns
            // becomes xzqh.
            indata = ReadCard(false, oper, operName, ref sDevsafestring, ref xzqh);
            // A blank mdtrt_cert_no means the dialog was cancelled or the read failed, and the
            // method returns before any transaction.
            if (string.IsNullOrWhiteSpace(indata.mdtrt_cert_no))
            {
                outpara.err_msg = "用户取消人员信息获取1101交易操作或读卡出错或电子凭证信息获取出错！";
                return outpara;

            }
            // begntime is fixed to "2020-01-01" in this overload; the other overload sends "".
            indata.begntime = "2020-01-01";
            DataT<ryxxinput1101> data = new DataT<ryxxinput1101>();
            InputPara<DataT<ryxxinput1101>> input = new InputPara<DataT<ryxxinput1101>>();
            inhead head = new inhead();
            // The region from the card is used both when building the header and, set again below,
            // as insuplc_admdvs.
            head = init("1101", xzqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            // dev_safe_info is replaced only when the read produced security text; otherwise
            // init's blank stays.
            if (!string.IsNullOrWhiteSpace(sDevsafestring)) input.dev_safe_info = sDevsafestring;
            input.insuplc_admdvs = xzqh;
            data.Data = indata;
            input.input = data;

            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            // This overload never calls AddLog, so its exchanges are only in the text log.
            int result = BtGgsInput(Invalue, ref re);
            if (result != 0)
            {
                return outpara;
            }
            Utils.Utils.WriteLog("qt返回:" + re);

            try
            {
                Output<OutRyxx> outpara1 = SerializationHelper.Deserialize<Output<OutRyxx>>(re, SFormat.JSON);
                if (outpara1.infcode == 0)
                {
                    outpara = outpara1;
                }
                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "人员基本信息获取_1101交易失败！医保返回原因：" + outpara1.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "人员基本信息获取_1101内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace);

            }



            return outpara;

        }

        /// <summary>
        /// 个人信息
        /// </summary>
        /// <returns></returns>
        public Output<OutRyxx> ryxxhq(string cbylqh, string oper, string operName, ref ryxxinput1101 ryxx, bool isGs = false)
        {
            // Same flow as the two-argument ryxxhq, but with a password check, caller-visible card
            // data and isGs routing.
            Output<OutRyxx> outpara = new Output<OutRyxx>();
            outpara.infcode = -1;
            ryxxinput1101 indata = new ryxxinput1101();
            string sDevsafestring = "";

            // cbylqh is passed by ref, so a read that returns a region replaces the caller's value
            // before init uses it.
            indata = ReadCard(true, oper, operName, ref sDevsafestring, ref cbylqh);
            if (string.IsNullOrWhiteSpace(indata.mdtrt_cert_no))
            {
                outpara.err_msg = "用户取消人员信息获取1101交易操作或读卡出错或电子凭证信息获取出错！";
                return outpara;

            }
            indata.begntime = "";
            // The card data is handed back through ryxx before the transaction is sent, so the
            // caller gets it even if 1101 fails.
            ryxx = indata;
            DataT<ryxxinput1101> data = new DataT<ryxxinput1101>();
            InputPara<DataT<ryxxinput1101>> input = new InputPara<DataT<ryxxinput1101>>();
            inhead head = new inhead();
            head = init("1101", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            // Device security text from the read goes into dev_safe_info only when it is not
            // blank.
            if (!string.IsNullOrWhiteSpace(sDevsafestring)) input.dev_safe_info = sDevsafestring;
            input.insuplc_admdvs = cbylqh;
            data.Data = indata;
            if (isGs) input.recer_sys_code = "BTGGS";
            input.input = data;

            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            int result = BtGgsInput(Invalue, ref re);
            if (result != 0)
            {
                return outpara;
            }
            Utils.Utils.WriteLog("qt返回:" + re);
            AddLog(input, Invalue, re);

            try
            {
                Output<OutRyxx> outpara1 = SerializationHelper.Deserialize<Output<OutRyxx>>(re, SFormat.JSON);
                if (outpara1.infcode == 0)
                {
                    outpara = outpara1;
                }
                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "人员基本信息获取_1101交易失败！医保返回原因：" + outpara1.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "人员基本信息获取_1101内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace);

            }



            return outpara;

        }

        /// <summary>
        /// 通过身份证号码查询慢病 住院
        /// </summary>
        /// <returns></returns>
        public Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> GetMb(string sfzh, string startTime)
        {
            // Chains two transactions: 1101 to find the person, then GetMbyyjl for 5205 records.
            // outmb carries err_msg on every failure except a failed transport call.
            Output<OutRyxx> outpara = new Output<OutRyxx>();
            outpara.infcode = -1;
            ryxxinput1101 indata = new ryxxinput1101();
            Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> outmb = new Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>>();
            string sDevsafestring = "";

            // A blank sfzh returns at once with the fixed cancel message in err_msg.
            if (string.IsNullOrWhiteSpace(sfzh))
            {
                outmb.err_msg = "用户取消人员信息获取1101交易操作或读卡出错或电子凭证信息获取出错！";
                return outmb;

            }
            // begntime is one year before now, and sfzh is sent as mdtrt_cert_no with type "02".
            indata.begntime = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
            //住院对应2
            indata.mdtrt_cert_no = sfzh;
            indata.mdtrt_cert_type = "02";
            DataT<ryxxinput1101> data = new DataT<ryxxinput1101>();
            InputPara<DataT<ryxxinput1101>> input = new InputPara<DataT<ryxxinput1101>>();
            inhead head = new inhead();
            // Uses the institution's YljgQh as the region and a fixed operator ("qry"), so no card
            // read or caller identity is needed.
            head = init("1101", Constant.YljgQh, "qry", "查询慢病");
            ObjectReflection.AutoMapping(head, input);
            if (!string.IsNullOrWhiteSpace(sDevsafestring)) input.dev_safe_info = sDevsafestring;
            input.insuplc_admdvs = Constant.YljgQh;
            data.Data = indata;
            input.input = data;

            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            int result = BtGgsInput(Invalue, ref re);
            if (result != 0)
            {
                return outmb;
            }
            Utils.Utils.WriteLog("qt返回:" + re);
            AddLog(input, Invalue, re);

            try
            {
                Output<OutRyxx> outpara1 = SerializationHelper.Deserialize<Output<OutRyxx>>(re, SFormat.JSON);
                if (outpara1.infcode == 0)
                {


                    // Takes the region from the first insuinfo entry and psn_no from baseinfo, and
                    // passes isTs false so GetMbyyjl stays silent. An empty insuinfo throws, and
                    // the catch turns that into err_msg.
                    outmb = GetMbyyjl(outpara1.output.insuinfo[0].insuplc_admdvs, "qry", "查询慢病", outpara1.output.baseinfo.psn_no, startTime, false);
                }
                else
                {
                    outmb.err_msg = Constant.Desc + "人员基本信息获取_1101交易失败！医保返回原因：" + outpara1.err_msg;
                }

            }
            catch (Exception ex)
            {
                outmb.err_msg = Constant.Desc + "人员基本信息获取_1101内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace;

            }

            return outmb;

        }

        /// <summary>
        /// 医药机构信息获取
        /// </summary>
        /// <param name="JgMc"></param>
        /// <param name="cbylqh"></param>
        /// <returns></returns>
        public Output<outmedinsinfo<yljgxxoutput1201medinsinfo>> yljgcx(string cbylqh, string oper, string operName, string JgMc, string jgbm, string fixmedins_type)
        {
            // Looks up institutions by type, name and code under 1201. The success box also shows
            // the current Signno.
            Output<outmedinsinfo<yljgxxoutput1201medinsinfo>> outpara = new Output<outmedinsinfo<yljgxxoutput1201medinsinfo>>();
            yljgxxinput1201medinsinfo indata = new yljgxxinput1201medinsinfo();
            indata.fixmedins_type = fixmedins_type;
            indata.fixmedins_name = JgMc;
            indata.fixmedins_code = jgbm;
            medinsInfo<yljgxxinput1201medinsinfo> input = new medinsInfo<yljgxxinput1201medinsinfo>();
            InputPara<medinsInfo<yljgxxinput1201medinsinfo>> intPara = new InputPara<medinsInfo<yljgxxinput1201medinsinfo>>();
            inhead head = new inhead();
            head = init("1201", cbylqh, oper, operName);


            ObjectReflection.AutoMapping(head, intPara);
            input.Data = indata;
            intPara.input = input;
            string Invalue = SerializationHelper.Serialize(intPara, SFormat.JSON);

            int result = BtGgsInput(Invalue, ref re);
            if (result != 0)
            {
                return outpara;
            }
            Utils.Utils.WriteLog("qt返回:" + re);
            // AddLog runs only after a zero transport code.
            AddLog(intPara, Invalue, re);
            try
            {
                outpara = SerializationHelper.Deserialize<Output<outmedinsinfo<yljgxxoutput1201medinsinfo>>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {

                    Utils.MessageBoxHelper.ShowInformationMsg(Constant.Desc + "医药机构信息获取_1201成功！签到编号：" + Signno);
                }
                else
                {

                    Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医药机构信息获取_1201交易失败！医保返回原因：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg(Constant.Desc + "医药机构信息获取_1201内部发生错误：原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace);

            }



            return outpara;


        }
        /// <summary>
        /// 添加日志入数据库
        /// </summary>
        /// <param name="head"></param>
        /// <param name="inData"></param>
        /// <param name="outData"></param>
        private void AddLog(inhead head, string inData, string outData)
        {
            // Every failure inside this method is caught and written to the text log, so logging
            // can never break a transaction.
            try
            {
                ylpt_log log = new ylpt_log();
                log.hostname = Utils.Utils.GetHostName();
                log.inData = inData;
                // The InputPara envelopes callers pass in carry the mapped header, so infono
                // records each request's own code.
                log.infono = head.infno;
                log.ip = Utils.Utils.GetIp();
                log.mac = Utils.Utils.GetMacByNetworkInterface();
                log.outData = outData;
                log.Logtime = DateTime.Now;
                // url is BaseTestUrl, and memo adds Constant.Desc after a fixed prefix.
                log.url = Constant.BaseTestUrl;
                log.memo = "工伤保险：" + Constant.Desc;
                Ylpt_LogBiz biz = new Ylpt_LogBiz();
                // A negative return from Ylpt_LogBiz.Add counts as failure; zero or more counts as
                // success.
                int b = biz.Add(log);
                if (b < 0)
                {
                    Utils.Utils.WriteLog("写数据库日志失败！");
                }
                else
                {
                    Utils.Utils.WriteLog("写数据库日志成功！");
                }
            }
            catch (Exception ex)
            {
                Utils.Utils.WriteLog("写数据库日志失败！原因：" + ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// String-keyed variant for exchanges without an inhead. The caller's label becomes infono,
        /// url is left unset and memo has no Constant.Desc.
        /// </summary>
        private void AddLog(string jybh, string inData, string outData)
        {
            try
            {
                ylpt_log log = new ylpt_log();
                log.hostname = Utils.Utils.GetHostName();
                log.inData = inData;
                log.infono = jybh;
                log.ip = Utils.Utils.GetIp();
                log.mac = Utils.Utils.GetMacByNetworkInterface();
                log.outData = outData;
                log.Logtime = DateTime.Now;
                log.memo = "工伤保险";
                Ylpt_LogBiz biz = new Ylpt_LogBiz();
                int b = biz.Add(log);
                if (b < 0)
                {
                    Utils.Utils.WriteLog("写数据库日志失败！");
                }
                else
                {
                    Utils.Utils.WriteLog("写数据库日志成功！");
                }
            }
            catch (Exception ex)
            {
                Utils.Utils.WriteLog("写数据库日志失败！原因：" + ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// 工伤认定查询_Q002
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public Output<OutGsxxQ002> GetGsxxQ002(string cbylqh, string oper, string operName, gsrdxxhqQ002Input_data data)

        {
            // Always sends to "BTGGS", set right after mapping, whatever the caller passes.
            Output<OutGsxxQ002> outpara = new Output<OutGsxxQ002>();
            DataT<gsrdxxhqQ002Input_data> indata = new DataT<gsrdxxhqQ002Input_data>();
            InputPara<DataT<gsrdxxhqQ002Input_data>> input = new InputPara<DataT<gsrdxxhqQ002Input_data>>();

            inhead head = init("Q002", cbylqh, oper, operName);
            ObjectReflection.AutoMapping(head, input);
            // Overrides init's "BTGS" unconditionally; there is no flag for this code.
            input.recer_sys_code = "BTGGS";
            indata.Data = data;
            input.input = indata;
            string Invalue = SerializationHelper.Serialize(input, SFormat.JSON);

            int result = BtGgsInput(Invalue, ref re);
            if (result != 0)
            {
                return outpara;
            }
            Utils.Utils.WriteLog("qt返回:" + re);
            // AddLog runs only after a zero transport code.
            AddLog(input, Invalue, re);

            try
            {
                outpara = SerializationHelper.Deserialize<Output<OutGsxxQ002>>(re, SFormat.JSON);
                if (outpara.infcode == 0)
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("获取工伤认定_Q002成功！");
                }

                else
                {
                    Utils.MessageBoxHelper.ShowInformationMsg("获取工伤认定_Q002失败！医保返回：" + outpara.err_msg);
                }

            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("获取工伤认定_Q002内部错误：原因：" + ex.Message + "\r\n" + ex.StackTrace);

            }

            return outpara;
        }



    }
}
