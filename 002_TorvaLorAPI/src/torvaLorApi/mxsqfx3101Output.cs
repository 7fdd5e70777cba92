using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 医保违规明细信息
    /// </summary>
    [DataContract]
    public class mxsqfx3101Output_judge_result_detail_dtos
    {

        /// <summary>
        /// 违规明细标识
        /// </summary>
        [DisplayName("违规明细标识"), DataMember, Required(ErrorMessage = "违规明细标识不能为空！")]
        public string jrd_id { set; get; }

        /// <summary>
        /// 参保人标识
        /// </summary>
        [DisplayName("参保人标识"), DataMember, Required(ErrorMessage = "参保人标识不能为空！")]
        public string patn_id { set; get; }

        /// <summary>
        /// 就诊标识
        /// </summary>
        [DisplayName("就诊标识"), DataMember]
        public string mdtrt_id { set; get; }

        /// <summary>
        ///处方(医嘱)标识
        /// </summary>
        [DisplayName("处方(医嘱)标识"), DataMember]
        public string rx_id { set; get; }

        /// <summary>
        /// 违规明细类型
        /// </summary>
        [DisplayName("违规明细类型"), DataMember, Required(ErrorMessage = "违规明细类型不能为空！")]
        public string vola_item_type { set; get; }

        /// <summary>
        /// 违规金额
        /// </summary>
        [DisplayName("违规金额"), DataMember, Required(ErrorMessage = "违规金额不能为空！")]
        public string vola_amt { set; get; }
    }

    /// <summary>
    /// 医保违规信息
    /// </summary>
    [DataContract]
    public class mxsqfx3101Output_result
    {

        /// <summary>
        ///违规标识
        /// </summary>
        [DisplayName("违规标识"), DataMember, Required(ErrorMessage = "违规标识不能为空！")]
        public string jr_id { set; get; }

        /// <summary>
        /// 规则ID
        /// </summary>
        [DisplayName("规则ID"), DataMember, Required(ErrorMessage = "规则ID不能为空！")]
        public string rule_id { set; get; }

        /// <summary>
        /// 规则名称
        /// </summary>
        [DisplayName("规则名称"), DataMember, Required(ErrorMessage = "规则名称不能为空！")]
        public string rule_name { set; get; }

        /// <summary>
        /// 违规内容
        /// </summary>
        [DisplayName("违规内容"), DataMember, Required(ErrorMessage = "违规内容不能为空！")]
        public string vola_cont { set; get; }

        /// <summary>
        /// 参保人ID
        /// </summary>
        [DisplayName("参保人ID"), DataMember, Required(ErrorMessage = "参保人ID不能为空！")]
        public string patn_id { set; get; }

        /// <summary>
        /// 就诊ID
        /// </summary>
        [DisplayName("就诊ID"), DataMember]
        public string mdtrt_id { set; get; }

        /// <summary>
        /// 医保违规明细
        /// </summary>
        [DisplayName("违规明细"), DataMember, Required(ErrorMessage = "违规明细不能为空！")]
        public List<mxsqfx3101Output_judge_result_detail_dtos> judge_result_detail_dtos { set; get; }

        /// <summary>
        /// 违规金额
        /// </summary>
        [DisplayName("违规金额"), DataMember, Required(ErrorMessage = "违规金额不能为空！")]
        public string vola_amt { set; get; }

        /// <summary>
        /// 违规金额计算状态
        /// </summary>
        [DisplayName("违规金额计算状态"), DataMember, Required(ErrorMessage = "违规金额计算状态不能为空！")]
        public string vola_amt_stas { set; get; }

        /// <summary>
        /// 严重程度
        /// </summary>
        [DisplayName("严重程度"), DataMember, Required(ErrorMessage = "严重程度不能为空！")]
        public string sev_deg { set; get; }

        /// <summary>
        /// 违规依据
        /// </summary>
        [DisplayName("违规依据"), DataMember]
        public string vola_evid { set; get; }

        /// <summary>
        /// 违规行为分类
        /// </summary>
        [DisplayName("违规行为分类"), DataMember, Required(ErrorMessage = "违规行为分类不能为空！")]
        public string vola_bhvr_type { set; get; }

        /// <summary>
        /// 任务ID
        /// </summary>
        [DisplayName("任务ID"), DataMember]
        public string task_id { set; get; }

    }
   
}
