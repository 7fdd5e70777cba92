using System.Runtime.InteropServices;

namespace TorvaLio
{
    /// <summary>
    /// This fixed GUID is the COM interface ID that clients bind to, so it must stay the same
    /// across builds; changing it breaks callers that hold the old ID. COM clients that bind to the
    /// interface layout call members by their slot position, and the slots follow declaration
    /// order. So members must not be reordered, removed or have their signatures changed in place;
    /// add new members only at the end, or define a new interface with its own GUID. The ref
    /// parameters are passed by reference, so callers must supply writable variables to receive the
    /// results.
    /// </summary>
    [GuidAttribute("52527F18-E33A-43E4-A41D-8C9020C409E7")]      //IID
    public interface IDaldatiaInterface
    {
        /// <summary>
        /// 门诊挂号
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="sfzh"></param>
        /// <param name="docID"></param>
        /// <param name="Caty"></param>
        /// <param name="DeptName"></param>
        /// <param name="docName"></param>
        /// <param name="Mzh"></param>
        /// <param name="insutype"></param>
        /// <param name="psn_no"></param>
        /// <param name="mdtrt_cert_no"></param>
        /// <param name="mdtrt_cert_type"></param>
        /// <returns></returns>
        string OutpRegist(string cbylqh, string oper, string operName, string sfzh, string docID, string Caty, string DeptName, string docName, string Mzh,
           string insutype, string psn_no, string mdtrt_cert_no, string mdtrt_cert_type);

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="verfiy"></param>
        /// <returns></returns>
        int ReadCard(bool verfiy, ref string outstring, ref string devsafeString);
        /// <summary>
        /// 结算明细
        /// </summary>
        /// <param name="businesstype"></param>
        /// <param name="psnno"></param>
        /// <param name="SetlId"></param>
        /// <returns></returns>
        void PrintJsd(string businesstype, string psnno, string SetlId);

        /// <summary>
        /// 调试函数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        void test(string name, string value);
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
        int mzjs(string mzmaster, string mzdetail, string doctor, ref double PAY_FROM_ACCOUNT, ref double PAY_FROM_FUND,
          ref double PAY_FROM_INSURED,ref string Sbj);
        /// <summary>
        /// 人员信息获取
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <returns></returns>
        int ryxxhq(string cbylqh, string oper, string operName, ref string brxx);

        /// <summary>
        /// 记账接口
        /// </summary>
        /// <param name="cbylqh"></param>
        /// <param name="listtype"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        /// <param name="fixmedins_hilist_id"></param>
        /// <param name="med_list_codg"></param>
        /// <returns></returns>
        int mldzCancel(string cbylqh, string listtype, string oper, string operName, string fixmedins_hilist_id, string med_list_codg);

       
        /// <summary>
        /// 机构编码
        /// </summary>
        string yljgqh { get; set; }


        /// <summary>
        /// 门诊记账
        /// </summary>
        /// <returns></returns>
        int mldz();

        /// <summary>
        /// 结算查询
        /// </summary>
        /// <returns></returns>
        int jsxxQuery();

        /// <summary>
        /// 获取目录调整表
        /// </summary>
        /// <returns></returns>
        string GetMb(string sfzh,string startTime);

        /// <summary>
        /// 操作员编号
        /// </summary>
        string cbryqh { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        string Oper { get; set; }

        /// <summary>
        /// 操作员名称
        /// </summary>
        string OperName { get; set; }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="CbryQh"></param>
        /// <param name="oper"></param>
        /// <param name="operName"></param>
        void Init(string CbryQh, string oper, string operName);


    }
}
