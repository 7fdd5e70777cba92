using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 发送的费用明细信息
    /// </summary>
    [DataContract]
    public class mxsqfx3101input_fsi_order_dtos
    {
        /// <summary>
        /// 处方(医嘱)标识
        /// </summary>
        [DisplayName("处方(医嘱)标识"), DataMember, Required(ErrorMessage = "处方(医嘱)标识不能为空！")]
        public string rx_id { set; get; }

        /// <summary>
        /// 处方号、
        /// </summary>
        [DisplayName("处方号"), DataMember, Required(ErrorMessage = "处方号不能为空！")]
        public string rxno { set; get; }

        /// <summary>
        /// 组编号
        /// </summary>
        [DisplayName("组编号"), DataMember]
        public string grpno { set; get; }

        /// <summary>
        /// 是否为长期医嘱
        /// </summary>
        [DisplayName("是否为长期医嘱"), DataMember, Required(ErrorMessage = "是否为长期医嘱不能为空！")]
        public string long_drord_flag { set; get; }

        /// <summary>
        /// 目录类别
        /// </summary>
        [DisplayName("目录类别"), DataMember, Required(ErrorMessage = "目录类别不能为空！")]
        public string hilist_type { set; get; }

        /// <summary>
        /// 收费类别
        /// </summary>
        [DisplayName("收费类别"), DataMember, Required(ErrorMessage = "收费类别不能为空！")]
        public string chrg_type { set; get; }

        /// <summary>
        /// 医嘱行为
        /// </summary>
        [DisplayName("医嘱行为"), DataMember, Required(ErrorMessage = "医嘱行为不能为空！")]
        public string drord_bhvr { set; get; }

        /// <summary>
        /// 医保目录代码
        /// </summary>
        [DisplayName("医保目录代码"), DataMember, Required(ErrorMessage = "医保目录代码不能为空！")]
        public string hilist_code { set; get; }

        /// <summary>
        /// 医保目录名称
        /// </summary>
        [DisplayName("医保目录名称"), DataMember, Required(ErrorMessage = "医保目录名称不能为空！")]
        public string hilist_name { set; get; }

        /// <summary>
        ///医保目录(药品)剂型
        /// </summary>
        [DisplayName("医保目录(药品)剂型"), DataMember]
        public string hilist_dosform { set; get; }

        /// <summary>
        ///医保目录等级
        /// </summary>
        [DisplayName("医保目录等级"), DataMember, Required(ErrorMessage = "医保目录等级不能为空！")]
        public string hilist_lv { set; get; }

        /// <summary>
        /// 医保目录价格
        /// </summary>
        [DisplayName("医保目录价格"), DataMember, Required(ErrorMessage = "医保目录价格不能为空！")]
        public string hilist_pric { set; get; }
        /// <summary>
        /// 一级医院目录价格
        /// </summary>
        [DisplayName("一级医院目录价格"), DataMember]
        public string lv1_hosp_item_pric { set; get; }

        /// <summary>
        /// 二级医院目录价格
        /// </summary>
        [DisplayName("二级医院目录价格"), DataMember]
        public string lv2_hosp_item_pric { set; get; }

        /// <summary>
        /// 三级医院目录价格
        /// </summary>
        [DisplayName("三级医院目录价格"), DataMember]
        public string lv3_hosp_item_pric { set; get; }

        /// <summary>
        ///  医保目录备注
        /// </summary>
        [DisplayName("医保目录备注"), DataMember]
        public string hilist_memo { set; get; }

        /// <summary>
        ///  医院目录代码
        /// </summary>
        [DisplayName("医院目录代码"), DataMember, Required(ErrorMessage = "医院目录代码不能为空！")]
        public string hosplist_code { set; get; }

        /// <summary>
        ///  医院目录名称
        /// </summary>
        [DisplayName("医院目录名称"), DataMember, Required(ErrorMessage = "医院目录名称不能为空！")]
        public string hosplist_name { set; get; }

        /// <summary>
        /// 医院目录(药品)剂型
        /// </summary>
        [DisplayName("医院目录(药品)剂型"), DataMember]
        public string hosplist_dosform { set; get; }

        /// <summary>
        /// 数量
        /// </summary>
        [DisplayName("数量"), DataMember, Required(ErrorMessage = "数量不能为空！")]
        public string cnt { set; get; }

        /// <summary>
        /// 单价
        /// </summary>
        [DisplayName("单价"), DataMember, Required(ErrorMessage = "单价不能为空！")]
        public string pric { set; get; }

        /// <summary>
        /// 总费用
        /// </summary>
        [DisplayName("总费用"), DataMember, Required(ErrorMessage = "总费用不能为空！")]
        public string sumamt { set; get; }

        /// <summary>
        /// 自费金额
        /// </summary>
        [DisplayName("自费金额"), DataMember, Required(ErrorMessage = "自费金额不能为空！")]
        public string ownpay_amt { set; get; }

        /// <summary>
        /// 自付金额
        /// </summary>
        [DisplayName("自付金额"), DataMember, Required(ErrorMessage = "自付金额不能为空！")]
        public string selfpay_amt { set; get; }

        /// <summary>
        /// 规格
        /// </summary>
        [DisplayName("规格"), DataMember, Required(ErrorMessage = "规格不能为空！")]
        public string spec { set; get; }

        /// <summary>
        /// 数量单位
        /// </summary>
        [DisplayName("数量单位"), DataMember, Required(ErrorMessage = "数量单位不能为空！")]
        public string spec_unt { set; get; }

        /// <summary>
        ///医嘱开始日期
        /// </summary>
        [DisplayName("医嘱开始日期"), DataMember, Required(ErrorMessage = "医嘱开始日期不能为空！")]
        public string drord_begn_date { set; get; }

        /// <summary>
        /// 医嘱停止日期
        /// </summary>
        [DisplayName("医嘱停止日期"), DataMember]
        public string drord_stop_date { set; get; }

        /// <summary>
        /// 下达医嘱的科室标识
        /// </summary>
        [DisplayName("下达医嘱的科室标识"), DataMember, Required(ErrorMessage = "下达医嘱的科室标识不能为空！")]
        public string drord_dept_codg { set; get; }

        /// <summary>
        ///下达医嘱科室名称
        /// </summary>
        [DisplayName("下达医嘱科室名称"), DataMember, Required(ErrorMessage = "下达医嘱科室名称不能为空！")]
        public string drord_dept_name { set; get; }

        /// <summary>
        /// 开处方(医嘱)医生标识
        /// </summary>
        [DisplayName("开处方(医嘱)医生标识"), DataMember, Required(ErrorMessage = "开处方(医嘱)医生标识不能为空！")]
        public string drord_dr_codg { set; get; }

        /// <summary>
        /// 开处方(医嘱)医生姓名
        /// </summary>
        [DisplayName("开处方(医嘱)医生姓名"), DataMember, Required(ErrorMessage = "开处方(医嘱)医生姓名不能为空！")]
        public string drord_dr_name { set; get; }

        /// <summary>
        /// 开处方(医嘱)医职称
        /// </summary>
        [DisplayName("开处方(医嘱)医职称"), DataMember, Required(ErrorMessage = "开处方(医嘱)医职称不能为空！")]
        public string drord_dr_profttl { set; get; }

        /// <summary>
        /// 是否当前处方(医嘱)
        /// </summary>
        [DisplayName("是否当前处方(医嘱)"), DataMember, Required(ErrorMessage = "是否当前处方(医嘱)不能为空！")]
        public string curr_drord_flag { set; get; }

    }
    
    /// <summary>
    /// 发送的参保人明细信息
    /// </summary>
    [DataContract]
    public class mxsqfx3101input_patient_dtos
    {
        /// <summary>
        /// 参保人ID
        /// </summary>
        [DisplayName("参保人标识"), DataMember, Required(ErrorMessage = "参保人标识不能为空！")]
        public string patn_id { set; get; }

        /// <summary>
        /// 参保人姓名
        /// </summary>
        [DisplayName("姓名"), DataMember, Required(ErrorMessage = "姓名不能为空！")]
        public string patn_name { set; get; }

        /// <summary>
        /// 性别
        /// </summary>
        [DisplayName("性别"), DataMember, Required(ErrorMessage = "性别不能为空！")]
        public string gend { set; get; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DisplayName("出生日期"), DataMember, Required(ErrorMessage = "出生日期不能为空！")]
        public string brdy { set; get; }

        /// <summary>
        /// 统筹区编码
        /// </summary>
        [DisplayName("统筹区编码"), DataMember, Required(ErrorMessage = "统筹区编码不能为空！")]
        public string poolarea { set; get; }

        /// <summary>
        /// 当前就诊Id
        /// </summary>
        [DisplayName("当前就诊标识"), DataMember, Required(ErrorMessage = "当前就诊标识不能为空！")]
        public string curr_mdtrt_id { set; get; }

        /// <summary>
        /// 就诊信息
        /// </summary>
        [DisplayName("就诊信息集合"), DataMember, Required(ErrorMessage = "就诊信息集合不能为空！")]
        public mxsqfx3101input_fsi_encounter_dtos fsi_encounter_dtos { set; get; }

        /// <summary>
        /// 医院信息
        /// </summary>
        [DisplayName("医院信息集合"), DataMember]
        public string fsi_his_data_dto { set; get; }

    }
}
