/*
 * Exposes outpatient insurance operations to COM clients, which create the object by its ProgId
 * and are expected to call Init first so the operator properties are filled. Data calls
 * (registration, card reading, person lookup, catalog cancellation, settlement printing) are
 * forwarded to a DaldatiaApi instance, and their results come back as return codes, ref strings or
 * JSON text. Settlement, accounting and settlement query open Windows Forms windows instead; only
 * the settlement form is modal and passes its amounts back through ref parameters. Exceptions in
 * the settlement, person lookup and card reading paths are caught and turned into numeric codes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;
using torvaLorApi;
using System.Runtime.InteropServices;


namespace TorvaLio
{
    /// <summary>
    /// AutoDual generates a dual class interface, so COM callers can bind early or late to the
    /// public members; the Guid and ProgId give the identity under which the class is registered.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("CB228B44-30E7-4024-A577-D6D5113079A6")]//CLSID
    [ProgId("TorvaLio.TorvaLioAPI")]//PROGID
    [ComVisible(true)]
    public class TorvaLioAPI : IDaldatiaInterface 
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        public string yljgqh { get; set ; }
        /// <summary>
        /// 操作员编号
        /// </summary>
        public string cbryqh { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string Oper { get; set; }

        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperName { get; set; }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="CbryQh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        public void Init(string CbryQh, string oper, string operName)
        {
            // Init only stores these values; mzjs and mldz later read Oper and OperName from these
            // properties rather than from arguments of their own.
            cbryqh = CbryQh;
            Oper = oper;
            OperName = operName;
            // Loads the configuration section named by this literal, again on every Init call.
            Constant.GetConfig("兵团设置");
        }

        /// <summary>
        /// Shared by the forwarding methods of this instance; GetMb builds its own DaldatiaApi
        /// instead of using this one.
        /// </summary>
        DaldatiaApi api = new DaldatiaApi();

        /// <summary>
        /// 门诊明细取消
        /// </summary>
        /// <param name="cbylqh">医疗机构编号</param>
        /// <param name="listtype">项目类别</param>
        /// <param name="oper">操作人</param>
        /// <param name="operName">操作人名称</param>
        /// <param name="fixmedins_hilist_id">医院项目对照编码</param>
        /// <param name="med_list_codg">医保项目对照编码</param>
        /// <returns></returns>
        public int mldzCancel(string cbylqh, string listtype, string oper, string operName, string fixmedins_hilist_id, string med_list_codg)
        {
            return api.mldzCancel(cbylqh, listtype, oper, operName, fixmedins_hilist_id, med_list_codg);
        }

        /// <summary>
        /// 门诊挂号
        /// </summary>
        /// <param name="cbylqh">经办机构号</param>
        /// <param name="oper">操作员</param>
        /// <param name="operName">操作员姓名</param>
        /// <param name="sfzh">身份证号</param>
        /// <param name="docID">医生编号</param>
        /// <param name="Caty">挂号专科</param>
        /// <param name="DeptName">科室名称</param>
        /// <param name="docName">医生姓名</param>
        /// <param name="Mzh">门诊号</param>
        /// <param name="insutype">险种类型</param>
        /// <param name="psn_no">人员编码</param>
        /// <param name="mdtrt_cert_no">就诊凭证编码</param>
        /// <param name="mdtrt_cert_type">就诊凭证编码</param>
        /// <returns>返回json格式数据</returns>
        public string OutpRegist(string cbylqh, string oper, string operName, string sfzh, string docID, string Caty, string DeptName, string docName, string Mzh,
            string insutype, string psn_no, string mdtrt_cert_no, string mdtrt_cert_type)
        {
            // The whole response is serialized whatever its infcode, so the caller has to read the
            // result code inside the returned JSON.
            Output<OutputData<mzgh2201output_data>> output = api.OutpRegist(cbylqh, oper, operName, sfzh, docID, Caty, DeptName, docName, Mzh,insutype,
                psn_no,  mdtrt_cert_no,  mdtrt_cert_type);
            return SerializationHelper.Serialize(output, SFormat.JSON);
        }

        /// <summary>
        /// 门诊结算
        /// </summary>
        /// <param name="mzmaster"></param>
        /// <param name="mzdetail"></param>
        /// <param name="doctor"></param>
        /// <param name="PAY_FROM_ACCOUNT"></param>
        /// <param name="PAY_FROM_FUND"></param>
        /// <param name="PAY_FROM_INSURED"></param>
        /// <returns></returns>
        public int mzjs(string mzmaster, string mzdetail, string doctor, ref double PAY_FROM_ACCOUNT, ref double PAY_FROM_FUND,
            ref double PAY_FROM_INSURED,ref string Sbj)
        {
            // Return codes: 1 when the settlement form closes with OK, 100 when it closes any
            // other way, 0 when an exception is thrown; the ref amounts and Sbj are written only
            // on OK and otherwise keep the caller's values.
            int returncode = 100;
            try
            {
                Utils.Utils.WriteLog("mzmaster:" + mzmaster + "\r\n mzdetail:" + mzdetail,"");
                // The operator identity passed to the form comes from the properties set by Init,
                // while the doctor comes from the argument.
                FrmMzjs f = new FrmMzjs(mzmaster, mzdetail, Oper, OperName, doctor);
                f.WindowState = FormWindowState.Maximized;
                // ShowDialog blocks until the form closes, so the amounts below are read only
                // after the user has finished or abandoned the settlement.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    PAY_FROM_ACCOUNT = f.PAY_FROM_ACCT;
                    PAY_FROM_FUND = f.PAY_FROM_FUND;
                    PAY_FROM_INSURED = f.PAY_FROM_INSUR;
                    Sbj = f.strSbj ;
                    string ss = string.Format("PAY_FROM_ACCOUNT:{0} PAY_FROM_FUND:{1} PAY_FROM_INSURED:{2}  sbj:{3}", PAY_FROM_ACCOUNT, PAY_FROM_FUND, PAY_FROM_INSURED,Sbj);
                    Utils.Utils.WriteLog("torvalioAPI 返回医保结算数据："+ss  , "");
                    returncode = 1;
                }
                return returncode;
            }
            catch (Exception ex)
            {
                // The message box shows both message and stack trace; the caller itself only
                // receives 0.
                MessageBoxHelper.ShowErrorMsg("门诊结算发生错误！原因：" + ex.Message + "\r\n 详细信息：" + ex.StackTrace, true,false);
                returncode = 0;
                return returncode;
            }
        }

        /// <summary>
        /// 打印结算单
        /// </summary>
        /// <param name="businesstype"></param>
        /// <param name="psnno"></param>
        /// <param name="SetlId"></param>
        public void PrintJsd(string businesstype,string psnno,string SetlId)
        {
            api.PrintJsd(businesstype, psnno, SetlId);
        }

        /// <summary>
        /// 医保结算
        /// </summary>
        /// <returns></returns>
        public int jsxxQuery()
        {
            // Show is non-modal, so the method returns 0 at once without waiting for the query
            // form to close.
            ybQuery f = new ybQuery();
            f.WindowState = FormWindowState.Maximized;
            f.Show();
            return 0;
        }

        public void test(string name, string value)
        {
            // Only echoes the two arguments back in an information box.
            MessageBoxHelper.ShowInformationMsg(string.Format("name:{0} ,value:{1}", name, value),true);
        }

        /// <summary>
        /// 目录调整
        /// </summary>
        /// <param name="sfzh">身份证号</param>
        /// <param name="startTime">入院时间</param>
        /// <returns></returns>
        public string GetMb(string sfzh,string startTime)
        {
            Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> output = new Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>>();
            DaldatiaApi api = new DaldatiaApi();
            // The empty Output built above is replaced here by the result of the lookup.
            output = api.GetMb(sfzh, startTime);
            // On infcode 0 only the feedetail list is serialized to JSON; any other code yields an
            // empty string, so the failure code itself is not passed back.
            if (output.infcode == 0)
            {

                return SerializationHelper.Serialize(output.output.feedetail , SFormat.JSON);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 门诊记账
        /// </summary>
        public int mldz()
        {
            // Also non-modal; returns 1 as soon as the form is shown, not when accounting is done.
            FrmYbdz f = new FrmYbdz(Oper,OperName );
            f.WindowState = FormWindowState.Maximized;
            f.Show();
            return 1;
        }

        /// <summary>
        /// 人员信息获取
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <returns>(0：获取成功；其他获取失败)</returns>
        public int ryxxhq(string cbylqh, string oper, string operName, ref string brxx)
        {
            try
            {
                // Only oper and operName are passed on to the lookup.
                Output<OutRyxx> output = api.ryxxhq(oper, operName);
                if (output.infcode == 0)
                {
                    // Builds a semicolon-separated record: psn_no, an empty field, psn_name,
                    // gender, brdy with a colon and empty fields, the balance of the first
                    // insuinfo entry, more empty fields, certno and psn_no again. Gender "1" maps
                    // to 男 and any other value to 女. An empty insuinfo list throws here, which
                    // lands in the catch and returns -100.
                    brxx = output.output.baseinfo.psn_no + ";;"
                        + output.output.baseinfo.psn_name + ";"
                        + (output.output.baseinfo.gend == "1" ? "男" : "女") + ";"
                        + output.output.baseinfo.brdy + ":;;;;;;;;;"
                        + output.output.insuinfo[0].balc + ";;;;"
                        + output.output.baseinfo.certno + ";"
                        + output.output.baseinfo.psn_no;
                }
                // brxx is left unchanged when infcode is non-zero, and the infcode is returned as
                // it came.
                return output.infcode;
            }
            catch (Exception err)
            {
                MessageBoxHelper.ShowErrorMsg(string.Format("人员信息获取失败！返回信息{0} ！详细信息：\r\n {1}", err.Message, err.StackTrace), true,false);
                return -100;
            }
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="verfiy"></param>
        /// <param name="outstring"></param>
        /// <param name="devsafeString"></param>
        /// <returns></returns>
        public int ReadCard(bool verfiy, ref string outstring, ref string devsafeString)
        {
            ResultHelper result = new ResultHelper();
            // Preset so that -100 is returned when api.ReadCard throws; outstring and
            // devsafeString then keep the caller's values.
            result.code = -100;
            try
            {
                result = api.ReadCard(verfiy);
                outstring = result.Msg;
                devsafeString = result.Extra;
            }
            catch (Exception ex)
            {
                Utils.Utils.WriteLog("调用读卡接口失败！原因："+ex.Message , "");
            }
            return result.code;
        }
    }
}
