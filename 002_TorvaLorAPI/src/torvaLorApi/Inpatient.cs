using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 入院办理2401输入
    /// </summary>
    [DataContract]
    public class zybl2401
    {
        /// <summary>
        /// 入院登记信息
        /// </summary>
        [DataMember]
        public zyblInput2401_mdtrtinfo mdtrtinfo { set; get; }

        /// <summary>
        /// 入院诊断信息
        /// </summary>
        [DataMember]
        public List<zyblInput2401List_diseinfo> diseinfo { set; get; }
    }

    /// <summary>
    /// 入院办理2401输出
    /// </summary>
    [DataContract]
    public class outrybl2401
    {
        /// <summary>
        /// 结果
        /// </summary>
        [DataMember]
        public zyblOutput2401_result result { set; get; }
    }

    /// <summary>
    /// 入院办理2401输出（工伤）
    /// </summary>
    [DataContract]
    public class BTGGsoutrybl2401
    {
        /// <summary>
        /// 结果
        /// </summary>
        [DataMember]
        public zyblOutput2401_result data { set; get; }
    }

    /// <summary>
    /// 住院费用明细上传2301输入
    /// </summary>
    [DataContract]
    public class LstFeedetail2301
    {
        /// <summary>
        /// 费用明细
        /// </summary>
        [DataMember]
        public List<zyfyUpload2301Inputlist_feedetail> feedetail { set; get; }
    }

    /// <summary>
    /// 住院费用明细上传2301输出
    /// </summary>
    [DataContract]
    public class outResult2301
    {
        /// <summary>
        /// 费用明细结果
        /// </summary>
        [DataMember]
        public List<zyfyUpload2301Outputlist_result> result { set; get; }
    }

    /// <summary>
    /// 住院预结算2303输出
    /// </summary>
    [DataContract]
    public class cyyjs2303
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        [DataMember]
        public zyjsOutput2304_setlinfo setlinfo { set; get; }

        /// <summary>
        /// 结算基金分项信息
        /// </summary>
        [DataMember]
        public List<zyjsOutput2304List_setldetail> setldetail { set; get; }
    }

    /// <summary>
    /// 住院结算2304输出
    /// </summary>
    [DataContract]
    public class cyjs2304
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        [DataMember(Name = "setlinfo")]
        public zyjsOutput2304_setlinfo seltinfo { set; get; }

        /// <summary>
        /// 结算基金分项信息
        /// </summary>
        [DataMember]
        public List<zyjsOutput2304List_setldetail> setldetail { set; get; }
    }

    /// <summary>
    /// 住院结算撤销2305输出
    /// </summary>
    [DataContract]
    public class outZyjsCancel2305
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        [DataMember]
        public zyjsCancelOutput2305_setlinfo setlinfo { set; get; }

        /// <summary>
        /// 结算基金分项信息
        /// </summary>
        [DataMember]
        public List<zyjsCanceloutput2305List_setldetail> setldetail { set; get; }
    }

    /// <summary>
    /// 出院办理2402输入
    /// </summary>
    [DataContract]
    public class Cybl2402Input
    {
        /// <summary>
        /// 出院信息
        /// </summary>
        [DataMember]
        public cyclInput2402_dscginfo dscginfo { set; get; }

        /// <summary>
        /// 出院诊断信息
        /// </summary>
        [DataMember]
        public List<cyclInput2402list_diseinfo> diseinfo { set; get; }
    }
}
