using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 签到9001输入 signIn
    /// </summary>
    [DataContract]
    public class qdInput9001signIn
    {
        /// <summary>
        /// 操作员编号
        /// </summary>
        [DataMember]
        public string opter_no { set; get; }

        /// <summary>
        /// 签到MAC地址
        /// </summary>
        [DataMember]
        public string mac { set; get; }

        /// <summary>
        /// 签到IP地址
        /// </summary>
        [DataMember]
        public string ip { set; get; }
    }

    /// <summary>
    /// 签退9002输入 signOut
    /// </summary>
    [DataContract]
    public class qtinput9002signOut
    {
        /// <summary>
        /// 签到编号
        /// </summary>
        [DataMember]
        public string sign_no { set; get; }

        /// <summary>
        /// 操作员编号
        /// </summary>
        [DataMember]
        public string opter_no { set; get; }
    }

    /// <summary>
    /// 签到9001/签退9002输出
    /// </summary>
    [DataContract]
    public class signinoutb
    {
        /// <summary>
        /// 签到/签退信息
        /// </summary>
        [DataMember(Name = "signinoutb")]
        public signinoutb_info output { set; get; }
    }

    /// <summary>
    /// 签到9001/签退9002输出 signinoutb
    /// </summary>
    [DataContract]
    public class signinoutb_info
    {
        /// <summary>
        /// 签到/签退时间
        /// </summary>
        [DataMember]
        public string sign_time { set; get; }

        /// <summary>
        /// 签到编号
        /// </summary>
        [DataMember]
        public string sign_no { set; get; }
    }

    /// <summary>
    /// 文件上传9101输入（fsUploadIn 由调用方手工拼接进 "{}"，故不序列化）
    /// </summary>
    [DataContract]
    public class UpFIle
    {
        /// <summary>
        /// 文件上传信息
        /// </summary>
        public UploadInput9101fsUploadIn fsUploadIn { set; get; }
    }

    /// <summary>
    /// 文件上传9101输入 fsUploadIn
    /// </summary>
    [DataContract]
    public class UploadInput9101fsUploadIn
    {
        /// <summary>
        /// 文件数据（字节数组 JSON）
        /// </summary>
        [DataMember(Name = "in")]
        public string ins { set; get; }

        /// <summary>
        /// 文件名
        /// </summary>
        [DataMember]
        public string filename { set; get; }

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        [DataMember]
        public string fixmedins_code { set; get; }
    }

    /// <summary>
    /// 科室信息上传3401/变更3402输入
    /// </summary>
    [DataContract]
    public class DeptInfo
    {
        /// <summary>
        /// 科室信息
        /// </summary>
        [DataMember]
        public DeptUpInput34_info deptinfo { set; get; }
    }

    /// <summary>
    /// 科室信息批量上传3401A输入
    /// </summary>
    [DataContract]
    public class ListDeptInfo
    {
        /// <summary>
        /// 科室信息
        /// </summary>
        [DataMember]
        public List<DeptUpInput34_info> deptinfo { set; get; }
    }

    /// <summary>
    /// 医疗保障基金结算清单信息上传4101输入
    /// </summary>
    [DataContract]
    public class ylbzjjjsd
    {
        /// <summary>
        /// 结算清单信息
        /// </summary>
        [DataMember]
        public ylbzjjjsUploadInput4101_setlinfo setlinfo { set; get; }

        /// <summary>
        /// 基金支付信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_payinfo> payinfo { set; get; }

        /// <summary>
        /// 门诊慢特病诊断信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_opspdiseinfo> opspdiseinfo { set; get; }

        /// <summary>
        /// 住院诊断信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_diseinfo> diseinfo { set; get; }

        /// <summary>
        /// 收费项目信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_iteminfo> iteminfo { set; get; }

        /// <summary>
        /// 手术操作信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_oprninfo> oprninfo { set; get; }

        /// <summary>
        /// 重症监护信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_icuinfo> icuinfo { set; get; }

        /// <summary>
        /// 输血信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_bldinfo> bldinfo { set; get; }
    }

    /// <summary>
    /// 医疗保障基金结算清单信息上传4101A输入
    /// </summary>
    [DataContract]
    public class ylbzjjjsd4101A
    {
        /// <summary>
        /// 结算清单信息
        /// </summary>
        [DataMember]
        public ylbzjjjs_4101A_input setlinfo { set; get; }

        /// <summary>
        /// 门诊慢特病诊断信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_opspdiseinfo> opspdiseinfo { set; get; }

        /// <summary>
        /// 住院诊断信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_diseinfo> diseinfo { set; get; }

        /// <summary>
        /// 手术操作信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjs4101Ainput_oprninfo> oprninfo { set; get; }

        /// <summary>
        /// 重症监护信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_icuinfo> icuinfo { set; get; }

        /// <summary>
        /// 输血信息
        /// </summary>
        [DataMember]
        public List<ylbzjjjsUploadInput4101List_bldinfo> bldinfo { set; get; }
    }

    /// <summary>
    /// 进销存3501/3502输入节点 invinfo
    /// </summary>
    [DataContract]
    public class invinfoT<T>
    {
        /// <summary>
        /// 进销存3501/3502输入节点 invinfo
        /// </summary>
        [DataMember]
        public T invinfo { set; get; }
    }

    /// <summary>
    /// 进销存3503/3504输入节点 purcinfo
    /// </summary>
    [DataContract]
    public class purcinfoT<T>
    {
        /// <summary>
        /// 进销存3503/3504输入节点 purcinfo
        /// </summary>
        [DataMember]
        public T purcinfo { set; get; }
    }

    /// <summary>
    /// 进销存3505/3506输入节点 selinfo
    /// </summary>
    [DataContract]
    public class selinfoT<T>
    {
        /// <summary>
        /// 进销存3505/3506输入节点 selinfo
        /// </summary>
        [DataMember]
        public T selinfo { set; get; }
    }
}
